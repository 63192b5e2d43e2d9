/*
 * Exposes a Geometry as a dependency property on a content element; with no metadata registered,
 * Data stays null until set.
 */
using System.Windows;
using System.Windows.Media;

namespace UILib.Common;

internal class ContentWithPath : FrameworkContentElement
{
    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register("Data", typeof(Geometry), typeof(ContentWithPath));

    public Geometry Data
    {
        get { return (Geometry)GetValue(DataProperty); }
        set { SetValue(DataProperty, value); }
    }
}
