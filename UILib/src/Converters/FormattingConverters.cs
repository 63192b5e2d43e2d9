/*
 * Value converters for percentages, font families and border thickness. Confidence and percentile
 * levels are shown as percent text and parsed back, with clamping and a 95 fallback when parsing
 * fails. Font family names that belong to a fixed set of symbol fonts are shown in the default
 * family. Percentages and fractions are converted with clamping, and a double becomes a Thickness
 * shaped by a parameter keyword.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UILib.Converters
{
    public class ConfidenceLevelPercentConverter : System.Windows.Data.IValueConverter
    {
        // From CL (double) to string
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only float and double are read; any other value, including an int, falls back to 95.
            double confidenceLevel = (value is float) ? (float)value : ((value is double) ? (double)value : 95d);

            // The level is clamped to the range 1 to 99 before formatting, then divided by 100
            // because the P0 format multiplies by 100; 95.4 becomes 0.954 and is shown as about
            // "95%", depending on the current culture.
            if (confidenceLevel < 1.0) confidenceLevel = 1.0;
            else if (confidenceLevel > 99.0) confidenceLevel = 99.0;

            confidenceLevel = confidenceLevel / 100.0;

            return confidenceLevel.ToString("P0");
        }

        // From string to CL (double)
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string)
            {
                string valString = value as string;

                // Text from the first percent symbol onward is dropped only when the symbol
                // follows at least one character; the rest is parsed with the current culture.
                if (double.TryParse(valString.Substring(0, valString.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.PercentSymbol) > 0 ? valString.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.PercentSymbol) : valString.Length), out double result))
                {
                    if (result > 99) result = 99;
                    else if (result < 1)
                    {
                        // Values between 0 and 1 are read as fractions, so 0.9 becomes 90; zero
                        // and negatives become 1, and values above 99 become 99.
                        if (result > 0) result *= 100;
                        else result = 1;
                    }
                    return result;
                }
            }


            // Non-string input or unparseable text gives the default level of 95.
            return 95d;
        }
    }

    public class PercentileLevelPercentConverter : System.Windows.Data.IValueConverter
    {
        // From CL (double) to string
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            float cl = (value is float) ? (float)value : ((value is double) ? (float)(double)value : 95f);

            // Unlike the confidence converter there is no clamping; the number is formatted with
            // the current culture, while the percent symbol comes from the binding's culture.
            return cl.ToString() + NumberFormatInfo.GetInstance(culture).PercentSymbol;
        }

        // From string to CL (double)
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string)
            {
                string valString = value as string;

                System.Globalization.NumberFormatInfo formatInfo = System.Globalization.NumberFormatInfo.CurrentInfo;

                int idx = valString.IndexOf(formatInfo.PercentSymbol);
                string doubleString = valString.Substring(0, idx > 0 ? idx : valString.Length);

                // Returning Binding.DoNothing while the text ends with a decimal separator, as in
                // "12.", leaves the source untouched, so the text being typed is not replaced
                // mid-entry.
                if (doubleString.EndsWith(formatInfo.NumberDecimalSeparator, StringComparison.Ordinal))
                {
                    return System.Windows.Data.Binding.DoNothing;
                }

                if (double.TryParse(doubleString, out double result))
                {
                    // Only the upper bound is enforced; 150 becomes 100, while negative values
                    // pass through unchanged.
                    if (result > 100) result = 100;
                    return result;
                }
            }


            return 95d;
        }
    }

    public class FontFamilyConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Lookups use the HashSet default comparer, so the match is exact and case-sensitive.
        /// </summary>
        private static HashSet<string> _familiesToSkip = new HashSet<string>
        {
            "Bookshelf Symbol 7",
            "HoloLens MDL2 Assets",
            "MS Reference Specialty",
            "MT Extra",
            "Marlett",
            "OpenSymbol",
            "Segoe MDL2 Assets",
            "Webdings",
            "Wingdings",
            "Wingdings 2",
            "Wingdings 3"
        };

        private static System.Windows.Media.FontFamily _defaultFamily = new System.Windows.Media.FontFamily();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string family = value?.ToString();

            // Null values and listed symbol fonts both get the one shared default FontFamily
            // instance.
            if (family == null || _familiesToSkip.Contains(family)) return _defaultFamily;

            return new System.Windows.Media.FontFamily(family);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Converts a 0 to 100 percentage into a 0 to 1 fraction and back; non-numeric input gives 0.
    /// </summary>
    public class PercentConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double retVal = 0;
            if (value is double doubleVal)
            {
                retVal = doubleVal;
            }
            else if(value is int intVal)
            {
                retVal = intVal;
            }
            else if (value is long longVal)
            {
                retVal = longVal;
            }
            else if (value is float floatVal)
            {
                retVal = floatVal;
            }

            // The result is clamped after scaling: 25 gives 0.25, 150 gives 1.0 and -10 gives 0.0.
            retVal = retVal / 100.0;

            // Try to enforce some reasonable boundaries.
            retVal = Math.Min(1.0, Math.Max(0.0, retVal));
            
            return retVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only doubles are scaled back, after clamping to 0 to 1; 0.4 returns 40.
            if (value is double)
            {
                double retVal = (double)value;

                // Try to enforce some reasonable boundaries
                retVal = Math.Min(1.0, Math.Max(0.0, retVal));

                return retVal * 100.0;
            }
            else
                // Not a double, pass it along as is
                return value;
        }

    }

    public class ThicknessConverter : System.Windows.Data.IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double; other types throw on the cast.
            double val = (double)value;

            string param = parameter as string;

            // Lowercase "top" and "left" return a one-sided thickness with the value as given,
            // with no rounding or minimum.
            if (param?.Equals("top") ?? false)
                return new Thickness(0, val, 0, 0);
            else if (param?.Equals("left") ?? false)
                return new Thickness(val, 0, 0, 0);
            // Uppercase "TOP" and "LEFT" raise the value to at least 1 and round it using the
            // default to-even rule, so 0.4 becomes 1 and 2.5 becomes 2; any other parameter gives
            // a uniform thickness.
            if (param?.Equals("TOP") ?? false)
            {
                // Force val to be at lest 1 for border thing.
                if (val < 1) val = 1;
                val = Math.Round(val);
                return new Thickness(0, val, 0, 0);
            }
            else if (param?.Equals("LEFT") ?? false)
            {
                // Force val to be at lest 1 for border thing.
                if (val < 1) val = 1;
                val = Math.Round(val);
                return new Thickness(val, 0, 0, 0);
            }
            else
                return new Thickness(val, val, val, val);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
