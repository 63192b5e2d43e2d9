/*
 * Stacks its children top to bottom in one column. The height it is given, less a fixed Space gap
 * between neighbours, is split among the children in proportion to each child's attached
 * RelativeHeight. Measure and arrange work out each share the same way, so a child is measured at
 * the height it is later arranged to. The exception is an unbounded height at measure time, where
 * the panel instead reports the sum of the children's own heights plus the gaps. Each child is
 * stretched to the panel's full width.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace UILib.Controls
{
    public class RelativeHeightColumnPanel : Panel
    {
        /// <summary>
        /// Attached to each child and defaults to 1.0, so children that don't set it share equally.
        /// Changing it re-runs arrange but not measure.
        /// </summary>
        public static readonly DependencyProperty RelativeHeightProperty =
            DependencyProperty.RegisterAttached(
                "RelativeHeight",
                typeof(double),
                typeof(RelativeHeightColumnPanel),
                new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Gap in device-independent units between neighbouring children, with none before the
        /// first or after the last; defaults to 5 and also re-runs only arrange when changed.
        /// </summary>
        public static readonly DependencyProperty SpaceProperty = DependencyProperty.Register(
            "Space",
            typeof(double),
            typeof(RelativeHeightColumnPanel),
            new FrameworkPropertyMetadata(5.0, FrameworkPropertyMetadataOptions.AffectsArrange));

        protected override Size MeasureOverride(Size availableSize)
        {
            // Unbounded height leaves nothing to divide, so each child is measured with unlimited
            // height, and the panel asks for the children's heights and the gaps between them.
            if (double.IsInfinity(availableSize.Height))
            {
                foreach (UIElement child in this.InternalChildren)
                    child.Measure(new Size(availableSize.Width, double.PositiveInfinity));
                availableSize.Height = this.InternalChildren.Cast<UIElement>().Sum(c => c.DesiredSize.Height)
                    + this.Space * (this.InternalChildren.Count > 0 ? (this.InternalChildren.Count - 1) : 0);
            }
            else
            {
                // Every child's weight is summed first so each weight can be turned into a
                // fraction of the height left after gaps.
                var totalRelativeHeight = this.InternalChildren.Cast<UIElement>().Sum(c => (double?)c.GetValue(RelativeHeightProperty) ?? 1.0);
                var childCount = this.InternalChildren.Count;
                var totalSpace = this.Space * (childCount > 0 ? (childCount - 1) : 0);
                var currentY = 0.0;
                foreach (UIElement child in this.InternalChildren)
                {
                    var relativeHeight = (double?)child.GetValue(RelativeHeightProperty) ?? 1.0;
                    // Clamped at zero, so when the gaps take more than the whole height the
                    // children get zero height instead of a negative one.
                    var childHeight = Math.Max(0, availableSize.Height - totalSpace)* (relativeHeight / totalRelativeHeight);
                    child.Measure(new Size(availableSize.Width, childHeight));
                    currentY += childHeight + this.Space;
                }
            }

            // The panel asks for the full size it is offered, or what its children need where the
            // height is unbounded.
            return new Size(availableSize.Width, availableSize.Height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Example: height 110, three children weighted 1, 1 and 2, and Space 5 leave 110 - 10
            // = 100 to share. That gives heights 25, 25 and 50, placed at Y 0, 30 and 60.
            var totalRelativeHeight =
                this.InternalChildren.Cast<UIElement>().Sum(c => (double?) c.GetValue(RelativeHeightProperty) ?? 1.0);

            var childCount = this.InternalChildren.Count;
            var totalSpace = this.Space * (childCount > 0 ? (childCount - 1) : 0);

            var currentY = 0.0;
            foreach (UIElement child in this.InternalChildren)
            {
                var relativeHeight = (double?) child.GetValue(RelativeHeightProperty) ?? 1.0;
                var childHeight = Math.Max(0, finalSize.Height - totalSpace)*(relativeHeight/totalRelativeHeight);

                child.Arrange(new Rect(0.0, currentY, finalSize.Width, childHeight));

                // The gap is added after every child, but the last child's trailing gap is never
                // used because no child follows it.
                currentY += childHeight + this.Space;
            }

            return finalSize;
        }

        /// <summary>
        /// Accessors for the attached property, so RelativeHeight can be set on a child from markup
        /// or code.
        /// </summary>
        public static void SetRelativeHeight(UIElement element, double value)
        {
            element.SetValue(RelativeHeightProperty, value);
        }

        public static double GetRelativeHeight(UIElement element)
        {
            return (double) element.GetValue(RelativeHeightProperty);
        }

        public double Space
        {
            get { return (double) this.GetValue(SpaceProperty); }
            set { this.SetValue(SpaceProperty, value); }
        }
    }
}
