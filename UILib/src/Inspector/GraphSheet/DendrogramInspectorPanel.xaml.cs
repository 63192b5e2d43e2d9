/*
 * Code-behind for a WPF panel whose localizable Title property passes straight through to the
 * _titleTextBlock text, so the panel keeps no title state of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for DendrogramInspectorPanel.xaml
	/// </summary>
	public partial class DendrogramInspectorPanel : UserControl
	{
		public DendrogramInspectorPanel()
		{
			InitializeComponent();
		}

		[System.ComponentModel.Localizable(true)]
		[System.Windows.Localizability(System.Windows.LocalizationCategory.Title)]
		public string Title
		{
			get { return _titleTextBlock.Text; }
			set { _titleTextBlock.Text = value; }
		}
	}
}
