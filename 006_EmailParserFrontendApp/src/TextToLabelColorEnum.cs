/*
 * Converts between LabelColor and its lower-case name so a label colour can be shown and edited as
 * text. Convert maps each named member to its name, and maps everything else, including null,
 * values that are not LabelColor and unnamed members, to "default". ConvertBack reverses the
 * mapping after trimming and lower-casing the input, and any text it does not recognise becomes
 * LabelColor.Default. The two directions therefore round-trip for every named member.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using static EmailParserFrontendApp.ApiClient.Model.Email;


namespace EmailParserFrontendApp {
    public class TextToLabelColorEnum : IValueConverter {
        public TextToLabelColorEnum() {

        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any exception is swallowed and answered with "default".
            try {
                if (value != null) {
                    if (value is LabelColor) {
                        switch ((LabelColor)value) {
                            case LabelColor.Black: {
                                    return "black";
                                }
                            case LabelColor.Blue: {
                                    return "blue";
                                }
                            case LabelColor.Default: {
                                    return "default";
                                }
                            case LabelColor.Green: {
                                    return "green";
                                }
                            case LabelColor.Orange: {
                                    return "orange";
                                }
                            case LabelColor.Red: {
                                    return "red";
                                }
                            case LabelColor.Yellow: {
                                    return "yellow";
                                }
                            default: return "default";
                        }
                    }
                }
                // Reached for null and for values that are not a LabelColor.
                return  "default";
            } catch {
                return "default";
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            try {
                if (value != null) {
                    if (value is string) {
                        // ToLower uses the current culture, and trimming first means input such as
                        // " Blue " becomes "blue" and maps to LabelColor.Blue.
                        string s = (value as string).Trim().ToLower();

                        if (s.Equals("black")) {
                            return LabelColor.Black;
                        }

                        if (s.Equals("blue")) {
                            return LabelColor.Blue;
                        }

                        if (s.Equals("default")) {
                            return LabelColor.Default;
                        }

                        if (s.Equals("green")) {
                            return LabelColor.Green;
                        }

                        if (s.Equals("orange")) {
                            return LabelColor.Orange;
                        }

                        if (s.Equals("red")) {
                            return LabelColor.Red;
                        }

                        if (s.Equals("yellow")) {
                            return LabelColor.Yellow;
                        }

                        // Matching is exact after normalising, so "light blue" or "blu" falls
                        // through to Default.
                        return LabelColor.Default;
                    } else {
                        // A value that is not a string, such as a number or a LabelColor, is not
                        // parsed and gives Default.
                        return LabelColor.Default;
                    }
                }
            }
            catch {
                return LabelColor.Default;
            }
            // Reached only when value is null, since every non-null path returns inside the try.
            return LabelColor.Default;
        }
    }
}
