/*
 * Code-behind for a WPF user control that only builds its content and adds no state or logic
 * beyond InitializeComponent.
 */
using System.Windows.Controls;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for FillPatternSettingsInspectorPanel.xaml
    /// </summary>
    public partial class FillPatternSettingsInspectorPanel : UserControl
    {
        public FillPatternSettingsInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
