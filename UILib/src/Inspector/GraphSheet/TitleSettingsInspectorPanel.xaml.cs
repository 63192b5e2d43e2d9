/*
 * WPF user control adding one boolean, IsLocationAffectsAlignment, stored in the WPF property
 * system so that markup bindings and styles can set it.
 */
using System.Windows;
using System.Windows.Controls;
using UILib.Controls;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for TitleSettingsInspectorPanel.xaml
    /// </summary>
    public partial class TitleSettingsInspectorPanel : UserControl
    {
        /// <summary>
        /// Registered with this panel as owner and a default of false, so a panel that never sets
        /// it reports false.
        /// </summary>
        public static readonly DependencyProperty IsLocationAffectsAlignmentProperty =
            DependencyProperty.Register("IsLocationAffectsAlignment", typeof(bool), typeof(TitleSettingsInspectorPanel),
                new PropertyMetadata(false));

        /// <summary>
        /// Plain wrapper over GetValue and SetValue; bindings set the value without calling it, so
        /// any logic belongs in property metadata, not here.
        /// </summary>
        public bool IsLocationAffectsAlignment
        {
            get { return (bool)GetValue(IsLocationAffectsAlignmentProperty); }
            set { SetValue(IsLocationAffectsAlignmentProperty, value); }
        }

        public TitleSettingsInspectorPanel()
        {
            InitializeComponent();
        }
    }
}
