/*
 * Code-behind for a WPF user control with no members beyond a constructor that builds its content
 * via InitializeComponent.
 */
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for TextSettingsInspectorPanel.xaml
    /// </summary>
    public partial class TextSettingsInspectorPanel : UserControl
    {
        public TextSettingsInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
