// Stands in for the native readers that no file holds: each returns what its block holds at its
// start (the writer stores there). A null block, as view models made without native settings
// hold, holds nothing: it reads as the default and takes no writes.
using System;

internal unsafe partial class Module1
{
    private static T read<T>(void* block) where T : unmanaged => block == null ? default : *(T*)block;

    private static void write<T>(void* block, T value) where T : unmanaged
    {
        if (block != null)
            *(T*)block = value;
    }

    internal static Core.IFigureSettingsViewProperties* ReadFigureSettingsViewProperties(std.BreHandle* self)
    {
        return (Core.IFigureSettingsViewProperties*)read<IntPtr>(self);
    }

    internal static Core.IDendrogramViewProperties* ReadDendrogramViewProperties(std.ChartObjectNative* self)
    {
        return (Core.IDendrogramViewProperties*)read<IntPtr>(self);
    }

    internal static uint getTextFontFlags(Core.ITextSettings* settings)
    {
        return read<uint>(settings);
    }

    internal static void setTextFontFlags(Core.ITextSettings* settings, uint flags)
    {
        write(settings, flags);
    }
}
