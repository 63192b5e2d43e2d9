/*
 * WPF user control whose two properties forward to named child elements, so callers can configure
 * them without reaching into the panel's content.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace UILib.Inspector.GraphSheet
{
    [Localizable(true)]
    [Localizability(LocalizationCategory.None)]
    public partial class BorderSettingsInspectorPanel : UserControl {

        /// <summary>
        /// InitializeComponent creates StrokePanel and _checkbox, which both properties
        /// dereference.
        /// </summary>
        public BorderSettingsInspectorPanel() {
            InitializeComponent();
        }

        public Visibility StyleVisibility {
            get {
                return this.StrokePanel.StyleVisibility;
            }
            set {
                this.StrokePanel.StyleVisibility = value;
            }
        }

        [Localizable(true)]
        [Localizability(LocalizationCategory.Title)]
        public string Title {
            // The as cast yields null whenever the checkbox content is not a string.
            get {
                return this._checkbox.Content as string;
            }
            set {
                this._checkbox.Content = value;
            }
        }
    }
}
