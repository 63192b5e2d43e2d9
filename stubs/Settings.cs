// Stands in for the host's settings engine, through which the view models read and write the
// values that live in native settings: a reader returns what the block holds at its start, a
// writer stores there, and the category selection does nothing. A panel type reader reads a null
// block as the first panel of its own family.
using System;
using System.Runtime.InteropServices;
using UILib.ViewModels;

internal unsafe partial class Module1
{
    internal static bool isColorLegendEnabled(std.BpzHandle* settings) => read<bool>(settings);
    internal static bool isSizeLegendEnabled(std.BpzHandle* settings) => read<bool>(settings);

    internal static PanelID getSizePanelType(std.BpyHandle* settings) =>
        settings == null ? PanelID.SingleSizeEvaluator : read<PanelID>(settings);
    internal static int getLevelCount(std.BpyHandle* settings) => read<int>(settings);
    internal static void selectCategories(std.BpyHandle* settings) { }

    internal static PanelID getDendrogramPanelType(std.LegendSettingsNative* settings) =>
        settings == null ? PanelID.DendrogramGDODecorations : read<PanelID>(settings);
    internal static bool isHorizontalExists(std.LegendSettingsNative* settings) => read<bool>(settings);
    internal static bool isVerticalExists(std.LegendSettingsNative* settings) => read<bool>(settings);

    internal static bool isLegendEnabled(Core.IDendrogramViewProperties* view) => read<bool>(view);
    internal static void setStandaloneVertical(Core.IDendrogramViewProperties* view, bool value) => write(view, value);

    internal static string getLegendVariable(Core.IFigureSettingsViewProperties* settings) =>
        Marshal.PtrToStringUni(read<IntPtr>(settings));
    internal static bool getLegendEnabled(Core.IFigureSettingsViewProperties* settings) => read<bool>(settings);
    internal static void setLegendEnabled(Core.IFigureSettingsViewProperties* settings, bool value) => write(settings, value);
    internal static bool getLegendSeparated(Core.IFigureSettingsViewProperties* settings) => read<bool>(settings);
    internal static void setLegendSeparated(Core.IFigureSettingsViewProperties* settings, bool value) => write(settings, value);
    internal static bool isLegendAllowed(Core.IFigureSettingsViewProperties* settings) => read<bool>(settings);

    internal static std.BoiHandle* getLegendViewProperties(Core.IFigureSettingsViewProperties* settings, std.BoiHandle* result)
    {
        *(IntPtr*)result = read<IntPtr>(settings);
        return result;
    }

    internal static bool getTitleAutoDisplay(Core.IOffsetsSettings* settings) => read<bool>(settings);
    internal static void setTitleAutoDisplay(Core.IOffsetsSettings* settings, bool value) => write(settings, value);
}
