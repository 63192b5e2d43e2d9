/*
 * Code-behind for an inspector user control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    public partial class SummarySymbolGDOInspectorPanel : UserControl
    {
        public SummarySymbolGDOInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
