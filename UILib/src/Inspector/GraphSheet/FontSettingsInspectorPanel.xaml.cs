/*
 * WPF user control exposing IsAutoColorEnabled, which reads and writes the flag on its named
 * _colorPicker element directly rather than keeping its own copy.
 */
using System.Windows;
using System.Windows.Controls;

namespace UILib.Inspector.GraphSheet
{
    public partial class FontSettingsInspectorPanel : UserControl {

        public bool IsAutoColorEnabled {
            get {
                return this._colorPicker.IsAutoColorEnabled;
            }
            set {
                this._colorPicker.IsAutoColorEnabled = value;
            }
        }

        public FontSettingsInspectorPanel() {
            InitializeComponent();
        }
    }
}
