/*
 * Gathers value converters and a small selectable item for bindings. TypeToVisibilityConverter
 * shows an element only when the bound SuggetionType equals its TargetType. FunctionGroupConverter
 * turns a bool into one of two configured labels, and NumToOrdinalStringConverter writes a number
 * with a localized ordinal ending after an optional prefix. LevelInfo holds a fixed title and a
 * selection flag that raises PropertyChanged. The converters work one way only; each ConvertBack
 * throws.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UILib.Common
{
    public class TypeToVisibilityConverter : IValueConverter
    {
        public SuggetionType TargetType { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is SuggetionType)
            {
                SuggetionType tvalue = (SuggetionType)value;
                return tvalue == TargetType ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                // Any other value, null included, collapses the element.
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class FunctionGroupConverter : IValueConverter
    {
        public string All { get; set; }
        public string Recent { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                bool tvalue = (bool)value;
                return tvalue ? Recent : All;
            }
            else
            {
                // Non-bool values, null included, pass through unchanged.
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class LevelInfo : INotifyPropertyChanged
    {
        public LevelInfo(string title, bool isSelected)
        {
            this.Title = title;
            this.IsSelected = isSelected;
        }

        /// <summary>
        /// Set in the constructor; only subclasses can change it later.
        /// </summary>
        public string Title { get; protected set; }

        private bool isSelected_;
        public bool IsSelected
        {
            get
            {
                return isSelected_;
            }
            set
            {
                // Assigning the current value raises nothing.
                if (isSelected_ != value)
                {
                    isSelected_ = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }



    public class NumToOrdinalStringConverter : IValueConverter
    {
        /// <summary>
        /// Добавит к результату перед числом. 
        /// </summary>
        public string Prefix { get; set; } = "";

        /// <summary>
        /// Не добавит 1st ноль
        /// </summary>
        public bool IgnoreFirst { get; set; } = false;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int num;
            if (value is int)
            {
                num = (int)value;
            }
            else if (value is double)
            {
                // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4; any other
                // type, null included, throws.
                num = (int)Math.Round((double)value);
            }
            else
            {
                throw new NotSupportedException();
            }

            string str = numToOrdinal(num);
            // The space appears only when both parts are non-empty: Prefix "Level" with 3 gives
            // "Level 3" plus the 3rd ending, and with IgnoreFirst set, 1 gives just "Level".
            return string.Format("{0}{1}{2}", Prefix, string.IsNullOrEmpty(Prefix) || string.IsNullOrEmpty(str) ? string.Empty : " ", str);
        }

        private string numToOrdinal(int num)
        {
            // IgnoreFirst blanks every number up to 1, so 0 and negative numbers give an empty
            // string as well.
            if (num <= 1 && IgnoreFirst) return string.Empty;
            string str;
            switch (num)
            {
                case 1:
                    str = Localized.Get("String_Ending_1st");
                    break;

                case 2:
                    str = Localized.Get("String_Ending_2nd");
                    break;

                case 3:
                    str = Localized.Get("String_Ending_3rd");
                    break;

                // Every other value, including 0, 11, 12 and 21, takes the Nth ending.
                default:
                    str = Localized.Get("String_Ending_Nth");
                    break;
            }

            // The number and the ending are joined without a space.
            return string.Format("{0}{1}", num, str);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
