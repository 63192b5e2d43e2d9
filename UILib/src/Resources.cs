/*
 * Keeps two kinds of shared static state for the UI library. A process-wide font name registry is
 * filled by FontNameAdd, emptied by FontNamesClear and read through FontNames and FontNameIndex,
 * and it uses no WPF types. Every other accessor calls Find with a fixed key string, and Find
 * reads from one XAML dictionary that is built the first time any accessor is read. No accessor
 * stores its result, so each read calls GetResource again.
 */
using System.Collections.Generic;

namespace UILib
{
    /// <summary>
    /// All members are static, so an instance of this class carries nothing that Find or the font
    /// methods use.
    /// </summary>
    public class Resources
    {
        // NOTE: This is a terrible way to get references to the font names into our code.
        // But it's the best way I can think of now for retrieving the list that is currently loaded.
        private static System.Collections.Generic.List<string> _fontNames;
        /// <summary>
        /// Maps each registered name to its position in _fontNames. The map and the list are
        /// created together and cleared together, so either both are null or both exist. When a
        /// name repeats, the map keeps the latest position: adding Arial, Times, Arial gives the
        /// list [Arial, Times, Arial] and the map Arial→2, Times→1.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> _fontNameInds;
        /// <summary>
        /// Hands out the list itself rather than a copy, so callers see later additions. It is
        /// null, not an empty list, before the first FontNameAdd and after FontNamesClear, so
        /// callers must check for null before enumerating it.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyList<string> FontNames => _fontNames;

        /// <summary>
        /// Returns the position of name in FontNames, or -1 when no names are registered or the
        /// name is absent. For a repeated name it returns the last position, for example 2 for
        /// Arial in the example above. A null name gives -1 while the map is null, but TryGetValue
        /// throws ArgumentNullException once any name is registered.
        /// </summary>
        public static int FontNameIndex(string name)
        {
            int ret = -1;
            // When the map is null, the null-conditional yields a null bool and ?? turns it into
            // false, so -1 comes back without a lookup. Otherwise TryGetValue fills ret only on a
            // hit.
            return (_fontNameInds?.TryGetValue(name, out ret) ?? false) ? ret : -1;
        }

        /// <summary>
        /// Replaces both collections with null instead of emptying them. A list that was handed out
        /// earlier through FontNames keeps its old contents, and the next FontNameAdd starts a new
        /// list at index 0.
        /// </summary>
        public static void FontNamesClear()
        {
            _fontNames = null;
            _fontNameInds = null;
        }

        /// <summary>
        /// Appends name and records its index. The index is read from Count before Add, so the
        /// first name gets 0, the second gets 1, and each later name gets the list length at the
        /// moment it is added.
        /// </summary>
        public static void FontNameAdd(string name)
        {
            // This runs on the first add after startup or after FontNamesClear, and it creates
            // both collections so that the null check in FontNameIndex stays valid for the list
            // too.
            if (_fontNames == null)
            {
                _fontNames = new List<string>();
                _fontNameInds = new Dictionary<string, int>();
            }
            // The dictionary indexer overwrites an existing entry instead of throwing, so a
            // duplicate name is allowed in the list and the map points at its newest copy. This
            // line must run before Add, or the stored index would be one too high.
            _fontNameInds[name] = _fontNames.Count;
            _fontNames.Add(name);
        }

        private static void nop()
        {
            
        }
        

        /// <summary>
        /// The shared style, template and converter dictionary. It is built once on the first Find,
        /// with the same Lazy semantics as in Localized: one build across threads and a cached
        /// exception if loading fails. It is held in a nested class so that the font registry above
        /// works without loading WPF.
        /// </summary>
        internal static System.Lazy<global::UILib.Common.XamlResource> _shared => SharedDictionary._shared;

        /// <summary>
        /// Reading the field runs this class's static initializer no later than the first access.
        /// That initializer only constructs the Lazy wrapper; the XamlResource itself is built on
        /// the first read of Value inside Find.
        /// </summary>
        private static class SharedDictionary
        {
            /// <summary>
            /// The pack URI names Resources.xaml as a resource in the UILib assembly, the same
            /// scheme Localized uses for StringResources.xaml.
            /// </summary>
            internal static System.Lazy<global::UILib.Common.XamlResource> _shared = new System.Lazy<global::UILib.Common.XamlResource>(() => new global::UILib.Common.XamlResource(@"pack://application:,,,/UILib;component/Resources.xaml"));
        }



