/*
 * Maps bound values to Visibility using BoolConverter's truthiness, parameter-match and AND/OR
 * rules. The IsInverted flip is applied after that evaluation, and a false result returns
 * InvisibleState.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UILib.Converters
{
    public class VisibilityConverter : IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Hidden by default, which keeps the element's layout space; set it to Collapsed to
        /// release that space.
        /// </summary>
        public Visibility InvisibleState { get; set; }

        public bool IsInverted { get; set; }

        public VisibilityConverter()
        {
            InvisibleState = Visibility.Hidden;
            IsInverted = false;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool boolValue = BoolConverter.GetBoolFromObject(value, parameter, false);

            if (IsInverted) boolValue = !boolValue;

            return boolValue ? Visibility.Visible : this.InvisibleState;
      }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // As with BoolConverter, only the exact parameter "OR" switches to OR logic, and a
            // null or empty array counts as false before IsInverted is applied.
            bool boolValue = BoolConverter.GetBoolFromObjects(values, false, System.Convert.ToString(parameter) == "OR");

            if (IsInverted) boolValue = !boolValue;
            return boolValue ? Visibility.Visible : this.InvisibleState;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
