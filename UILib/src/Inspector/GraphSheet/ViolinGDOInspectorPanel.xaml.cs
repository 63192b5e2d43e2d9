/*
 * Code-behind for an inspector user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
    public partial class ViolinGDOInspectorPanel : UserControl
    {
        public ViolinGDOInspectorPanel()
        {
            InitializeComponent();
        }

    }
}
