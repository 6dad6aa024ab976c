/*
 * Multi-binding converter that shows an element only when its first two bound values are strings
 * with the same content, and collapses it otherwise.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace EmailParserFrontendApp
{
    public class StringEqualsToVisibilityConverter : IMultiValueConverter
    {
        public StringEqualsToVisibilityConverter()
        {

        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Values past the second are ignored; fewer than two values, or a null array,
                // collapse the element.
                if (values != null && values.Count() >= 2)
                {
                    if (values[0] is string && values[1] is string)
                    {
                        // string.Equals is ordinal and case-sensitive, so "Inbox" and "inbox"
                        // collapse; a null entry is not a string and also collapses.
                        return (values[0] as string).Equals(values[1] as string) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    }
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Collapsed;
            }
            catch
            {
                return System.Windows.Visibility.Collapsed;
            }
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
