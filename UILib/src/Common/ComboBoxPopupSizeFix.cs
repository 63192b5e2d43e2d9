/*
 * Lets a ComboBox re-measure its drop-down after it opens, when the list inside was laid out at a
 * stale height. Setting the attached IsEnabled to true on a ComboBox subscribes to DropDownOpened,
 * and setting it to false unsubscribes; other element types are ignored. On each opening the work
 * is queued at Loaded priority. It then looks up the template's PART_Popup, the popup's child, the
 * first ItemsPresenter and that presenter's panel, and any missing piece ends the pass quietly.
 * Only when the presenter's height and the panel's desired height differ does it force a layout
 * and nudge the popup's position.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace UILib.Common
{
    public static class ComboBoxPopupSizeFix
    {
        /// <summary>
        /// Tolerance, in device-independent units, for the height comparison; it is also the size
        /// of the temporary offset nudge.
        /// </summary>
        private const double LayoutEpsilon = 1;

        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(ComboBoxPopupSizeFix), new PropertyMetadata(false, new PropertyChangedCallback(OnIsEnabledChanged)));
        public static void SetIsEnabled(DependencyObject d, bool value)
        {
            d.SetValue(IsEnabledProperty, value);
        }
        public static bool GetIsEnabled(DependencyObject d)
        {
            return (bool)d.GetValue(IsEnabledProperty);
        }

        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var combo = d as ComboBox;
            if (combo != null)
            {
                if ((bool)e.NewValue)
                {
                    combo.DropDownOpened += OnDropDownOpened;
                }
                else
                {
                    combo.DropDownOpened -= OnDropDownOpened;
                }
            }
        }

        private static void OnDropDownOpened(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            // Queued rather than run at once so the popup's content has had a layout pass before
            // its sizes are read.
            comboBox.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                var popup = comboBox.Template?.FindName("PART_Popup", comboBox) as Popup;
                if (popup == null) return;

                FrameworkElement fe = popup.Child as FrameworkElement;
                if (fe == null) return;

                var itemsPresenter = VisualHelpes.FindVisualChild<ItemsPresenter>(fe);
                var itemsPanel = itemsPresenter != null && VisualTreeHelper.GetChildrenCount(itemsPresenter) > 0 ? VisualTreeHelper.GetChild(itemsPresenter, 0) : null;
                var itemsPanelFE = itemsPanel as FrameworkElement;
                if (itemsPresenter == null || itemsPanelFE == null) return;

                // For example, an ActualHeight of 200 against a desired 200.4 differs by 0.4 and
                // is left alone, while 180 against 240 goes on to the re-layout.
                if (Math.Abs(itemsPresenter.ActualHeight - itemsPanelFE.DesiredSize.Height) < LayoutEpsilon) return;

                itemsPresenter.InvalidateMeasure();
                var scrollViewer = VisualHelpes.FindVisualChild<ScrollViewer>(fe);
                scrollViewer?.InvalidateMeasure();
                fe.InvalidateMeasure();
                fe.UpdateLayout();

                // Setting the offset one unit away and straight back ends at the original value,
                // while each change makes the popup place itself again at its new size.
                var horizontalOffset = popup.HorizontalOffset;
                popup.HorizontalOffset = horizontalOffset + LayoutEpsilon;
                popup.HorizontalOffset = horizontalOffset;
            }));
        }
    }
}
