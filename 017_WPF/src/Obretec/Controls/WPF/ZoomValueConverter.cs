/*
 * Converts zoom values for bindings: Convert rounds a double to two decimals, so 37.456 becomes
 * 37.46, and ConvertBack passes values through, replacing null with 100.
 */
namespace Obretec.Controls.WPF
{
    using System;
    using System.Windows.Data;

    public class ZoomValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double, because the unboxing cast fails on any other type.
            double roundedValue = Math.Round((double)value, 2);
            return roundedValue;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                value = 100;

            return value;
        }
    }
}
