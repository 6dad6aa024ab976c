/*
 * Picks the text brush for a label drawn in a given LabelColor so the text stays readable. Black,
 * blue, green and red get white text, while default, orange, yellow and anything unrecognised get
 * black. Inputs that are not a LabelColor, and any exception, also fall back to black, and
 * ConvertBack always returns LabelColor.Default.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using static EmailParserFrontendApp.ApiClient.Model.Email;

namespace EmailParserFrontendApp {
    public class LabelColorToForeGroundColorConverter : IValueConverter {
        public LabelColorToForeGroundColorConverter() {

        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            try {
                if (value is LabelColor) {
                    switch ((LabelColor)value) {
                        // Default pairs with the transparent background from
                        // LabelColorToBackGroundColorConverter, so the text keeps the usual black.
                        case LabelColor.Default: {
                                return System.Windows.Media.Brushes.Black;
                            }
                        case LabelColor.Black: {
                                return System.Windows.Media.Brushes.White;
                            }
                        case LabelColor.Blue: {
                                return System.Windows.Media.Brushes.White;
                            }
                        case LabelColor.Green: {
                                return System.Windows.Media.Brushes.White;
                            }
                        case LabelColor.Orange: {
                                return System.Windows.Media.Brushes.Black;
                            }
                        case LabelColor.Red: {
                                return System.Windows.Media.Brushes.White;
                            }
                        case LabelColor.Yellow: {
                                return System.Windows.Media.Brushes.Black;
                            }
                        // Integer values with no named member, as well as null or other types
                        // handled below, keep the black text.
                        default: return System.Windows.Media.Brushes.Black;
                    }
                }
                return System.Windows.Media.Brushes.Black;
            } catch {
                return System.Windows.Media.Brushes.Black;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            // Writing back through a two-way binding would set Default whatever the brush.
            return LabelColor.Default;
        }
    }
}
