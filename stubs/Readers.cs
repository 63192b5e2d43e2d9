// Stands in for the native readers that no file holds: each returns what its block holds at its
// start (the writer stores there).
internal unsafe partial class Module1
{
    internal static Core.IFigureSettingsViewProperties* ReadFigureSettingsViewProperties(std.BreHandle* self)
    {
        return *(Core.IFigureSettingsViewProperties**)self;
    }

    internal static Core.IDendrogramViewProperties* ReadDendrogramViewProperties(std.ChartObjectNative* self)
    {
        return *(Core.IDendrogramViewProperties**)self;
    }

    internal static uint getTextFontFlags(Core.ITextSettings* settings)
    {
        return *(uint*)settings;
    }

    internal static void setTextFontFlags(Core.ITextSettings* settings, uint flags)
    {
        *(uint*)settings = flags;
    }
}
