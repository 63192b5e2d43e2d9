/*
 * Turns bound values into booleans for single and multi bindings, and the same static helpers are
 * reused by VisibilityConverter. A single value is either compared with the converter parameter or
 * judged truthy by its type. A list of values is folded with AND, or with OR when the parameter is
 * the string "OR". Inverted flips the result in both directions.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UILib.Converters
{
    public class BoolConverter : IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Truthiness rules: non-zero integers, floating values whose magnitude exceeds 0.001,
        /// non-empty strings, Visibility.Visible and any other non-null object count as true; null
        /// is false. For example, 0.0005 is false and -0.002 is true.
        /// </summary>
        internal static bool GetBoolFromObject(object value)
        {
            if (value is bool b)
            {
                return b;
            }
            else if (value is int i)
            {
                return i != 0;
            }
            else if (value is long l)
            {
                return l != 0;
            }
            else if (value is float f)
            {
                return Math.Abs(f) > .001;
            }
            else if (value is double d)
            {
                return Math.Abs(d) > .001;
            }
            else if (value is string s)
            {
                return !string.IsNullOrEmpty(s);
            }
            else if (value is Visibility v)
            {
                return v == Visibility.Visible;
            }
            else
            {
                return value != null;
            }
        }

        internal static bool GetBoolFromObject(object value, object parameter, bool inverted)
        {
            bool ret = false;

            if (parameter != null)
            {
                // A Type parameter matches only the exact runtime type, so a derived type gives
                // false, as does a null value.
                if (parameter is Type)
                {
                    ret = ((Type)parameter) == value?.GetType();
                }
                else
                {
                    // Equals compares by type as well, so a string parameter "1" does not match an
                    // int value of 1.
                    ret = parameter.Equals(value);
                }
            }
            else
            {
                ret = GetBoolFromObject(value);
            }
            return ret ^ inverted;
        }

        /// <summary>
        /// A null or empty array yields false before inversion. The loop stops early: for AND,
        /// [true, 0, "x"] stops at 0 and gives false; for OR, it stops at the first true.
        /// </summary>
        internal static bool GetBoolFromObjects(object[] values, bool inverted, bool useOrLogic = false)
        {
            bool ret = false;
            if (values != null)
            {
                if (values.Length > 0)
                {
                    // OR starts from false and AND from true.
                    ret = !useOrLogic;
                    foreach (object value in values)
                    {
                        bool boolValue = GetBoolFromObject(value);

                        // Return true if doing an OR operation, any true and we're done
                        if (useOrLogic)
                        {
                            ret |= boolValue;
                            if (ret) break;
                        }
                        // else must be AND operation, any false and we're done
                        else if (!boolValue)
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }

            return ret ^ inverted;
        }


        public bool Inverted { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return GetBoolFromObject(value, parameter, Inverted);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool; any other target type throws.
            if (targetType == typeof(bool))
                return Inverted ? !(bool)value : (bool)value;
            else
                throw new NotImplementedException();
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any parameter other than the exact string "OR", including null, selects AND logic.
            return GetBoolFromObjects(values, Inverted, System.Convert.ToString(parameter) == "OR");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            int idx = 0;
            object[] vals = new object[targetTypes.Length];
            // Every target receives the same, optionally inverted, copy of the single incoming
            // bool.
            foreach (Type type in targetTypes)
            {
                vals[idx++] = Inverted ? !(bool)value : (bool)value;
            }

            return vals;
        }
    }
}
