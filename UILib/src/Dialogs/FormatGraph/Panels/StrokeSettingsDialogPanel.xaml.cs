/*
 * User control for stroke settings that can hide or show its style row.
 */
using System.Windows;
using System.Windows.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
	/// <summary>
	/// Логика взаимодействия для StrokeSettingsDialogPanel.xaml
	/// </summary>
	public partial class StrokeSettingsDialogPanel : UserControl
	{
		public StrokeSettingsDialogPanel()
		{
			InitializeComponent();
		}

		public Visibility StyleVisibility
		{
			get => _strokeStyleComboBox.Visibility;
			// Sets the combo box and its label together; the getter reads only the combo box.
			set
			{
				_strokeStyleComboBox.Visibility = value;
				_strokeStyleLabel.Visibility = value;
			}
		}
	}
}
