/*
 * Code-behind for the lines settings panel; it only loads the panel's XAML.
 */
using System.Windows.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
    /// <summary>
    /// Interaction logic for LinesSettingsPanel.xaml
    /// </summary>
    public partial class LinesSettingsPanel : UserControl
    {
        public LinesSettingsPanel()
        {
            this.InitializeComponent();
        }
    }
}
