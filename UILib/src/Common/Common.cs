// Common.cs
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace UILib.Common
{
    /// <summary>
    /// Holds shared base types and small records for data binding. DynamicDataObject answers
    /// dynamic member reads and writes through a name-to-index map that is built lazily on the
    /// first lookup, when CreateRemap is called and registers names with mapProperty. Mapped names
    /// go to the indexed GetProperty and SetProperty, and all others go to the by-name virtuals,
    /// which fail by default. Changes reported by index are turned back into names for
    /// PropertyChanged. INotifyPropertyChangedImpl offers a compare-assign-notify helper, while
    /// FunctionInfo and Suggestion only carry values set in their constructors.
    /// </summary>
    public abstract class DynamicDataObject : DynamicObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Null until the first dynamic lookup; mapProperty writes into it, so it can be used only
        /// from CreateRemap or later.
        /// </summary>
        private Dictionary<string, int> _propIndices;

        protected abstract bool GetProperty(int propIdx, Type type, out object result);
        protected abstract bool SetProperty(int propIdx, object value);
        protected abstract void CreateRemap();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SignalPropertyChanged(string propName)
        {
            // An empty name, as findPropertyName gives for an unknown index, raises no event.
            if (propName.Length != 0) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            int idx = findPropertyIndex(binder.Name);

            // Only positive indices count as mapped, since 0 is also the not-found result; a name
            // mapped to 0 or below takes the by-name path.
            if (idx > 0)
            {
                return GetProperty(idx, binder.ReturnType, out result);
            }
            else
            {
                return GetPropertyByName(binder.Name, binder.ReturnType, out result);
            }
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            int idx = findPropertyIndex(binder.Name);
            return idx > 0 ? SetProperty(idx, value) : SetPropertyByName(binder.Name, value);
        }

        /// <summary>
        /// Does not build the map, so before any dynamic lookup every index resolves to an empty
        /// name and nothing is raised.
        /// </summary>
        public virtual void onSourcePropertyChanged(int propertyIndex)
        {
            string prop = findPropertyName(propertyIndex);
            SignalPropertyChanged(prop);
        }

        protected virtual bool GetPropertyByName(string name, Type type, out object result)
        {
            result = null;
            return false;
        }

        protected virtual bool SetPropertyByName(string name, object value)
        {
            return false;
        }

        private int findPropertyIndex(string propName)
        {
            if (_propIndices == null)
            {
                _propIndices = new Dictionary<string, int>();
                CreateRemap();
            }
            int idx;
            if (_propIndices.TryGetValue(propName, out idx))
            {
                return idx;
            }
            return 0;
        }

        protected string findPropertyName(int index)
        {
            if (_propIndices != null)
            {
                // Linear scan of the map; if several names share an index, the first one the
                // enumeration meets is returned.
                foreach (KeyValuePair<string, int> item in _propIndices)
                {
                    if (item.Value == index) return item.Key;
                }
            }
            return string.Empty;
        }

        protected bool mapProperty(string propName, int idx)
        {
            // The indexer overwrites, so mapping a name twice keeps the last index.
            _propIndices[propName] = idx;
            return true;
        }
    }


    public class INotifyPropertyChangedImpl : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Values that are equal by the type's default comparer leave the field untouched and
            // raise nothing; the return value tells whether a change happened.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }


    public class FunctionInfo
    {
        private string _key = "";
        private string _syntax = "";
        private bool _isRecent = false;

        public FunctionInfo(string key, string syntax, bool isRecent)
        {
            _key = key;
            _syntax = syntax;
            _isRecent = isRecent;
        }

        public string Key
        {
            get { return _key; }
        }

        public string Syntax
        {
            get { return _syntax; }
        }

        public bool IsRecent
        {
            get { return _isRecent; }
        }
    }


    public class Suggestion
    {
        private string key_;
        private string name_;
        private SuggetionType type_;

        public Suggestion(SuggetionType type, string key, string title)
        {
            type_ = type;
            key_ = key;
            // An empty title is stored as null, so Name is null for both null and empty input.
            name_ = string.IsNullOrEmpty(title) ? null : title;
        }

        public string Key
        {
            get { return key_; }
        }

        public string Name
        {
            get { return name_; }
        }

        public SuggetionType Type
        {
            get { return type_; }
        }
    }
}
