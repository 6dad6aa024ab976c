/*
 * Lets a group of radio buttons share one enum property: Convert checks a button when the bound
 * enum equals the member named by its ConverterParameter, and ConvertBack writes that member back
 * when the button is checked.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace EmailParserFrontendApp {
    public class EnumBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,

                              CultureInfo culture)
        {
            string parameterString = parameter as string;

            if (parameterString == null)
                return DependencyProperty.UnsetValue;

            // An enum value with no named member, such as a combination of flags, leaves the
            // button state unset rather than false.
            if (Enum.IsDefined(value.GetType(), value) == false)
                return DependencyProperty.UnsetValue;

            // Enum.Parse throws when the parameter names no member; for value Red and parameter
            // "Red" the result is true.
            object parameterValue = Enum.Parse(value.GetType(), parameterString);

            return parameterValue.Equals(value);

        }

        public object ConvertBack(object value, Type targetType, object parameter,

                                  CultureInfo culture)
        {
            string parameterString = parameter as string;

            if(parameterString == null) {
                return DependencyProperty.UnsetValue;
            } else if (value is bool && (bool)value == false) {
                // An unchecked button leaves the bound value as it is.
                return Binding.DoNothing;
            } else {
                // Returns the parameter's member when the button becomes checked.
                return Enum.Parse(targetType, parameterString);
            }
        }
    }
}