        /// <summary>
        /// Every typed accessor below goes through this method. The first call forces the Lazy to
        /// build the dictionary, and later calls reuse that instance. The key is passed to
        /// GetResource unchanged, so a misspelled key in an accessor is not caught at compile time
        /// and shows up only when that accessor is read.
        /// </summary>
        public static T Find<T>(string name) => _shared.Value.GetResource<T>(name);

        /// <summary>
        /// The converter accessors use keys equal to their property names. Each get calls Find
        /// again instead of keeping the instance in a field, so two reads may or may not return the
        /// same object, depending on GetResource.
        /// </summary>
        public static System.Windows.Data.IValueConverter VisibilityConverter => Find<System.Windows.Data.IValueConverter>("VisibilityConverter");

        public static System.Windows.Data.IValueConverter VisibilityConverterCollapsed => Find<System.Windows.Data.IValueConverter>("VisibilityConverterCollapsed");

        public static System.Windows.Data.IValueConverter VisibilityConverterCollapsedInverted => Find<System.Windows.Data.IValueConverter>("VisibilityConverterCollapsedInverted");

        public static System.Windows.Data.IValueConverter VisibilityConverterInverted => Find<System.Windows.Data.IValueConverter>("VisibilityConverterInverted");

        public static System.Windows.Data.IValueConverter BoolConverter => Find<System.Windows.Data.IValueConverter>("BoolConverter");

        public static System.Windows.Data.IValueConverter BoolConverterInverted => Find<System.Windows.Data.IValueConverter>("BoolConverterInverted");

        public static System.Windows.Data.IValueConverter ThicknessConverter => Find<System.Windows.Data.IValueConverter>("ThicknessConverter");

        public static System.Windows.Data.IValueConverter FontFamilyConverter => Find<System.Windows.Data.IValueConverter>("FontFamilyConverter");

        public static System.Windows.Data.IValueConverter FontFamilyIndexConverter => Find<System.Windows.Data.IValueConverter>("FontFamilyIndexConverter");

        /// <summary>
        /// Requested as IMultiValueConverter, so it fits a MultiBinding rather than a single-value
        /// Binding.
        /// </summary>
        public static System.Windows.Data.IMultiValueConverter EqualityConverter => Find<System.Windows.Data.IMultiValueConverter>("EqualityConverter");

        public static System.Windows.Data.IValueConverter DebugConverter => Find<System.Windows.Data.IValueConverter>("DebugConverter");

        public static System.Windows.Data.IValueConverter DoubleSizeConverter => Find<System.Windows.Data.IValueConverter>("DoubleSizeConverter");

        public static System.Windows.Data.IValueConverter IndexConverter => Find<System.Windows.Data.IValueConverter>("IndexConverter");

        public static System.Windows.Data.IValueConverter StringTypeConverter => Find<System.Windows.Data.IValueConverter>("StringTypeConverter");

        /// <summary>
        /// Also requested as IMultiValueConverter, like EqualityConverter.
        /// </summary>
        public static System.Windows.Data.IMultiValueConverter FillPatternToImageConverter => Find<System.Windows.Data.IMultiValueConverter>("FillPatternToImageConverter");

        public static System.Windows.Data.IValueConverter LegendDialogEnabledConverter => Find<System.Windows.Data.IValueConverter>("LegendDialogEnabledConverter");

        public static System.Windows.Data.IValueConverter PercentConverter => Find<System.Windows.Data.IValueConverter>("PercentConverter");

        public static System.Windows.Data.IValueConverter ConfidenceLevelPercentConverter => Find<System.Windows.Data.IValueConverter>("ConfidenceLevelPercentConverter");

        public static System.Windows.Data.IValueConverter PercentileLevelPercentConverter => Find<System.Windows.Data.IValueConverter>("PercentileLevelPercentConverter");

        public static System.Windows.Data.IValueConverter FormatGraphDialogColormapTemplateConverter => Find<System.Windows.Data.IValueConverter>("FormatGraphDialogColormapTemplateConverter");

        public static System.Windows.Data.IValueConverter NewFormatGraphDialogColormapTemplateConverter => Find<System.Windows.Data.IValueConverter>("NewFormatGraphDialogColormapTemplateConverter");

        public static System.Windows.Data.IValueConverter VisibilityToGridLengthConverter => Find<System.Windows.Data.IValueConverter>("VisibilityToGridLengthConverter");

