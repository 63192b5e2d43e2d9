/*
 * Carries a dash pattern as a registered dependency property on a content element, so
 * StrokeDashArray can be set from markup, styles or bindings; with no default metadata it stays
 * null until assigned.
 */
using System.Windows;
using System.Windows.Media;

namespace UILib.Common
{
    internal class ContentLineStyle : FrameworkContentElement
    {
        public static readonly DependencyProperty StrokeDashArrayProperty =
            DependencyProperty.Register(
                nameof(StrokeDashArray),
                typeof(DoubleCollection),
                typeof(ContentLineStyle));

        public DoubleCollection StrokeDashArray
        {
            get
            {
                return (DoubleCollection)GetValue(StrokeDashArrayProperty);
            }
            set
            {
                SetValue(StrokeDashArrayProperty, value);
            }
        }
    }
}
