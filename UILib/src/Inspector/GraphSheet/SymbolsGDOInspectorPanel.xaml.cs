/*
 * Code-behind for a symbols panel whose button puts a random seed in the named number picker.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for SymbolsGDOInspectorPanel.xaml
	/// </summary>
	public partial class SymbolsGDOInspectorPanel : UserControl
	{
		public SymbolsGDOInspectorPanel()
		{
			InitializeComponent();
		}
		void RandomSeedButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.FindName("_distributionSeedNumberPicker") is UILib.Controls.NumberPicker seedPicker)
				seedPicker.Value = Random.Shared.Next(1, 1000000);
		}
	}
}