        /// <summary>
        /// Unlike the other converters, this one is internal and is requested as the concrete
        /// ArrowheadConverter type. Only this assembly can read it, and the entry under that key
        /// has to be of that class to satisfy T.
        /// </summary>
        internal static global::UILib.Converters.ArrowheadConverter ArrowheadConverter => Find<global::UILib.Converters.ArrowheadConverter>("ArrowheadConverter");

        /// <summary>
        /// The DataTemplate accessors start here. Most use the property name as the key, but
        /// several colormap and size templates add Template to the key.
        /// </summary>
        public static System.Windows.DataTemplate FontIconDataTemplate => Find<System.Windows.DataTemplate>("FontIconDataTemplate");

        public static System.Windows.DataTemplate FormatGraphSymbols => Find<System.Windows.DataTemplate>("FormatGraphSymbols");

        public static System.Windows.DataTemplate FormatGraphLines => Find<System.Windows.DataTemplate>("FormatGraphLines");

        /// <summary>
        /// The key here is ColormapSingleColorTemplate rather than the property name.
        /// NewColormapSingleColor, ColormapCategoricalColor and ColormapGradientColor below follow
        /// the same pattern.
        /// </summary>
        public static System.Windows.DataTemplate ColormapSingleColor => Find<System.Windows.DataTemplate>("ColormapSingleColorTemplate");

        public static System.Windows.DataTemplate NewColormapSingleColor => Find<System.Windows.DataTemplate>("NewColormapSingleColorTemplate");

        public static System.Windows.DataTemplate ColormapCategoricalColor => Find<System.Windows.DataTemplate>("ColormapCategoricalColorTemplate");

        public static System.Windows.DataTemplate ColormapGradientColor => Find<System.Windows.DataTemplate>("ColormapGradientColorTemplate");

        /// <summary>
        /// SingleSize, CategoricalSize and ContinuousSize also read keys ending in Template, so
        /// renaming either the property or the key needs care to keep them paired.
        /// </summary>
        public static System.Windows.DataTemplate SingleSize => Find<System.Windows.DataTemplate>("SingleSizeTemplate");

        public static System.Windows.DataTemplate CategoricalSize => Find<System.Windows.DataTemplate>("CategoricalSizeTemplate");

        public static System.Windows.DataTemplate ContinuousSize => Find<System.Windows.DataTemplate>("ContinuousSizeTemplate");

        /// <summary>
        /// This accessor also adds Template to its key. The FormatGraph templates that follow use
        /// their property names unchanged.
        /// </summary>
        public static System.Windows.DataTemplate ColormapCategoricalCustomColor => Find<System.Windows.DataTemplate>("ColormapCategoricalCustomColorTemplate");

        public static System.Windows.DataTemplate FormatGraphConfidenceEllipses => Find<System.Windows.DataTemplate>("FormatGraphConfidenceEllipses");

        public static System.Windows.DataTemplate FormatGraphConvexHulls => Find<System.Windows.DataTemplate>("FormatGraphConvexHulls");

        public static System.Windows.DataTemplate FormatGraphHeatmap => Find<System.Windows.DataTemplate>("FormatGraphHeatmap");

        public static System.Windows.DataTemplate FormatGraphDendrogramDecorations => Find<System.Windows.DataTemplate>("FormatGraphDendrogramDecorations");

        public static System.Windows.DataTemplate FormatGraphDendrogramStandalone => Find<System.Windows.DataTemplate>("FormatGraphDendrogramStandalone");

        public static System.Windows.DataTemplate FormatGraphDendrogramNoData => Find<System.Windows.DataTemplate>("FormatGraphDendrogramNoData");

        public static System.Windows.DataTemplate FormatGraphIncompatibleGDOShort => Find<System.Windows.DataTemplate>("FormatGraphIncompatibleGDOShort");

        public static System.Windows.DataTemplate FormatGraphIncompatibleGDOLong => Find<System.Windows.DataTemplate>("FormatGraphIncompatibleGDOLong");

        public static System.Windows.DataTemplate FormatGraphBar => Find<System.Windows.DataTemplate>("FormatGraphBar");

        public static System.Windows.DataTemplate FormatGraphBox => Find<System.Windows.DataTemplate>("FormatGraphBox");

        public static System.Windows.DataTemplate FormatGraphErrorBar => Find<System.Windows.DataTemplate>("FormatGraphErrorBar");

        public static System.Windows.DataTemplate FormatGraphSummarySymbol => Find<System.Windows.DataTemplate>("FormatGraphSummarySymbol");

