/*
 * WPF binding converters that turn model values (HTTP verbs, authorization types, attachment
 * naming options, field value lists, counts and flags) into display text, visibility, booleans,
 * border thickness or grouped collection views, and in some cases turn them back. Each converter
 * keeps no state. Convert runs when the source value reaches the target, and ConvertBack runs when
 * a two-way binding writes back. Most bodies are wrapped in try/catch and return a fixed fallback,
 * so a bad input shows a default value instead of throwing into the binding engine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using System.Collections;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;

namespace EmailParserFrontendApp
{
    /// <summary>
    /// The upper-case strings in Convert and ConvertBack must stay identical; if one side changes,
    /// a round trip falls back to GET.
    /// </summary>
    public class ComoboxValueToHttpVerb : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if( null != value && value is ActionHttpRequest.HttpVerb )
                {
                    // Example: HttpVerb.PUT gives "PUT", while a value that is not an HttpVerb,
                    // such as an int, takes the else branch and gives "GET".
                    switch ((ActionHttpRequest.HttpVerb)value)
                    {
                        case ActionHttpRequest.HttpVerb.GET:        return "GET";
                        case ActionHttpRequest.HttpVerb.POST:       return "POST";
                        case ActionHttpRequest.HttpVerb.PUT:        return "PUT";
                        case ActionHttpRequest.HttpVerb.PATCH:      return "PATCH";
                        case ActionHttpRequest.HttpVerb.DELETE:     return "DELETE";
                        case ActionHttpRequest.HttpVerb.COPY:       return "COPY";
                        case ActionHttpRequest.HttpVerb.HEAD:       return "HEAD";
                        case ActionHttpRequest.HttpVerb.OPTIONS:    return "OPTIONS";
                        case ActionHttpRequest.HttpVerb.LINK:       return "LINK";
                        case ActionHttpRequest.HttpVerb.UNLINK:     return "UNLINK";
                        case ActionHttpRequest.HttpVerb.PURGE:      return "PURGE";
                        case ActionHttpRequest.HttpVerb.LOCK:       return "LOCK";
                        case ActionHttpRequest.HttpVerb.UNLOCK:     return "UNLOCK";
                        case ActionHttpRequest.HttpVerb.PROPFIND:   return "PROPFIND";
                        case ActionHttpRequest.HttpVerb.VIEW:       return "VIEW";
                        // Reached by a numeric value cast to HttpVerb that matches none of the
                        // named members.
                        default:
                            return "GET";
                    }
                }
                else
                    return "GET";
            }
            catch
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Matching is exact and case-sensitive, so "post" or " POST" maps to GET rather
                // than POST.
                if( null != value && value is string )
                {
                    string s = value as string;
                    if (s == "GET")         return ActionHttpRequest.HttpVerb.GET;
                    if (s == "POST")        return ActionHttpRequest.HttpVerb.POST;
                    if (s == "PUT")         return ActionHttpRequest.HttpVerb.PUT;
                    if (s == "PATCH")       return ActionHttpRequest.HttpVerb.PATCH;
                    if (s == "DELETE")      return ActionHttpRequest.HttpVerb.DELETE;
                    if (s == "COPY")        return ActionHttpRequest.HttpVerb.COPY;
                    if (s == "HEAD")        return ActionHttpRequest.HttpVerb.HEAD;
                    if (s == "OPTIONS")     return ActionHttpRequest.HttpVerb.OPTIONS;
                    if (s == "LINK")        return ActionHttpRequest.HttpVerb.LINK;
                    if (s == "UNLINK")      return ActionHttpRequest.HttpVerb.UNLINK;
                    if (s == "PURGE")       return ActionHttpRequest.HttpVerb.PURGE;
                    if (s == "LOCK")        return ActionHttpRequest.HttpVerb.LOCK;
                    if (s == "UNLOCK")      return ActionHttpRequest.HttpVerb.UNLOCK;
                    if (s == "PROPFIND")    return ActionHttpRequest.HttpVerb.PROPFIND;
                    if (s == "VIEW")        return ActionHttpRequest.HttpVerb.VIEW;
                    else return ActionHttpRequest.HttpVerb.GET;
                }
                else
                    return ActionHttpRequest.HttpVerb.GET;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Maps AuthorizationType to short labels and back; both OAuth variants are shown only by their
    /// version numbers, "1.0" and "2.0".
    /// </summary>
    public class ComoboxValueToHttpAuthType : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (null != value && value is ActionHttpRequest.AuthorizationType)
                {
                    switch ((ActionHttpRequest.AuthorizationType)value)
                    {
                        case ActionHttpRequest.AuthorizationType.NoAuth:      return "None";
                        case ActionHttpRequest.AuthorizationType.BasicAuth:     return "Basic";
                        case ActionHttpRequest.AuthorizationType.BearerToken:     return "Bearer Token";
                        case ActionHttpRequest.AuthorizationType.OAuth1:      return "1.0";
                        case ActionHttpRequest.AuthorizationType.OAuth2:          return "2.0";
                        default:
                            return "None";
                    }
                }
                else
                    return "None";
            }
            catch
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (null != value && value is string)
                {
                    string s = value as string;
                    // The comparison is case-sensitive: "basic" or any unknown label falls back to
                    // NoAuth.
                    if (s == "None")         return ActionHttpRequest.AuthorizationType.NoAuth;
                    if (s == "Basic")        return ActionHttpRequest.AuthorizationType.BasicAuth;
                    if (s == "Bearer Token") return ActionHttpRequest.AuthorizationType.BearerToken;
                    if (s == "1.0")          return ActionHttpRequest.AuthorizationType.OAuth1;
                    if (s == "2.0")          return ActionHttpRequest.AuthorizationType.OAuth2;
                    else
                        return ActionHttpRequest.AuthorizationType.NoAuth;
                }
                else
                    return ActionHttpRequest.AuthorizationType.NoAuth;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Looks up the field named by the converter parameter, which must be a string. A non-list
    /// value, a missing parameter or an exception thrown by GetValue all give "".
    /// </summary>
    public class GetValueFromFieldValueList : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value is FieldValueList && parameter is string)
                {
                    return (value as FieldValueList).GetValue(parameter as string);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }
    
    /// <summary>
    /// Convert does the same lookup as GetValueFromFieldValueList: the value must be a
    /// FieldValueList and the parameter the field name.
    /// </summary>
    public class SetValueFromFieldValueList : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value is FieldValueList && parameter is string)
                {
                    return (value as FieldValueList).GetValue(parameter as string);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }

    /// <summary>
    /// Builds a collection view of (group, field name) tuples from a FieldValueList, grouped by the
    /// first tuple item so a list can show headers for "Conditional" and "Settings".
    /// </summary>
    public class GetFieldsFromFieldValueList : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                List<Tuple<string, string>> sl = new List<Tuple<string, string>>();
                const string gr1 = "Conditional";
                const string gr2 = "Settings";
                // A name matches when a whole word starts with "if", has at least one letter or
                // underscore, continues with word characters and ends in "_cond", ignoring case.
                // "IfAmount_cond" matches, but "if_cond" does not because nothing is left between
                // "if" and "_cond", and "myifA_cond" does not because no word boundary precedes
                // "if".
                System.Text.RegularExpressions.Regex conMatcher = new System.Text.RegularExpressions.Regex(@"\bif[a-zA-Z_]+[a-zA-Z_0-9]*_cond\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (value is FieldValueList)
                {
                    List<string> l = (value as FieldValueList).GetFieldNames();
                    // The names are sorted before they are added, so the items inside each group
                    // appear in alphabetical order.
                    l.Sort();
                    foreach (string s in l)
                    {
                        if (conMatcher.IsMatch(s))
                        {
                            sl.Add(new Tuple<string, string>(gr1, s));
                        }
                        else
                        {
                            sl.Add(new Tuple<string, string>(gr2, s));
                        }
                    }
                    // GetDefaultView is called on a new list on every conversion, so each call
                    // returns a new view, and the group description added here belongs only to
                    // that view.
                    ICollectionView cvs = CollectionViewSource.GetDefaultView(sl);
                    cvs.GroupDescriptions.Add(new PropertyGroupDescription("Item1"));
                    return cvs;
                }
                // Any value that is not a FieldValueList still gets an empty view, so the target
                // receives a collection view in every case.
                return CollectionViewSource.GetDefaultView(new List<Tuple<string, string>>());
            }
            catch
            {
                return CollectionViewSource.GetDefaultView(new List<Tuple<string, string>>());
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Expects a multi-binding with exactly two values: a count (long, int or uint) and a bool
    /// flag. It returns true only when the count is positive and the flag is true. For example, (5,
    /// true) gives true, (0, true) gives false, and a count of any other numeric type, such as
    /// double, is left at 0 and gives false.
    /// </summary>
    public class AvailableEmailsListsSortButtonsEnablingConverted : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (values.Count() != 2) return false;
                // A null or non-bool flag gives false before the count is inspected.
                if (!(values[1] is bool)) return false;
                long n = 0;
                if (values[0] is long) n = (long)values[0];
                else if (values[0] is int) n = (int)values[0];
                else if (values[0] is uint) n = (uint)values[0];
                return n > 0 && (bool)(values[1]);
            }
            catch
            {
                return false;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// The parameter must be an array, such as an x:Array in XAML, listing the values that make the
    /// element visible. The value is compared with each element through that element's Equals
    /// method.
    /// </summary>
    public class ArrayOfEnumToVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null parameter or a null array element throws here or in the loop, and the
                // catch returns Collapsed, even if a later element would have matched.
                IEnumerator e = (parameter as Array).GetEnumerator();
                while(e.MoveNext())
                    if (e.Current.Equals(value)) return Visibility.Visible;
                return Visibility.Collapsed;
            }
            catch
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Applies the same membership test as ArrayOfEnumToVisibility but returns a bool; a null
    /// parameter or null element likewise ends in false.
    /// </summary>
    public class ArrayOfEnumToBool : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                IEnumerator e = (parameter as Array).GetEnumerator();
                while (e.MoveNext())
                    if (e.Current.Equals(value)) return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// The bool parameter chooses the topic, with true meaning sorting and false meaning category
    /// filtering. The bool value chooses the supported or unsupported wording. Either of them
    /// missing or not a bool gives "".
    /// </summary>
    public class EmailSortingSupportedToTextTip : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if( !(value is bool) || !(parameter is bool) )
                    return "";
                if ((bool)parameter)
                    return ((bool)value) ? "This mailbox supports elements sorting" : "This mailbox doesn't support elements sorting";
                else
                    return ((bool)value) ? "This mailbox supports filtering by custom categories" : "This mailbox doesn't support filtering by custom categories";
            }
            catch
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class RemovePathFromUriString : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (!(value is string))
                {
                    return "";
                }
                // A relative or malformed string makes the Uri constructor throw, and the catch
                // returns "".
                Uri u = new Uri(value as string);
                return u.GetLeftPart(UriPartial.Authority);
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }

    /// <summary>
    /// The value must be a boxed double. For example, 99.5 collapses and 100 stays visible. A boxed
    /// int or null fails the unboxing cast and ends in Visible through the catch.
    /// </summary>
    public class ReturnCollapsedIfTooSmall2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if ((double)value < 100)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
            catch
            {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }
    /// <summary>
    /// Null, non-string and empty values all show the placeholder text. A string of spaces is not
    /// empty, so it is passed through unchanged.
    /// </summary>
    public class ReturnFieldNameEvenEmpty : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string defRet = "Not yet selected";
            try
            {
                if (!(value is string))
                {
                    return defRet;
                }
                if( string.IsNullOrEmpty(value as string))
                    return defRet;
                return value as string;
            }
            catch
            {
                return defRet;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }

    /// <summary>
    /// Equality uses the value's own Equals method, so the parameter must be of the same type as
    /// the value; for example, a boxed enum value never equals a string parameter.
    /// </summary>
    public class ComparisonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        { 
            // A null value gives null rather than false. ConvertBack returns the parameter only
            // for a true value, which suits radio buttons whose checked state writes their
            // own option back.
            return value?.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value is bool && (bool)value) ? parameter : Binding.DoNothing;
        }
    }

    /// <summary>
    /// Gives a 3-unit left border when both bound values are the same object and no border
    /// otherwise. Because == on object compares references, two equal boxed numbers that are
    /// separate objects count as different.
    /// </summary>
    public class IsEqualToBorderThickness : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Fewer than two values throws IndexOutOfRangeException here, and the catch
                // returns a zero thickness.
                if (values[0] == values[1])
                {
                    return new Thickness(3.0, 0.0, 0.0, 0.0);
                }
                return new Thickness(0.0);
            }
            catch
            {
                return new Thickness(0.0);
            }
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Shows the SaveAttachmentAs member name and parses it back. Enum ToString yields exactly the
    /// member names, which is what the cases in ConvertBack compare against.
    /// </summary>
    public class SaveAttachmentAsComboboxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This cast is not guarded by a try block, so a null or non-SaveAttachmentAs value
            // throws into the binding.
            return ((ActionAttachmentSaver.SaveAttachmentAs)value).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, a non-string value or any text that matches no member name falls back
            // to the_original_file_name.
            if (value == null || !(value is string)) return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name;
            string s = value as string;
            switch (s)
            {
                case "the_original_file_name":
                    return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name;
                case "the_following_file_name":
                    return ActionAttachmentSaver.SaveAttachmentAs.the_following_file_name;
                case nameof(ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_apppending_this_text):
                    return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_apppending_this_text;
                case nameof(ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_appending_email_date_and_time):
                    return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_appending_email_date_and_time;
                case nameof(ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_prepending_this_text):
                    return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name_prepending_this_text;
                default:
                    return ActionAttachmentSaver.SaveAttachmentAs.the_original_file_name;
            }
        }
    }
}
