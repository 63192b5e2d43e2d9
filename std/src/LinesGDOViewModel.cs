/*
 * Lines figure panel that reports its panel id and localized title, keeps legends off, and on
 * Unload releases its native settings handle after the base cleanup.
 */
using UILib;

public class LinesGDOViewModel : GDOViewModel
{
    private unsafe std.BqbHandle* _settingsPtr;
    private unsafe std.AztHandle* _colormapViewPropertiesTranslator;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.IndividualLinesFigureSettings; }
    }

    public override string localized_title
    {
        get { return Localized.Get("String_Lines"); }
    }

    /// <summary>
    /// Always false, and the setter drops any value, so the legend toggle cannot be switched on for
    /// this panel.
    /// </summary>
    public override bool is_legends_enabled
    {
        get { return false; }
        set { }
    }

    public override unsafe void Unload()
    {
        base.Unload();
        if (_settingsPtr != null)
        {
            Module1.DeletingDestructor(_settingsPtr, 1u);
            _settingsPtr = null;
        }
    }
}
