/*
 * Code-behind for the single colormap settings panel, which does nothing beyond loading its XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.Dialogs.FormatGraph.Panels;

namespace UILib.Dialogs.FormatGraph.Panels
{
    /// <summary>
    /// Interaction logic for SingleColormapSettingsPanel.xaml
    /// </summary>
    public partial class SingleColormapSettingsPanel : UserControl
    {
        public SingleColormapSettingsPanel()
        {
            this.InitializeComponent();
        }
    }
}
