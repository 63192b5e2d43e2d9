/*
 * WPF user control marked localizable whose code-behind only builds its content through
 * InitializeComponent.
 */
using System.Windows.Controls;
using System.ComponentModel;

namespace UILib.Inspector.GraphSheet
{
    [Localizable(true)]
    public partial class FillSettingsInspectorPanel : UserControl
    {
        public FillSettingsInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
