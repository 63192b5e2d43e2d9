/*
 * User control showing a restricted-feature notice with a learn-more link, which appears either
 * inline in the text or as a separate hyperlink; clicked http or https links are opened through
 * the shell.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace UILib.Controls
{
    public partial class RestrictedFeaturePanel : UserControl
    {
        /// <summary>
        /// Defaults to an empty string.
        /// </summary>
        public static readonly DependencyProperty LearnMoreUriProperty = DependencyProperty.Register("LearnMoreUri", typeof(string), typeof(RestrictedFeaturePanel), new PropertyMetadata(""));

        public string LearnMoreUri
        {
            get => (string) GetValue(LearnMoreUriProperty);
            set => SetValue(LearnMoreUriProperty, value);
        }

        /// <summary>
        /// Reads true while the inline run has text. Setting false shows the separate link
        /// and clears the inline text. Setting true only hides the separate link.
        /// </summary>
        public bool IsInlineLink
        {
            get { return !string.IsNullOrEmpty(_inlineHyperlink.Text); }
            set { if (value) _separateHyperlink.Visibility = Visibility.Collapsed; else
                {
                    _separateHyperlink.Visibility = Visibility.Visible; _inlineHyperlink.Text = string.Empty;
                }
            }
        }

        public RestrictedFeaturePanel()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // Only absolute http and https links are opened, and any other scheme is ignored.
                // A relative Uri makes AbsoluteUri throw, and the catch absorbs that along with
                // any failure to start the process.
                if (e.Uri.AbsoluteUri.Length > 0 && (e.Uri.Scheme == Uri.UriSchemeHttps || e.Uri.Scheme == Uri.UriSchemeHttp))
                {
                    Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
                }
            }
            catch
            {
                // ignored
            }

            // Marked handled even when nothing was opened, so the hyperlink's navigation goes no
            // further.
            e.Handled = true;
        }
    }
}
