/*
 * Code-behind for a WPF panel exposing two alignment properties, one for controls and one for
 * titles, each raising PropertyChanged with its own name when set so bindings on the panel can
 * follow them.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for SymbolSettingsInspectorPanel.xaml
	/// </summary>
	[System.ComponentModel.Localizable(true)]
	[System.Windows.Localizability(System.Windows.LocalizationCategory.None)]
	public partial class SymbolSettingsInspectorPanel : UserControl, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public System.Windows.HorizontalAlignment ControlsAlignment
		{
			get => _controlsAlignment;
			set
			{
				_controlsAlignment = value;
				// Notifies on every assignment, including one that repeats the current value, as
				// there is no equality check.
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ControlsAlignment)));
			}
		}
		public System.Windows.HorizontalAlignment TitlesAlignment
		{
			get => _titlesAlignment;
			set
			{
				_titlesAlignment = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TitlesAlignment)));
			}
		}
		/// <summary>
		/// Right is the default for both until a setter runs.
		/// </summary>
		System.Windows.HorizontalAlignment _titlesAlignment = System.Windows.HorizontalAlignment.Right;
		System.Windows.HorizontalAlignment _controlsAlignment = System.Windows.HorizontalAlignment.Right;

		public SymbolSettingsInspectorPanel()
		{
			InitializeComponent();
		}
	}
}