        public static System.Windows.DataTemplate FormatGraphSummaryLine => Find<System.Windows.DataTemplate>("FormatGraphSummaryLine");

        public static System.Windows.DataTemplate FormatGraphViolin => Find<System.Windows.DataTemplate>("FormatGraphViolin");

        public static System.Windows.DataTemplate FormatGraphSummaryConnectingLines => Find<System.Windows.DataTemplate>("FormatGraphSummaryConnectingLines");

        /// <summary>
        /// The key matches the property name, which here already ends in Template.
        /// </summary>
        public static System.Windows.DataTemplate FormatGraphNewColormapCategoricalTemplate => Find<System.Windows.DataTemplate>("FormatGraphNewColormapCategoricalTemplate");

        /// <summary>
        /// The Style accessors start here, and every key matches its property name exactly.
        /// FocusVisual_0 is a separate dictionary entry from FocusVisual.
        /// </summary>
        public static System.Windows.Style FocusVisual => Find<System.Windows.Style>("FocusVisual");

        public static System.Windows.Style FocusVisual_0 => Find<System.Windows.Style>("FocusVisual_0");

        public static System.Windows.Style ElementThemeDefault => Find<System.Windows.Style>("ElementThemeDefault");

        public static System.Windows.Style ElementThemeHeader => Find<System.Windows.Style>("ElementThemeHeader");

        public static System.Windows.Style MenuThemeDefault => Find<System.Windows.Style>("MenuThemeDefault");

        public static System.Windows.Style ControlThemeDefault => Find<System.Windows.Style>("ControlThemeDefault");

        public static System.Windows.Style ControlThemeTransparent => Find<System.Windows.Style>("ControlThemeTransparent");

        public static System.Windows.Style ControlThemeTransparentSelectable => Find<System.Windows.Style>("ControlThemeTransparentSelectable");

        public static System.Windows.Style PanelThemedStyle => Find<System.Windows.Style>("PanelThemedStyle");

        public static System.Windows.Style BorderThemedStyle => Find<System.Windows.Style>("BorderThemedStyle");

        public static System.Windows.Style BorderSeparatorThemedStyle => Find<System.Windows.Style>("BorderSeparatorThemedStyle");

        public static System.Windows.Style SeparatorLineStyle => Find<System.Windows.Style>("SeparatorLineStyle");

        public static System.Windows.Style TextBlockThemedStyle => Find<System.Windows.Style>("TextBlockThemedStyle");

        public static System.Windows.Style TextBlockHeaderThemedStyle => Find<System.Windows.Style>("TextBlockHeaderThemedStyle");

        public static System.Windows.Style TextBlockLabelThemedStyle => Find<System.Windows.Style>("TextBlockLabelThemedStyle");

        public static System.Windows.Style TextBlockLabelBigThemedStyle => Find<System.Windows.Style>("TextBlockLabelBigThemedStyle");

        public static System.Windows.Style TextBlockCommandlinkThemedStyle => Find<System.Windows.Style>("TextBlockCommandlinkThemedStyle");

        public static System.Windows.Style TextBlockGrayedLabelThemedStyle => Find<System.Windows.Style>("TextBlockGrayedLabelThemedStyle");

        public static System.Windows.Style ControlThemedStyle => Find<System.Windows.Style>("ControlThemedStyle");

        public static System.Windows.Style ControlInteractiveThemedStyle => Find<System.Windows.Style>("ControlInteractiveThemedStyle");

        /// <summary>
        /// These button styles are looked up one by one by key, so renaming a style in
        /// Resources.xaml means changing the matching string here as well.
        /// </summary>
        public static System.Windows.Style BaseButtonStyle => Find<System.Windows.Style>("BaseButtonStyle");

        public static System.Windows.Style NoBorderButtonStyle => Find<System.Windows.Style>("NoBorderButtonStyle");

        public static System.Windows.Style BorderOnHoverButtonStyle => Find<System.Windows.Style>("BorderOnHoverButtonStyle");

        public static System.Windows.Style RoundButtonStyle => Find<System.Windows.Style>("RoundButtonStyle");

        public static System.Windows.Style RoundBaseButtonStyle => Find<System.Windows.Style>("RoundBaseButtonStyle");

        public static System.Windows.Style FontIconButtonStyle => Find<System.Windows.Style>("FontIconButtonStyle");

        public static System.Windows.Style ButtonHyperlinkThemedStyle => Find<System.Windows.Style>("ButtonHyperlinkThemedStyle");

