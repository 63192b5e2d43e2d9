/*
 * Defines an empty content-element base and a derived element that carries an icon text, a title
 * and an enabled flag as dependency properties, so each can be set in markup or bound.
 */
namespace UILib.Controls
{
    using System.Windows;

    /// <summary>
    /// Adds no members; it only gives derived content types a common base type.
    /// </summary>
    public class ContentBase : FrameworkContentElement 
    {
    }

    /// <summary>
    /// Content DataContext ViewModel which used by toggle button controls.
    /// </summary>
    public class ContentFontIcon : ContentBase
    {
        public static readonly DependencyProperty IconTextProperty =
            DependencyProperty.Register(nameof(IconText), typeof(string), typeof(ContentFontIcon));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(string), typeof(ContentFontIcon));

        /// <summary>
        /// IsItemEnabled defaults to true; IconText and Title are registered without metadata and
        /// so default to null.
        /// </summary>
        public static readonly DependencyProperty IsItemEnabledProperty =
            DependencyProperty.Register(nameof(IsItemEnabled), typeof(bool), typeof(ContentFontIcon), new PropertyMetadata(true));

        public string IconText
        {
            get
            {
                return (string)GetValue(IconTextProperty);
            }

            set
            {
                SetValue(IconTextProperty, value);
            }
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }

            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public bool IsItemEnabled
        {
            get
            {
                return (bool)GetValue(IsItemEnabledProperty);
            }

            set
            {
                SetValue(IsItemEnabledProperty, value);
            }
        }

    }
}
