/*
 * Holds a line thickness, a separate drawing thickness and a text as dependency properties on a
 * content element, so each can be set by binding or styling in markup.
 */
using System.Windows;

namespace UILib.Common;

internal class ContentLineThickness : FrameworkContentElement
{
    /// <summary>
    /// Registered without metadata, so Thickness and DrawThickness default to 0 and Text to null
    /// until set.
    /// </summary>
    public static readonly DependencyProperty ThicknessProperty =
        DependencyProperty.Register("Thickness", typeof(double), typeof(ContentLineThickness));

    public static readonly DependencyProperty DrawThicknessProperty =
        DependencyProperty.Register("DrawThickness", typeof(double), typeof(ContentLineThickness));

    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register("Text", typeof(string), typeof(ContentLineThickness));

    public double Thickness
    {
        get { return (double)GetValue(ThicknessProperty); }
        set { SetValue(ThicknessProperty, value); }
    }

    public double DrawThickness
    {
        get { return (double)GetValue(DrawThicknessProperty); }
        set { SetValue(DrawThicknessProperty, value); }
    }

    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }
}