        public static System.Windows.Style TextButtonBorderlessThemedStyle => Find<System.Windows.Style>("TextButtonBorderlessThemedStyle");

        public static System.Windows.Style RadioButtonBaseButtonStyle => Find<System.Windows.Style>("RadioButtonBaseButtonStyle");

        /// <summary>
        /// The ComboBox styles continue, with interruptions, to the end of the class, and each one
        /// reads the key that matches its name.
        /// </summary>
        public static System.Windows.Style ComboBoxThemedStyle => Find<System.Windows.Style>("ComboBoxThemedStyle");

        public static System.Windows.Style ComboBoxContinuousSizingMethodStyle => Find<System.Windows.Style>("ComboBoxContinuousSizingMethodStyle");

        public static System.Windows.Style ComboBoxContinuousSizingSmallestItemsStyle => Find<System.Windows.Style>("ComboBoxContinuousSizingSmallestItemsStyle");

        public static System.Windows.Style ComboBoxContinuousSizingLargestItemsStyle => Find<System.Windows.Style>("ComboBoxContinuousSizingLargestItemsStyle");

        public static System.Windows.Style ScrollViewerThemed => Find<System.Windows.Style>("ScrollViewerThemed");

        public static System.Windows.Style CheckBoxThemedStyle => Find<System.Windows.Style>("CheckBoxThemedStyle");

        public static System.Windows.Style CheckBoxHeaderThemedStyle => Find<System.Windows.Style>("CheckBoxHeaderThemedStyle");

        public static System.Windows.Style SliderThemedStyle => Find<System.Windows.Style>("SliderThemedStyle");

        public static System.Windows.Style TabControlInspectorStyle => Find<System.Windows.Style>("TabControlInspectorStyle");

        public static System.Windows.Style TabControlFormatGraphStyle => Find<System.Windows.Style>("TabControlFormatGraphStyle");

        public static System.Windows.Style TabControlStandardStyle => Find<System.Windows.Style>("TabControlStandardStyle");

        /// <summary>
        /// ThemeColorHighlight is requested as a Color, a value type, so T here is a struct and the
        /// accessor cannot return null. The Style accessors resume after it.
        /// </summary>
        public static System.Windows.Media.Color ThemeColorHighlight => Find<System.Windows.Media.Color>("ThemeColorHighlight");

        public static System.Windows.Style ComboBoxLineDashStyle => Find<System.Windows.Style>("ComboBoxLineDashStyle");

        public static System.Windows.Style ComboBoxThicknessStyle => Find<System.Windows.Style>("ComboBoxThicknessStyle");

        public static System.Windows.Style ComboBoxArrowHeadStyle => Find<System.Windows.Style>("ComboBoxArrowHeadStyle");

        public static System.Windows.Style ComboBoxArrowDirStyle => Find<System.Windows.Style>("ComboBoxArrowDirStyle");

        public static System.Windows.Style ComboBoxFillPatternStyle => Find<System.Windows.Style>("ComboBoxFillPatternStyle");

        public static System.Windows.Style ComboBoxLineWaypointsStyle => Find<System.Windows.Style>("ComboBoxLineWaypointsStyle");

        public static System.Windows.Style ComboBoxDatasets => Find<System.Windows.Style>("ComboBoxDatasets");

        public static System.Windows.Style DatasetsWithSeparatorsComboBox => Find<System.Windows.Style>("DatasetsWithSeparatorsComboBox");

        public static System.Windows.Style ComboBoxSizeStyle => Find<System.Windows.Style>("ComboBoxSizeStyle");

        public static System.Windows.Style SegmentedControlFontStyle => Find<System.Windows.Style>("SegmentedControlFontStyle");

        public static System.Windows.Style ListBoxWithEmptyMessage => Find<System.Windows.Style>("ListBoxWithEmptyMessage");

        public static System.Windows.Style ComboBoxFontNameStyle => Find<System.Windows.Style>("ComboBoxFontNameStyle");

        public static System.Windows.Style NumberPickerFontSizeStyle => Find<System.Windows.Style>("NumberPickerFontSizeStyle");

        public static System.Windows.Style ComboBoxSummaryValuesItemsStyle => Find<System.Windows.Style>("ComboBoxSummaryValuesItemsStyle");

        public static System.Windows.Style ComboBoxWhiskerTypeStyle => Find<System.Windows.Style>("ComboBoxWhiskerTypeStyle");

