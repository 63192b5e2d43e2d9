/*
 * WPF user control exposing StyleVisibility, which shows, hides or collapses its named
 * StrokeStyleComboBox by reading and writing that element's Visibility directly.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.Controls;

namespace UILib.Inspector.GraphSheet
{
    public partial class StrokeSettingsInspectorPanel : UserControl {

        public StrokeSettingsInspectorPanel() {
            InitializeComponent();
        }

        public Visibility StyleVisibility {
            get {
                return this.StrokeStyleComboBox.Visibility;
            }
            set {
                this.StrokeStyleComboBox.Visibility = value;
            }
        }
    }
}
