/*
 * Converts an int symbol index into a geometry from SymbolPaths. It returns the stroke geometry
 * when the parameter is "stroke" and the fill geometry otherwise, and returns null for non-int
 * values or indices outside the array.
 */
#nullable enable

using System;
using System.Windows.Data;
using System.Windows.Media;

namespace UILib.Controls
{
    internal class SymbolPathConverter : IValueConverter
    {
        public DoublePathContent[]? SymbolPaths { get; set; }

        public object? Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed int counts, so a string such as "3" is treated as -1 and yields null.
            int index = (value is int) ? (int)value : -1;
            if (index < 0 || SymbolPaths == null || index >= SymbolPaths.Length) return null;

            if (parameter != null && parameter.Equals("stroke"))
            {
                return SymbolPaths[index].StrokeGeometry;
            }
            return SymbolPaths[index].FillGeometry;
        }

        public object? ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    internal class DoublePathContent
    {
        public Geometry? FillGeometry { get; set; }
        public Geometry? StrokeGeometry { get; set; }
    }
}