        public static System.Windows.Style ComboBoxErrorTypeStyle => Find<System.Windows.Style>("ComboBoxErrorTypeStyle");

        public static System.Windows.Style ComboBoxErrorAppearancesStyle => Find<System.Windows.Style>("ComboBoxErrorAppearancesStyle");

        public static System.Windows.Style ComboBoxPointsFilterStyle => Find<System.Windows.Style>("ComboBoxPointsFilterStyle");

        public static System.Windows.Style ComboBoxErrorDirectionsStyle => Find<System.Windows.Style>("ComboBoxErrorDirectionsStyle");

        public static System.Windows.Style ComboBoxSummaryLineLengthsStyle => Find<System.Windows.Style>("ComboBoxSummaryLineLengthsStyle");

        public static System.Windows.Style ComboBoxViolinSmoothingStyle => Find<System.Windows.Style>("ComboBoxViolinSmoothingStyle");

        public static System.Windows.Style ComboBoxLabelLocationStyle => Find<System.Windows.Style>("ComboBoxLabelLocationStyle");

        public static System.Windows.Style ComboBoxAxisLabelLocationStyle => Find<System.Windows.Style>("ComboBoxAxisLabelLocationStyle");

        public static System.Windows.Style ComboBoxRotationOptionsStyle => Find<System.Windows.Style>("ComboBoxRotationOptionsStyle");

        public static System.Windows.Style ComboBoxAxisTitleDockingStyle => Find<System.Windows.Style>("ComboBoxAxisTitleDockingStyle");

        public static System.Windows.Style ComboBoxTitleDockingPosition => Find<System.Windows.Style>("ComboBoxTitleDockingPosition");

        public static System.Windows.Style ComboBoxOrientationOptionsStyle => Find<System.Windows.Style>("ComboBoxOrientationOptionsStyle");

        public static System.Windows.Style ComboBoxBarTicksDirectionOptionsStyle => Find<System.Windows.Style>("ComboBoxBarTicksDirectionOptionsStyle");

        public static System.Windows.Style ComboBoxNumbersFormatOptionsStyle => Find<System.Windows.Style>("ComboBoxNumbersFormatOptionsStyle");

        public static System.Windows.Style ComboBoxThousandsFormatOptionsStyle => Find<System.Windows.Style>("ComboBoxThousandsFormatOptionsStyle");

        public static System.Windows.Style ComboBoxTickLengthOptionsStyle => Find<System.Windows.Style>("ComboBoxTickLengthOptionsStyle");

        public static System.Windows.Style ComboBoxDecimalDelimiterOptionsStyle => Find<System.Windows.Style>("ComboBoxDecimalDelimiterOptionsStyle");

        public static System.Windows.Style ComboBoxMinorTicksOptionsStyle => Find<System.Windows.Style>("ComboBoxMinorTicksOptionsStyle");

        public static System.Windows.Style ComboBoxLineWayStyleOptionsStyle => Find<System.Windows.Style>("ComboBoxLineWayStyleOptionsStyle");

        public static System.Windows.Style ComboBoxConfidenceLevelStyle => Find<System.Windows.Style>("ComboBoxConfidenceLevelStyle");

        public static System.Windows.Style ComboBoxColorTypesStyle => Find<System.Windows.Style>("ComboBoxColorTypesStyle");

        public static System.Windows.Style ComboBoxScatterDistributionStyle => Find<System.Windows.Style>("ComboBoxScatterDistributionStyle");

        /// <summary>
        /// Menu item styles, read from the same shared dictionary as the other accessors.
        /// </summary>
        public static System.Windows.Style ThemedMenuItemStyle => Find<System.Windows.Style>("ThemedMenuItemStyle");

        public static System.Windows.Style ColormapPreviewMenuItemStyle => Find<System.Windows.Style>("ColormapPreviewMenuItemStyle");

        /// <summary>
        /// A DataTemplate placed among the styles. Its key matches its name, like the FormatGraph
        /// templates.
        /// </summary>
        public static System.Windows.DataTemplate TwoLegendsContainerInspectorTemplate => Find<System.Windows.DataTemplate>("TwoLegendsContainerInspectorTemplate");

        /// <summary>
        /// The cursor also comes from the shared dictionary, so reading it first, like reading any
        /// other accessor first, is what triggers the one-time build of Resources.xaml.
        /// </summary>
        public static System.Windows.Input.Cursor CursorMultiSelect => Find<System.Windows.Input.Cursor>("CursorMultiSelect");
    }
}
