/*
 * Code-behind for an inspector user control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.ViewModels;
namespace UILib.Inspector.GraphSheet
{
    public partial class SummaryConnectingLinesGDOInspectorPanel : UserControl
    {
        public SummaryConnectingLinesGDOInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
