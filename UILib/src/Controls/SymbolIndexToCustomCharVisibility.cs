/*
 * One-way WPF binding converter that collapses an element when the bound integer index is below
 * SymbolPicker.CustomCharIndex and shows it otherwise; converting back always throws
 * NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace UILib.Controls
{
    internal class SymbolIndexToCustomCharVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((int)value < SymbolPicker.CustomCharIndex ? Visibility.Collapsed : Visibility.Visible);
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
