/*
 * Holds WPF value converters that bindings use to turn model values, such as item objects, enum
 * values, counts, ids and panel widths, into visibility, booleans, text, list indexes and icons.
 * None of the classes has fields, so each call depends only on its arguments. WPF calls Convert
 * when the source changes and ConvertBack only for bindings that write back. The enum-to-bool
 * converters compare the bound enum with a member name given as ConverterParameter, so several
 * radio-style controls can share one property. Several converters catch every exception and return
 * a fixed fallback instead, so bad input shows a default rather than failing the binding.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using EmailParserFrontendApp.Settings;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using static EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmailForward;
using static EmailParserFrontendApp.ApiClient.Model.Actions.ActionSendEmail;
using static EmailParserFrontendApp.Settings.DialogSettings;
using Action = EmailParserFrontendApp.ApiClient.Model.Actions.Action;

namespace EmailParserFrontendApp
{

    /// <summary>
    /// Shows an element only when the first '|'-separated segment of the bound string contains
    /// MainWindow.DEFAULT_PROCESS_TRANSLATABLE_WORD.
    /// </summary>
    public class InverseContainsDefaultWord : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Only the text before the first '|' is searched: for "abc|def" only "abc" is
                // tested, and a string without '|' is searched whole. A null or non-string value
                // makes the split throw.
                return (value as string).Split(new char[] { '|' })[0].Contains(MainWindow.DEFAULT_PROCESS_TRANSLATABLE_WORD) ? Visibility.Visible : Visibility.Collapsed;
            }
            catch
            {
                // Falls back to Visible when the value is null or not a string, so the element
                // stays shown rather than hidden.
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// One-way converter; the returned empty string is not meant to be stored anywhere.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "";
        }
    }

    /// <summary>
    /// Turns a priority index into a label for display.
    /// </summary>
    public class ProcessPriorityToTextValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires a boxed int; a null, long or enum value throws here,
            // because this method has no catch.
            int index = (int)value;
            if (index == 0)
            {
                return "Background";
            }
            else if (index == 1)
            {
                return "No Priority (Concurrent)";
            }
            else
            {
                // Any index other than 0 and 1 gets this label, including negative values and
                // values above 2.
                return "Priority (len senq)";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    /// <summary>
    /// Picks an icon image for a source, filter, parser, field or action object shown in the UI.
    /// </summary>
    public class GetIconForItem : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            string iconName = "";

            // Branches are tested top to bottom and the first match wins, so a type that derives
            // from another listed type gets the icon of whichever type is tested first.
            if (value is Source)
            {
                if (value is SourcePOP)
                {
                    iconName = "pop";
                }
                else if (value is SourceIMAP)
                {
                    // IMAP sources reuse the POP icon.
                    iconName = "pop";
                }
                else if (value is SourceGmail)
                {
                    iconName = "gmail";
                }
                else if (value is SourceOffice365)
                {
                    iconName = "office365";
                }
                else if (value is SourceFileSystemFolder)
                {
                    iconName = "filesystemfolder";
                }
                else if (value is SourceExchange)
                {
                    iconName = "exchange";
                }
                else
                {
                    // Source subtypes not listed above also fall back to the POP icon.
                    iconName = "pop";
                }
            }
            else if (value is Filter)
            {
                iconName = "filter";
            }
            else if (value is Parser)
            {
                iconName = "parser";
            }
            else if(value is Field)
            {
                iconName = "puzzlepiece";
            }
            else if (value is Action)
            {
                if (value is ActionExcel)
                {
                    iconName = "excel";
                }
                else if (value is ActionMsSQL)
                {
                    iconName = "mssql";
                }
                else if (value is ActionMySQL)
                {
                    // MySQL and ODBC actions share the MS SQL icon, just as CSV actions below
                    // share the Excel icon.
                    iconName = "mssql";
                }
                else if (value is ActionODBC)
                {
                    iconName = "mssql";
                }
                else if (value is ActionSendEmail)
                {
                    iconName = "sendemail";
                }
                else if (value is ActionEmailDeleter)
                {
                    iconName = "emaildeleter";
                }
                else if (value is ActionEmailForward)
                {
                    iconName = "emailforward";
                }
                else if (value is ActionEmailLabel)
                {
                    iconName = "emaillabel";
                }
                else if (value is ActionMoveEmail)
                {
                    iconName = "emailmove";
                }
                else if (value is ActionEmailSaver)
                {
                    iconName = "emailsave";
                }
                else if (value is ActionTXT)
                {
                    iconName = "notepad";
                }
                else if (value is ActionBifurcator)
                {
                    iconName = "bifurcator";
                }
                else if (value is ActionRepeat)
                {
                    iconName = "repeat";
                }
                else if (value is ActionStaticFields)
                {
                    iconName = "staticfields";
                }
                else if (value is ActionRunExternalProgram)
                {
                    iconName = "ext_program";
                }
                else if (value is ActionRunShellCommand)
                {
                    iconName = "shell";
                }
                else if (value is ActionScriptCS)
                {
                    iconName = "cs";
                }
                else if (value is ActionScriptJS)
                {
                    iconName = "js";
                }
                else if (value is ActionAwsLambda)
                {
                    iconName = "awslambda";
                }
                else if (value is ActionAzureFunction)
                {
                    iconName = "azurefunctions";
                }
                else if(value is ActionAttachmentSaver)
                {
                    iconName = "attachment_saver";
                }
                else if (value is ActionCSV)
                {
                    iconName = "excel";
                }
                else if (value is ActionInsertToGoogleSheet)
                {
                    iconName = "google_sheets";
                }
                else if (value is ActionPowerShell)
                {
                    iconName = "powershell";
                }
                else if (value is ActionHttpRequest)
                {
                    iconName = "parser";
                }
                else if (value is ActionZapier)
                {
                    iconName = "zapier";
                }
                else if (value is ActionIFTTT)
                {
                    iconName = "webhooks";
                }
                else if (value is ActionHub)
                {
                    iconName = "webhooks";
                }
                else if(value is ActionParseField)
                {
                    iconName = "parser";
                }
                else
                {
                    // Unlisted action subtypes get the generic action icon.
                    iconName = "action";
                }
            }
            else
            {
                // Anything that is not one of the four item families, including null, also gets
                // the generic action icon.
                iconName = "action";
            }
            
            // The name is appended without an extension to a path relative to the application, for
            // example "ImagesNEW/gmail", so the resource must exist under exactly that name.
            return new BitmapImage(new Uri("ImagesNEW/" + iconName, UriKind.Relative));
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Tells whether an int id is present in an ObservableCollection of ints. It takes two bound
    /// values: the collection first and the id second.
    /// </summary>
    public class InListToBool : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object[] myvalues = values;
            // Any other number of values, a null in either slot or the wrong types all give false
            // instead of an exception.
            if (myvalues.Length == 2)
            {
                if (myvalues[0] != null && myvalues[1] != null && myvalues[1] is int && myvalues[0] is System.Collections.ObjectModel.ObservableCollection<int>)
                {
                    // Counts matches and checks for at least one: with the collection [3, 7] and
                    // id 7 the count is 1, so the result is true.
                    return (myvalues[0] as System.Collections.ObjectModel.ObservableCollection<int>).Count(e => e == (int)myvalues[1]) > 0;
                }
            }
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }

    /// <summary>
    /// Returns true only for a boxed int greater than 1; 1, 0, negative numbers and non-int values
    /// give false.
    /// </summary>
    public class IsMoreThanOne : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                return ((value is int && (int)value > 1) ? true : false);
            }
            catch
            {
                return true;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Maps a bool to a 0/1 index, for example for a two-entry selector, and maps the index back to
    /// a bool.
    /// </summary>
    public class BoolToIndex : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The cast throws for null or non-bool values, because no fallback is given.
            return ((bool)value ? 1 : 0);
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Only 0 maps to false; every other int, including 2 or -1, maps back to true.
            return (((int)value == 0) ? false : true);
        }
    }

    /// <summary>
    /// Tests positivity for four integer types, checking the boxed type first so that each unboxing
    /// cast matches exactly.
    /// </summary>
    public class IsGreaterThanZero : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                // A boxed short, byte, double or any other type does not match any check and gives
                // false. For example, 0 gives false and 5L gives true.
                if (value is Int32)
                    return (((int)value > 0) ? true : false);
                // For the unsigned types, "greater than zero" is written as "not zero", which is
                // the same test.
                if (value is UInt32)
                    return (((uint)value != 0) ? true : false);
                if (value is Int64)
                    return (((Int64)value > 0) ? true : false);
                if (value is UInt64)
                    return (((ulong)value != 0) ? true : false);
                return false;
            }
            catch
            {
                return false;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Same type dispatch as IsGreaterThanZero, but zero also counts.
    /// </summary>
    public class IsEqualOrGreaterThanZero : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                if (value is Int32)
                    return (((int)value >= 0) ? true : false);
                // For uint and ulong the comparison holds for every value, so any boxed unsigned
                // input gives true.
                if (value is UInt32)
                    return (((uint)value >= 0) ? true : false);
                if (value is Int64)
                    return (((Int64)value >= 0) ? true : false);
                if (value is UInt64)
                    return (((ulong)value >= 0) ? true : false);
                // Types not listed give false, so a negative number of an unlisted type and a
                // positive one are treated the same.
                return false;
            }
            catch
            {
                return false;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns true only when one of the four integer types holds exactly 1; 1.0 as a double gives
    /// false.
    /// </summary>
    public class IsEqualToOne : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                if (value is Int32)
                    return (((int)value == 1) ? true : false);
                if (value is UInt32)
                    return (((uint)value == 1) ? true : false);
                if (value is Int64)
                    return (((Int64)value == 1) ? true : false);
                if (value is UInt64)
                    return (((ulong)value == 1) ? true : false);
                return false;
            }
            catch
            {
                return false;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Computes the width left for one element: the first width minus the second width minus a
    /// fixed margin of 5. The third bound value is a Visibility that decides whether the second
    /// width is subtracted at all.
    /// </summary>
    public class SubstractWidths : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // When the element whose width is values[1] is collapsed, it takes no space, so the
            // full width in values[0] is returned unchanged.
            if ((Visibility)values[2] == Visibility.Collapsed)
            {
                double width = (double)values[0];
                // Every conversion writes its numbers to the trace output, so the results can be
                // followed in a debugger listener.
                System.Diagnostics.Trace.WriteLine(width.ToString());
                return width;
            }
            double number1 = (double)values[0];
            double number2 = (double)values[1];
            // Example: values 300 and 120 give 300 - 120 - 5 = 175.
            double result = number1 - number2 - 5;
            System.Diagnostics.Trace.WriteLine(number1.ToString() + " - " + number2.ToString() + " = " + result.ToString());
            // Values 100 and 120 give -25, which is clamped so that the bound width is never
            // negative.
            if (result < 0)
            {
                return 0;
            }
            else
            {
                return result;
            }
        }

        // Converting back makes no sense
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }




    /// <summary>
    /// Binds a radio-style control to an enum property: the ConverterParameter names the enum
    /// member this control stands for.
    /// </summary>
    public class RunModeToBool : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;
            // A value that is not a defined member of its enum gives UnsetValue, so the binding
            // falls back to its default rather than showing a wrong check state.
            if (!Enum.IsDefined(value.GetType(), value))
                return DependencyProperty.UnsetValue;

            // A parameter that names no member of the enum makes Enum.Parse throw. A matching
            // member gives true only for the control whose parameter equals the current value.
            return Enum.Parse(value.GetType(), enumString).Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;

            // On the way back, only a checked control writes its mode; an unchecked one leaves
            // the bound value as it is.
            if (value is bool && (bool)value == false)
                return Binding.DoNothing;
            // Parses the parameter as a member of the property's own type, the targetType, so the
            // control writes back the mode it stands for.
            return Enum.Parse(targetType, enumString);
        }
    }

    /// <summary>
    /// Shows an element for one run mode chosen by the ConverterParameter: "Both" matches
    /// RunMode.Default and "Service" matches RunMode.Service.
    /// </summary>
    public class RunModeToVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            switch (parameter as string)
            {
                case "Both":   // Both
                    // The cast requires the bound value to be a RunMode. Any other parameter
                    // string reaches the default branch and collapses the element.
                    if ((RunMode)value == RunMode.Default)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case "Service": // Windows service
                    if ((RunMode)value == RunMode.Service)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                default:
                    return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Exact inverse of RunModeToVisibility: the element is hidden in the matching mode and shown
    /// otherwise.
    /// </summary>
    public class InverseRunModeToVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            switch (parameter as string)
            {
                case "Both":   // Both
                    if ((RunMode)value == RunMode.Default)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                case "Service": // Windows service
                    if ((RunMode)value == RunMode.Service)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                default:
                    // An unknown parameter shows the element here, where RunModeToVisibility hides
                    // it.
                    return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Radio-style binding for the send-email SMTP security setting. Convert follows the same
    /// pattern as RunModeToBool.
    /// </summary>
    public class ConvertToSMTPSecurityEnum1 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;
            if (!Enum.IsDefined(value.GetType(), value))
                return DependencyProperty.UnsetValue;

            return Enum.Parse(value.GetType(), enumString).Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An unchecked control leaves the bound value alone, so only the checked option writes
            // a protocol.
            if (value is bool && (bool)value == false)
                return Binding.DoNothing;
            switch (parameter as string)
            {
                case "None":   //None
                    return SMTPSecurityProtocolSendEmail.None;
                case "SSL": //SSL
                    return SMTPSecurityProtocolSendEmail.SSL;
                case "TLS": //TLS
                    return SMTPSecurityProtocolSendEmail.TLS;
                default:
                    // A parameter that is not "None", "SSL" or "TLS" writes SSL.
                    return SMTPSecurityProtocolSendEmail.SSL;
            }
        }
    }

    /// <summary>
    /// Same radio-style pattern as ConvertToSMTPSecurityEnum1, but for the email-forward action's
    /// protocol enum.
    /// </summary>
    public class ConvertToSMTPSecurityEnum2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;
            if (!Enum.IsDefined(value.GetType(), value))
                return DependencyProperty.UnsetValue;

            return Enum.Parse(value.GetType(), enumString).Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecked controls write nothing. The parameters "None", "SSL" and "TLS" map to the
            // members of the forwarding protocol enum.
            if (value is bool && (bool)value == false)
                return Binding.DoNothing;
            switch (parameter as string)
            {
                case "None":   //None
                    return SMTPSecurityProtocolForward.None;
                case "SSL": //SSL
                    return SMTPSecurityProtocolForward.SSL;
                case "TLS": //TLS
                    return SMTPSecurityProtocolForward.TLS;
                default:
                    return SMTPSecurityProtocolSendEmail.SSL;
            }
        }
    }

    /// <summary>
    /// Decides whether an entry in a combo box may be picked: it is selectable only when it is an
    /// Item whose id differs from the id of the item in values[1].
    /// </summary>
    public class IsSelectableComboboxItem : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                Object o = values[0];
                Item selectedItem = values[1] as Item;
                if (o is Item)
                {
                    // If values[1] is null or not an Item, reading selectedItem.id throws and the
                    // catch returns false, so no entry is selectable.
                    if ((o as Item).id != selectedItem.id)
                    {
                        return true;
                    }
                }
                // Non-Item entries and the entry with the same id as the selected item give false.
                return false;
            }
            catch
            {
                return false;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Turns a RunCondition into a readable label; a value that is not a RunCondition gives an
    /// empty string.
    /// </summary>
    public class RunConditionToText : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is RunCondition))
            {
                return "";
            }
            switch ((RunCondition)value)
            {
                case RunCondition.AfterAction:
                    return "After Action";
                case RunCondition.NotSet:
                    // NotSet is shown as a third-party run condition rather than as "not set".
                    return "As 3rd Party";
                case RunCondition.AfterActionConditionMet:
                    return "After Action Condition Met";
                case RunCondition.AfterActionConditionNotMet:
                    return "After Action Condition Not Met";
                case RunCondition.AfterCalledByActionCsOrJs:
                    return "After Action Called By Action CSharp Or Action JS";
                case RunCondition.AfterSource:
                    return "After Source";
                case RunCondition.AfterFilterPassed:
                    return "After Filter Passed";
                case RunCondition.AfterFilterNotPassed:
                    return "After Filter Not Passed";
                case RunCondition.AfterParser:
                    return "After Parser";
                // Enum values without a case, including numbers cast to RunCondition, show as
                // empty text.
                default: return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing back always yields 0, whatever text is given.
            return 0;
        }
    }


    /// <summary>
    /// Shows the name of the item whose id is bound, using the local item store, with a type-based
    /// placeholder when the name is blank.
    /// </summary>
    public class ItemIdToText : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (!(value is int))
                {
                    return "";
                }
                // The sign is dropped, so -5 and 5 look up the same item. int.MinValue has no
                // positive counterpart, so Math.Abs throws, and the catch returns "OTHER ITEM".
                int id = Math.Abs((int)value);
                Item item = ItemsStore.GetItemLocal(id);
                // Names made only of whitespace count as blank, and a name that is shown is
                // trimmed first.
                if (item.name.Trim().Length > 0)
                {
                    return item.name.Trim();
                }
                else
                {
                    if (item is Source)
                    {
                        return "OTHER SOURCE";
                    }
                    else if (item is Filter)
                    {
                        // Filters and parsers share the same placeholder text.
                        return "OTHER PARSER";
                    }
                    else if (item is Parser)
                    {
                        return "OTHER PARSER";
                    }
                    else if (item is Field)
                    {
                        return "OTHER FIELD";
                    }
                    else if (item is Action)
                    {
                        return "OTHER ACTION";
                    }
                    return "OTHER ITEM";
                }
            }
            catch
            {
                // Any failure during the lookup or the name access, such as a null item or a null
                // name, gives the generic placeholder.
                return "OTHER ITEM";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing back always yields 0, whatever the text says.
            return 0;
        }
    }
}
