/*
 * User control for an upgrade pill that pairs a toggle, _pill, with a popover and a learn-more
 * link. The code keeps the toggle from staying checked: it unchecks the toggle when Escape is
 * pressed while it is checked, and again when the popover reports that it closed. Its text
 * properties carry localization attributes, and link clicks open only absolute http or https
 * addresses through the shell.
 */
#nullable disable

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace UILib.Controls
{
    [Localizable(true)]
    public partial class UpgradePill : UserControl
    {
        /// <summary>
        /// Popover text, marked for localization as tooltip text; defaults to empty.
        /// </summary>
        public static readonly DependencyProperty PopoverTextProperty = DependencyProperty.Register("PopoverText", typeof(string), typeof(UpgradePill), new PropertyMetadata(""));

        [Localizability(LocalizationCategory.ToolTip)]
        public string PopoverText
        {
            get => (string) GetValue(PopoverTextProperty);
            set => SetValue(PopoverTextProperty, value);
        }
        /// <summary>
        /// Uses the callback-only metadata overload with no callback, so the default value is null
        /// rather than an empty string.
        /// </summary>
        public static readonly DependencyProperty AccessibleNameProperty = DependencyProperty.Register("AccessibleName", typeof(string), typeof(UpgradePill), new PropertyMetadata(default(PropertyChangedCallback)));

        [Localizability(LocalizationCategory.Text)]
        public string AccessibleName
        {
            get => (string)GetValue(AccessibleNameProperty);
            set => SetValue(AccessibleNameProperty, value);
        }
        public static readonly DependencyProperty LearnMoreUriProperty = DependencyProperty.Register("LearnMoreUri", typeof(string), typeof(UpgradePill), new PropertyMetadata(""));

        public string LearnMoreUri
        {
            get => (string) GetValue(LearnMoreUriProperty);
            set => SetValue(LearnMoreUriProperty, value);
        }
        /// <summary>
        /// Defaults to true; changing it invalidates the control's measure.
        /// </summary>
        public static readonly DependencyProperty ShowCaptionProperty = DependencyProperty.Register("ShowCaption", typeof(bool), typeof(UpgradePill), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public bool ShowCaption
        {
            get => (bool) GetValue(ShowCaptionProperty);
            set => SetValue(ShowCaptionProperty, value);
        }

        public UpgradePill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in the preview phase, so Escape is caught before child controls see it. When the
        /// pill is not checked, Escape passes on untouched.
        /// </summary>
        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && _pill.IsChecked == true)
            {
                _pill.IsChecked = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unchecks the toggle when the popover closes by any route other than the toggle itself.
        /// </summary>
        private void Popover_Closed(object sender, EventArgs e)
        {
            _pill.IsChecked = false;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Only absolute http or https links open, and every exception, including the one a
                // relative Uri throws, is swallowed before the event is marked handled.
                if (e.Uri.AbsoluteUri.Length > 0 && (e.Uri.Scheme == Uri.UriSchemeHttps || e.Uri.Scheme == Uri.UriSchemeHttp))
                {
                    Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
                }
            }
            catch
            {
                // ignored
            }

            e.Handled = true;
        }
    }
}
