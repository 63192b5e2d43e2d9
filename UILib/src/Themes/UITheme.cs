using System.Windows;
using System.Windows.Media;

namespace UILib.Themes
{
    /// <summary>
    /// Attached theme brushes that button and segment templates read, an attached Style that is
    /// applied to the element it is set on, and the resource keys the data sheet panel looks up.
    /// </summary>
    public static class UITheme
    {
        public static readonly DependencyProperty BackgroundProperty = RegisterBrush("Background");
        public static readonly DependencyProperty BackgroundOverProperty = RegisterBrush("BackgroundOver");
        public static readonly DependencyProperty BackgroundPressedProperty = RegisterBrush("BackgroundPressed");
        public static readonly DependencyProperty BorderBrushProperty = RegisterBrush("BorderBrush");
        public static readonly DependencyProperty BorderBrushOverProperty = RegisterBrush("BorderBrushOver");
        public static readonly DependencyProperty BorderBrushPressedProperty = RegisterBrush("BorderBrushPressed");

        /// <summary>
        /// Setting a Style applies it to the element; setting null leaves the element's Style as it is.
        /// </summary>
        public static readonly DependencyProperty StyleProperty = DependencyProperty.RegisterAttached(
            "Style", typeof(Style), typeof(UITheme),
            new PropertyMetadata(null, (d, e) => { if (d is FrameworkElement fe && e.NewValue is Style style) fe.Style = style; }));

        /// <summary>
        /// The brushes are inherited, so a brush set on a control reaches the templates of its children.
        /// </summary>
        private static DependencyProperty RegisterBrush(string name) => DependencyProperty.RegisterAttached(
            name, typeof(Brush), typeof(UITheme), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static Brush GetBackground(DependencyObject d) => (Brush)d.GetValue(BackgroundProperty);
        public static void SetBackground(DependencyObject d, Brush value) => d.SetValue(BackgroundProperty, value);
        public static Brush GetBackgroundOver(DependencyObject d) => (Brush)d.GetValue(BackgroundOverProperty);
        public static void SetBackgroundOver(DependencyObject d, Brush value) => d.SetValue(BackgroundOverProperty, value);
        public static Brush GetBackgroundPressed(DependencyObject d) => (Brush)d.GetValue(BackgroundPressedProperty);
        public static void SetBackgroundPressed(DependencyObject d, Brush value) => d.SetValue(BackgroundPressedProperty, value);
        public static Brush GetBorderBrush(DependencyObject d) => (Brush)d.GetValue(BorderBrushProperty);
        public static void SetBorderBrush(DependencyObject d, Brush value) => d.SetValue(BorderBrushProperty, value);
        public static Brush GetBorderBrushOver(DependencyObject d) => (Brush)d.GetValue(BorderBrushOverProperty);
        public static void SetBorderBrushOver(DependencyObject d, Brush value) => d.SetValue(BorderBrushOverProperty, value);
        public static Brush GetBorderBrushPressed(DependencyObject d) => (Brush)d.GetValue(BorderBrushPressedProperty);
        public static void SetBorderBrushPressed(DependencyObject d, Brush value) => d.SetValue(BorderBrushPressedProperty, value);
        public static Style GetStyle(DependencyObject d) => (Style)d.GetValue(StyleProperty);
        public static void SetStyle(DependencyObject d, Style value) => d.SetValue(StyleProperty, value);

        // Resource keys of the data sheet panel, in Resources.xaml.
        public const string dataSheetInspectorPanelStyleKey = "ControlThemeDefault";
        public const string dataSheetHeaderTextStyleKey = "TextBlockHeaderThemedStyle";
        public const string dataSheetHeaderTextboxStyleKey = "ControlInteractiveThemedStyle";
        public const string dataSheetVariableDescriptionStyleKey = "ControlThemeTransparentSelectable";
        public const string dataSheetStandardForegroundBrushKey = nameof(dataSheetStandardForegroundBrushKey);
        public const string contextMenuStyleKey = "MenuThemeDefault";
        public const string separatorStyleKey = "SeparatorLineStyle";
        public const string textLink = nameof(textLink);
        public const string textListItem = "ElementThemeDefault";
        public const string intellisenseHintPopupStyleKey = "BorderThemedStyle";
        public const string intellisenseHelpButtonStyleKey = "RoundButtonStyle";
        public const string intellisenseFilterTextBoxStyleKey = "ControlInteractiveThemedStyle";
        public const string intellisenseListViewBorderStyleKey = "BorderThemedStyle";
        public const string intellisenseListViewStyleKey = "ControlThemeTransparent";
        public const string intellisenseItemHeaderStyleKey = "TextBlockHeaderThemedStyle";
        public const string intellisenseFunctionDocumentBorderStyleKey = "BorderThemedStyle";
        public const string intellisenseFunctionDocumentBorderTopStyleKey = "BorderSeparatorThemedStyle";
        public const string intellisenseFunctionDocumentWebView2StyleKey = "ElementThemeDefault";
        public const string intellisenseFunctionDocumentWebPreviewImageStyleKey = "ElementThemeDefault";
        /// <summary>
        /// Key of a bool resource that enables the copy commands of the focused element.
        /// </summary>
        public const string canExecuteCommand_Focused = nameof(canExecuteCommand_Focused);

        /// <summary>
        /// Tag of a variable group header that is hidden.
        /// </summary>
        public static readonly object variableHeaderHide = nameof(variableHeaderHide);
    }
}
