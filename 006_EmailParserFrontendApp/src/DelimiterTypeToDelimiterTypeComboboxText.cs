/*
 * Links each delimiter type to the label its combo box shows, through one shared table that a WPF
 * binding reads both ways. Convert finds the label for a type; ConvertBack finds the type for a
 * label or for an enum member name.
 */
using EmailParserFrontendApp.ApiClient.Model.Fields;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DelimiterType = EmailParserFrontendApp.ApiClient.Model.Fields.FieldStartsWithContinuesUntil.DelimiterType;

namespace EmailParserFrontendApp
{
    /// <summary>
    /// Between a delimiter type and the text that a combo box shows for it. ConvertBack takes the
    /// text, the type's name or the type itself; anything else gives bydefault.
    /// </summary>
    public class DelimiterTypeToDelimiterTypeComboboxText : IValueConverter
    {
        /// <summary>
        /// Each type is listed once. Convert's First throws for a type that is not in this table.
        /// </summary>
        private static readonly (DelimiterType type, string text)[] texts =
        {
            (DelimiterType.regular_expression, "Regular expression"),
            (DelimiterType.wildcard_expression, "Wildcard expression"),
            (DelimiterType.text, "Text"),
            (DelimiterType.any_of_these_chars, "Any of these characters"),
            (DelimiterType.end_of_line, "End of line"),
            (DelimiterType.end_of_text, "End of text"),
            (DelimiterType.none, "None"),
            (DelimiterType.bydefault, "Default"),
            (DelimiterType.specific_position, "Specific position"),
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a DelimiterType, null included, shows as an empty string;
            // end_of_line shows as "End of line".
            return value is DelimiterType type ? texts.First(t => t.type == type).text : "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DelimiterType type)
                return type;
            var text = value as string;
            foreach (var t in texts)
                if (t.text == text || t.type.ToString() == text)
                    return t.type;
            return DelimiterType.bydefault;
        }
    }
}
