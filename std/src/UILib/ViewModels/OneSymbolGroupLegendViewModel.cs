/*
 * Exposes the native settings object's automatic-title flag to bindings as is_auto_title, reading
 * and writing it through Module1 calls on the held pointer. A core change notification for the
 * title-auto-display property and the RevertTitle command both raise PropertyChanged for
 * is_auto_title, so the view refreshes. Unload releases the native object and unloads the border,
 * fill and text view models, nulling each one. The dialog members are defaults: Apply, Cleanup and
 * CallHelp do nothing, and HasChange and IsValidOk return true.
 */
using System;
using System.ComponentModel;
using Common;
using Core;

namespace UILib.ViewModels
{
    public partial class OneSymbolGroupLegendViewModel : BaseViewModel, ICallHelp, IDialogViewModel
    {

        private int _dialogResult;

        public override PanelID PanelType
        {
            get { return PanelID.SymbolsGroupLegend; }
        }

        public unsafe bool is_auto_title
        {
            // Queries the native object on every read, so there is no managed copy to go stale.
            get { return Module1.getTitleAutoDisplay(_settingsPtr); }
            set { Module1.setTitleAutoDisplay(_settingsPtr, value); }
        }

        public override void onCorePropertyChanged(int propertyID)
        {
            switch ((NPropertyID)propertyID)
            {
                case NPropertyID.ePropertyTitleAutoDisplay:
                    raise_PropertyChanged(this, new PropertyChangedEventArgs("is_auto_title"));
                    break;
            }
        }

        

        public override bool ExecuteCommand(string name, object parameter)
        {
            switch (name)
            {
                case "RevertTitle":
                    // Reverting means turning automatic titling back on; the event is raised here
                    // directly rather than waiting for a core notification.
                    is_auto_title = true;
                    raise_PropertyChanged(this, new PropertyChangedEventArgs("is_auto_title"));
                    return true;
                default:
                    // Returning false reports that this view model did not handle the command.
                    return false;
            }
        }

        public override unsafe void Unload()
        {
            base.Unload();
            // Nulling after release makes a second Unload skip it instead of releasing twice.
            if(_settingsPtr != null)
            {
                NCom.release_object(_settingsPtr);
                _settingsPtr = null;
            }
            if(_borderSettings != null)
            {
                _borderSettings.Unload();
                _borderSettings = null;
            }
            if (_fillSettings != null)
            {
                _fillSettings.Unload();
                _fillSettings = null;
            }
            if (_textSettings != null)
            {
                _textSettings.Unload();
                _textSettings = null;
            }
            // Keeps this instance reachable until the releases above have finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Owned reference, released through NCom.release_object in Unload.
        /// </summary>
        private unsafe IOffsetsSettings* _settingsPtr;

        BorderSettingsViewModel _borderSettings;

        FillSettingsViewModel _fillSettings;

        TextSettingsViewModel _textSettings;

        /// <summary>
        /// Dialog outcome code; this class only stores it and never interprets it.
        /// </summary>
        public virtual int Result
        {
            get
            {
                return _dialogResult;
            }
            set
            {
                _dialogResult = value;
            }
        }
        public virtual void Apply()
        {
        }
        public virtual bool HasChange()
        {
            return true;
        }
        public virtual void Cleanup()
        {
        }
        public virtual void CallHelp(int helpLink)
        {
        }
        public virtual bool IsValidOk()
        {
            return true;
        }
    }
}
