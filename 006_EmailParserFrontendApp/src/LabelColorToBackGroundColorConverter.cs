/*
 * Turns an email's LabelColor into the brush drawn behind its label, using the standard brush of
 * the same colour. Default, any value outside the named members and anything that is not a
 * LabelColor all give a transparent background. Any exception raised while converting is swallowed
 * and gives the same result. ConvertBack ignores its input and always yields LabelColor.Default.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using static EmailParserFrontendApp.ApiClient.Model.Email;

namespace EmailParserFrontendApp {
    public class LabelColorToBackGroundColorConverter : IValueConverter {
        public LabelColorToBackGroundColorConverter() {

        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            try {
                // A null value fails this test and falls through to the transparent brush.
                if (value is LabelColor) {
                    switch ((LabelColor)value) {
                        case LabelColor.Default: {
                                return System.Windows.Media.Brushes.Transparent;
                            }
                        case LabelColor.Black: {
                                return System.Windows.Media.Brushes.Black;
                            }
                        case LabelColor.Blue: {
                                return System.Windows.Media.Brushes.Blue;
                            }
                        case LabelColor.Green: {
                                return System.Windows.Media.Brushes.Green;
                            }
                        case LabelColor.Orange: {
                                return System.Windows.Media.Brushes.Orange;
                            }
                        case LabelColor.Red: {
                                return System.Windows.Media.Brushes.Red;
                            }
                        case LabelColor.Yellow: {
                                return System.Windows.Media.Brushes.Yellow;
                            }
                        // An integer cast to LabelColor that has no named member lands here.
                        default: return System.Windows.Media.Brushes.Transparent;
                    }
                }
                return System.Windows.Media.Brushes.Transparent;
            } catch {
                return System.Windows.Media.Brushes.Transparent;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            // The brush is not read back, so a two-way binding would reset the colour to Default.
            return LabelColor.Default;
        }
    }
}
