/*
 * Slides an underline element beneath the selected tab. Setting SelectedTab records the
 * underline's current left and right edges and the new tab's edges, both in the underline parent's
 * coordinates, then starts the AnimationHelper. That helper drives AdjustProgress, which moves
 * each edge along its own easing curve and writes the width and left margin. Once PanelElement is
 * set, size and layout changes on the panel's parent snap the underline to the selected tab while
 * no slide is running. If the hosting TabControl has not loaded yet, the positioning is deferred
 * to its Loaded event. The four edge fields are the state shared between these paths.
 */
#nullable enable

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using UILib.Common;

namespace UILib.Controls
{
    internal class TabControlAnimator : ContentElement
    {
        public static readonly DependencyProperty UnderlineElementProperty
            = DependencyProperty.Register("UnderlineElement", typeof(FrameworkElement), typeof(TabControlAnimator));

        public static readonly DependencyProperty PanelElementProperty
            = DependencyProperty.Register("PanelElement", typeof(TabPanel), typeof(TabControlAnimator),
                new PropertyMetadata((d, e) =>
                {
                    (d as TabControlAnimator)?.OnPanelSet(e.NewValue as TabPanel);
                }));

        public static readonly DependencyProperty SelectedTabProperty
            = DependencyProperty.Register("SelectedTab", typeof(FrameworkElement), typeof(TabControlAnimator),
                new PropertyMetadata((d, e) =>
                {
                    (d as TabControlAnimator)?.AdjustToItem(e.NewValue as TabItem);
                }));

        public FrameworkElement UnderlineElement
        {
            get => (FrameworkElement)GetValue(UnderlineElementProperty);
            set => SetValue(UnderlineElementProperty, value);
        }

        public TabPanel PanelElement
        {
            get => (TabPanel)GetValue(PanelElementProperty);
            set => SetValue(PanelElementProperty, value);
        }

        public FrameworkElement SelectedTab
        {
            get => (FrameworkElement)GetValue(SelectedTabProperty);
            set => SetValue(SelectedTabProperty, value);
        }

        private AnimationHelper _animation;

        private double _startLeft = 0;
        private double _startRight = 0;
        private double _endLeft = 0;
        private double _endRight = 0;

        public TabControlAnimator() : base()
        {
            _animation = new(0.1, AdjustProgress);
        }

        private void OnPanelSet(TabPanel? tabPanel)
        {
            // Events are watched on the panel's parent, so a panel without a FrameworkElement
            // parent gets no snapping.
            if (tabPanel?.Parent is FrameworkElement panelParent)
            {
                panelParent.SizeChanged += TabPanel_SizeUpdated;
                panelParent.LayoutUpdated += TabPanel_LayoutUpdated;
            }
        }

        /// <summary>
        /// A layout pass outside a running slide snaps to the selected tab, keeping the underline
        /// aligned after tabs move; the slide's own layout passes leave it running.
        /// </summary>
        private void TabPanel_LayoutUpdated(object? sender, EventArgs e)
        {
            if (_animation.IsAnimating) return;
            _animation.Cancel();

            // jump to end
            var selectedTab = SelectedTab;
            // With no selected tab, the underline is left where it is.
            if (selectedTab == null) return;

            // Positions are measured in the underline's parent's coordinates, the same space
            // AdjustToItem uses.
            var pt = selectedTab.TransformToAncestor((UnderlineElement.Parent as FrameworkElement)!).Transform(new Point(0, 0));
            _endLeft = pt.X;
            _endRight = _endLeft + selectedTab.ActualWidth;
            // At p = 1 both branches of AdjustProgress give a progress of 1 to each edge, so the
            // underline lands exactly on the end edges whatever the start fields hold.
            AdjustProgress(1);
        }

        private void TabPanel_SizeUpdated(object sender, SizeChangedEventArgs e)
        {
            // Only width changes re-snap, and height-only resizes are ignored.
            if (e.WidthChanged) TabPanel_LayoutUpdated(sender, e);
        }

        /// <summary>
        /// SelectedTab accepts any FrameworkElement, but only a TabItem is positioned here.
        /// Anything else arrives as null and is ignored.
        /// </summary>
        private void AdjustToItem(TabItem? newItem)
        {
            if (newItem == null) return;
            var underline = UnderlineElement;
            if (underline == null) return;

            var tabControl = VisualHelpes.FindAncestor<TabControl>(newItem);
            if (tabControl != null && !tabControl.IsLoaded)
            {
                // if not loaded yet, wait for loading, or new item positions may not be true.
                tabControl.Loaded += OnTabCtrlLoaded;
                return;
            }

            var pt = underline.TransformToAncestor((underline.Parent as FrameworkElement)!).Transform(new Point(0, 0));
            // The start comes from where the underline is right now, so a selection made mid-slide
            // starts from the partly moved position.
            _startLeft = pt.X;
            _startRight = _startLeft + UnderlineElement.ActualWidth;

            pt = newItem.TransformToAncestor((underline.Parent as FrameworkElement)!).Transform(new Point(0, 0));
            _endLeft = pt.X;
            _endRight = _endLeft + newItem.ActualWidth;
            _animation.Start();
        }

        private void OnTabCtrlLoaded(object? sender, RoutedEventArgs e)
        {
            // move to first item now.
            if (sender is TabControl tabControl)
            {
                tabControl.Loaded -= OnTabCtrlLoaded;
            }


            // Uses the control's SelectedItem rather than the item that triggered the wait. If
            // that is not a TabItem, nothing is positioned.
            var firstItem = (sender as TabControl)!.SelectedItem as TabItem;
            if (firstItem == null) return;

            var underline = UnderlineElement;
            var pt = firstItem.TransformToAncestor((underline.Parent as FrameworkElement)!).Transform(new Point(0, 0));
            // Placed directly with no animation, and the edge fields are left unchanged.
            underline.Width = firstItem.ActualWidth;
            underline.Margin = new Thickness(pt.X, 0, 0, 0);
        }

        private void AdjustProgress(double p)
        {
            double leftProgress, rightProgress;
            // When moving right, the left edge eases in (p²) while the right edge eases out
            // (1-(1-p)²), so the right edge leads. At p = 0.5 the left edge is 0.25 of the way and
            // the right edge 0.75. When moving left, or when the start and end left edges are
            // equal, the roles swap.
            if (_startLeft < _endLeft)
            {
                leftProgress = p * p;
                p = 1.0 - p;
                rightProgress = 1.0 - (p * p);
            }
            else
            {
                rightProgress = p * p;
                p = 1.0 - p;
                leftProgress = 1.0 - (p * p);
            }

            double left = _startLeft + (_endLeft - _startLeft) * leftProgress;
            double right = _startRight + (_endRight - _startRight) * rightProgress;

            var underline = UnderlineElement;
            // The width never drops below 1, even if the edges cross or meet.
            underline.Width = Math.Max(1, right - left);
            underline.Margin = new Thickness(left, 0, 0, 0);
        }
    }
}
