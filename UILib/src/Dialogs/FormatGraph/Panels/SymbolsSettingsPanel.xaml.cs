/*
 * Code-behind for the symbols settings panel. A font button keeps its current font in Tag and its
 * colour as a uint ARGB value in CommandParameter; both are edited through MyFontDialog. A seed
 * button fills the distribution seed picker with a random value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using UILib.Dialogs.FormatGraph.Panels;
using UILib.Controls;

namespace UILib.Dialogs.FormatGraph.Panels
{
    /// <summary>
    /// Interaction logic for SymbolsSettingsPanel.xaml
    /// </summary>
    public partial class SymbolsSettingsPanel : UserControl
    {
        public SymbolsSettingsPanel()
        {
            this.InitializeComponent();
        }

        private void FontButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            MyFontDialog dlg = new MyFontDialog();
            dlg.ShowEffects = true;
            dlg.ShowColor = true;
            dlg.Font = btn.Tag as System.Drawing.Font;
            // CommandParameter must hold a boxed uint; it is reinterpreted as a signed ARGB int
            // for Color.
            dlg.Color = System.Drawing.Color.FromArgb((int)(uint)btn.CommandParameter);

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btn.Tag = dlg.Font;
                // Both values are written back only when the dialog returns OK; cancelling leaves
                // the button unchanged.
                btn.CommandParameter = (uint)dlg.Color.ToArgb();
            }
        }

        private void RandomSeedButton_Click(object sender, RoutedEventArgs e)
        {
            // The seed is drawn from 1 to 999999 inclusive, since the upper bound of Next is
            // exclusive; if no NumberPicker has that name, nothing changes.
            if (this.FindName("_distributionSeedNumberPicker") is NumberPicker np) np.Value = Random.Shared.Next(1, 1000000);
        }
    }
}
