using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace UILib.Converters
{
    /// <summary>
    /// Maps a font name to its position in Resources.FontNames and a position back to its name.
    /// </summary>
    public class FontFamilyIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string name ? Resources.FontNameIndex(name) : -1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var names = Resources.FontNames;
            return value is int i && names != null && i >= 0 && i < names.Count ? names[i] : Binding.DoNothing;
        }
    }

    /// <summary>
    /// True when every value equals the first one.
    /// </summary>
    public class EqualityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values != null && values.Skip(1).All(v => Equals(v, values[0]));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Passes the value through both ways; a place to break in on a binding.
    /// </summary>
    public class DebugConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }

    /// <summary>
    /// Doubles a number; ConvertBack halves it. Non-numeric input passes through.
    /// </summary>
    public class DoubleSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is IConvertible ? System.Convert.ToDouble(value, culture) * 2 : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is IConvertible ? System.Convert.ToDouble(value, culture) / 2 : value;
        }
    }

    /// <summary>
    /// Gives the position of an item container in its ItemsControl, or -1.
    /// </summary>
    public class IndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DependencyObject item ? ItemsControl.ItemsControlFromItemContainer(item)?.ItemContainerGenerator.IndexFromContainer(item) ?? -1 : -1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Shows a value as text and converts the text back to the source's type.
    /// </summary>
    public class StringTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToString(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ChangeType(value, targetType, culture);
        }
    }

    /// <summary>
    /// The legend dialog is enabled while a legend is selected, that is for an index of 0 or more.
    /// </summary>
    public class LegendDialogEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int index && index >= 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A visible row or column takes its star share; any other state gives it no length.
    /// </summary>
    public class VisibilityToGridLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility v && v == Visibility.Visible ? new GridLength(1, GridUnitType.Star) : new GridLength(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
