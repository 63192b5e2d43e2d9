/*
 * User control whose title is the content of its checkbox and whose style-row visibility is passed
 * straight to the inner stroke panel.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace UILib.Dialogs.FormatGraph.Panels
{
	/// <summary>
	/// Логика взаимодействия для BorderSettingsDialogPanel.xaml
	/// </summary>
	public partial class BorderSettingsDialogPanel : UserControl
	{
		public BorderSettingsDialogPanel()
		{
			InitializeComponent();
		}

		[Localizable(true)]
		[Localizability(LocalizationCategory.Title)]
		public string Title { get => _checkbox.Content as string; set => _checkbox.Content = value; }

		public Visibility StyleVisibility
		{
			get => _strokePanel.StyleVisibility;
			set => _strokePanel.StyleVisibility = value;
		}
	}
}
