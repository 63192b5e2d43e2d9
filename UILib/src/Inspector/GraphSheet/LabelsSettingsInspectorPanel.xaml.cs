/*
 * WPF user control whose two properties forward to named children: Title sets the checkbox's
 * content and IsAutoColorEnabled goes through _fontPanel.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace UILib.Inspector.GraphSheet
{
    [Localizable(true)]
    [Localizability(LocalizationCategory.None)]
    public partial class LabelsSettingsInspectorPanel : UserControl {
        /// <summary>
        /// InitializeComponent creates _checkbox and _fontPanel, which both properties dereference.
        /// </summary>
        public LabelsSettingsInspectorPanel() {
            InitializeComponent();
        }
        [Localizable(true)]
        [Localizability(LocalizationCategory.Title)]
        public string Title {
            get {
                // Returns null if the checkbox content was set to anything other than a string.
                return this._checkbox.Content as string;
            }
            set {
                this._checkbox.Content = value;
            }
        }

        public bool IsAutoColorEnabled {
            get {
                return this._fontPanel.IsAutoColorEnabled;
            }
            set {
                this._fontPanel.IsAutoColorEnabled = value;
            }
        }
    }
}
