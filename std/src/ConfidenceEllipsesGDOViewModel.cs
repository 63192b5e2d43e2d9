/*
 * Extends the convex hull view model for confidence ellipses, adding its own panel type and title
 * and a notice for the confidence level. On Unload it also releases its center symbol view model.
 */
using System.ComponentModel;
using UILib;
using Core;

public class ConfidenceEllipsesGDOViewModel : ConvexHullsGDOViewModel
{
    SymbolSettingsViewModel _centerSymbolViewModel;

    unsafe Core.IConfidenceEllipsesFigureViewProperties* _settings;

    public override UILib.ViewModels.PanelID PanelType
    {
        get { return UILib.ViewModels.PanelID.ConfidenceEllipsesGDO; }
    }

    // GDOViewModel
    public override string localized_title
    {
        get
        {
            return UILib.Localized.Get("String_ConfidenceEllipses");
        }
    }

    public override void onCorePropertyChanged(int propertyID)
    {
        // Only the confidence level (case 92) is handled here, and it is not passed on to the base
        // handler. Every other ID goes to the convex hull handling.
        switch (propertyID)
        {
            case 92://CONFIDENCE_ELLIPSES::CONFIDENCE_LEVEL
                raise_PropertyChanged(this, new PropertyChangedEventArgs("confidence_level"));
                break;
            default:
                base.onCorePropertyChanged(propertyID);
                break;
        }
    }

    public override void Unload()
    {
        base.Unload();

        if (_centerSymbolViewModel != null)
        {
            _centerSymbolViewModel.Unload();
            _centerSymbolViewModel = null;
        }
    }
}
