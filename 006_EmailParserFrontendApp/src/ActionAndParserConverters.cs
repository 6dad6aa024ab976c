/*
 * Holds the WPF binding converters for the email parser front end. Some turn enum values into text
 * and back. Others describe, or filter, the run conditions an action can have, by looking up the
 * item the action is attached to in ItemsStore. The rest derive a width difference, path parts,
 * booleans and visibility values from bound data. Most wrap their work in try/catch and return an
 * empty string, 0 or a fixed visibility instead of letting the binding fail. Item ids are passed
 * through Math.Abs before lookup, so a negative id and its positive counterpart resolve to the
 * same stored item.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using EmailParserFrontendApp.MacrosAndSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using static EmailParserFrontendApp.ApiClient.Model.Actions.ActionAttachmentSaver;
using Action = EmailParserFrontendApp.ApiClient.Model.Actions.Action;

namespace EmailParserFrontendApp
{
    /// <summary>
    /// Maps an IfAlreadyExists value to its member name for a combo box, and maps the selected name
    /// back to the enum.
    /// </summary>
    public class IfAFileAlreadyExistsComboboxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects the bound value to be an IfAlreadyExists. ToString yields the member name,
            // e.g. "add_consecutive_number", which is exactly the nameof string that ConvertBack
            // matches.
            return ((IfAlreadyExists)value).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value, a non-string value and any unmatched string all become overwrite, so
            // the bound property always receives a defined member.
            if (value == null || !(value is string))
                return IfAlreadyExists.overwrite;
            // Names are compared exactly and case-sensitively, so "Keep_existing_file" falls
            // through to the default and yields overwrite.
            switch (value as string)
            {
                case nameof(IfAlreadyExists.overwrite):
                    return IfAlreadyExists.overwrite;
                case nameof(IfAlreadyExists.add_consecutive_number):
                    return IfAlreadyExists.add_consecutive_number;
                case nameof(IfAlreadyExists.keep_existing_file):
                    return IfAlreadyExists.keep_existing_file;
                default:
                    return IfAlreadyExists.overwrite;
            }
        }
    }

    /// <summary>
    /// Builds a readable sentence saying when an action runs, based on the item it is attached to
    /// and its run_condition. Only values[0] is read.
    /// </summary>
    public class ActionPropertiesToRunConditionExplanation : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A null or non-Action first value gives an empty string. An empty values array
                // throws IndexOutOfRangeException, which the catch turns into an empty string.
                if (!(values[0] is Action))
                    return "";
                Action action = values[0] as Action;
                // Hubs are described before any lookup, so their apply_to_output_from_id and
                // run_condition are never consulted.
                if (action is ActionHub)
                    return "Runs as a hub";
                // The id may be stored negative; for example, -12 and 12 both look up item 12. If
                // nothing is found, none of the type tests below match and the method ends with an
                // empty string.
                Item uncertainItem = ItemsStore.GetItemLocal(Math.Abs(action.apply_to_output_from_id));
                // For a source, run_condition is ignored and the text depends only on the source's
                // name.
                if (uncertainItem is Source sourceItem)
                {
                    return "Runs after the source '" + ItemsStore.GetItemName(sourceItem) + "'";
                }
                else if (uncertainItem is Filter filterItem)
                {
                    // For a filter, only the two filter-specific conditions produce text; any
                    // other condition yields an empty string.
                    switch (action.run_condition)
                    {
                        case RunCondition.AfterFilterPassed:
                            return "Runs when this filter is passed: '" + ItemsStore.GetItemName(filterItem) + "'";
                        case RunCondition.AfterFilterNotPassed:
                            return "Runs when this filter is not passed: '" + ItemsStore.GetItemName(filterItem) + "'";
                        default:
                            return "";
                    }   
                }
                else if (uncertainItem is Parser parserItem)
                {
                    // As with sources, a parser gives the same text whatever the run_condition is.
                    return "Runs after the parser '" + ItemsStore.GetItemName(parserItem) + "'";
                }
                else if (uncertainItem is ActionScriptCS actionScriptCsItem)
                {
                    switch (action.run_condition)
                    {
                        case RunCondition.AfterCalledByActionCsOrJs:
                            // This text puts the GetItemName result and the script's own name next
                            // to each other, separated by a space.
                            return "Runs when called by the action '" + ItemsStore.GetItemName(uncertainItem as Action) + " " + actionScriptCsItem.name + "\'";
                        case RunCondition.AfterAction:
                            return "Runs after the action '" + ItemsStore.GetItemName(uncertainItem as Action) + "'";
                        case RunCondition.AfterActionConditionMet:
                            return "Runs after the script '" + ItemsStore.GetItemName(uncertainItem as Action) + "' when its condition is met";
                        case RunCondition.AfterActionConditionNotMet:
                            return "Runs after the script '" + ItemsStore.GetItemName(uncertainItem as Action) + "' when its condition is not met";
                        default:
                            return "";
                    }
                }
                else if (uncertainItem is ActionBifurcator bifurcatorItem)
                {
                    // Bifurcators only describe their condition-met and condition-not-met
                    // outcomes; AfterAction on a bifurcator yields an empty string.
                    switch (action.run_condition)
                    {
                        case RunCondition.AfterActionConditionMet:
                            return "Runs after the bifurcator '" + ItemsStore.GetItemName(uncertainItem as Action) + "' when its condition is met";
                        case RunCondition.AfterActionConditionNotMet:
                            return "Runs after the bifurcator '" + ItemsStore.GetItemName(uncertainItem as Action) + "' when its condition is not met";
                        default:
                            return "";
                    }
                }
                else if (uncertainItem is Action sourceAction)
                {
                    // Any other action kind is only described for AfterAction.
                    if (action.run_condition == RunCondition.AfterAction)
                        return "Runs after the action '" + ItemsStore.GetItemName(uncertainItem as Action) + "'";
                    else
                        return "";
                }
                // Reached for item types not tested above, or when the lookup returned null.
                return "";
            }
            catch
            {
                // Any exception, such as one thrown by the ItemsStore lookups, leaves the label
                // empty.
                return "";
            }
        }

        /// <summary>
        /// One-way converter: the sentence cannot be turned back into action properties.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Decides which RunCondition entries of a combo box are shown. The value is the id of the item
    /// the action is attached to; the parameter is the RunCondition that the combo entry stands
    /// for.
    /// </summary>
    public class ShouldRunConditionComboItemBeShown : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both must arrive with exact types; an id bound as a long or a string collapses every
            // entry.
            if (!(value is int) || !(parameter is RunCondition))
                return Visibility.Collapsed;
            // Same absolute-id lookup as the explanation converter. An unknown id hides all
            // entries.
            Item itemValue = ItemsStore.GetItemLocal(Math.Abs((int)value));
            if (itemValue == null)
                return Visibility.Collapsed;
            switch ((RunCondition)parameter)
            {
                // AfterAction is offered for actions in general, but ActionBifurcator and
                // ActionRepeat items are excluded here.
                case RunCondition.AfterAction:
                    if (itemValue is Action && !(itemValue is ActionBifurcator) && !(itemValue is ActionRepeat))
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case RunCondition.NotSet:
                    // NotSet is never offered as a choice.
                    return Visibility.Collapsed;
                // Both condition-met and condition-not-met are offered only for bifurcators. For
                // example, for an action attached to bifurcator 7, these two entries are visible
                // and AfterAction is collapsed.
                case RunCondition.AfterActionConditionMet:
                    if (itemValue is ActionBifurcator)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case RunCondition.AfterActionConditionNotMet:
                    if (itemValue is ActionBifurcator)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                // Being called by a script is offered only when the attached item is an
                // ActionScriptCS.
                case RunCondition.AfterCalledByActionCsOrJs:
                    if (itemValue is ActionScriptCS)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                // Each of the remaining cases shows its entry only when the attached item has the
                // matching kind: Source, Filter (for both filter outcomes) or Parser.
                case RunCondition.AfterSource:
                    if (itemValue is Source)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case RunCondition.AfterFilterPassed:
                    if (itemValue is Filter)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case RunCondition.AfterFilterNotPassed:
                    if (itemValue is Filter)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                case RunCondition.AfterParser:
                    if (itemValue is Parser)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                // Any RunCondition not listed above stays hidden.
                default:
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// One-way; returning null passes nothing back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns how far values[1] exceeds values[0], clamped at zero. For example, 150 and 180 give
    /// 30, while 200 and 180 give 0.
    /// </summary>
    public class SubstractConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // Needs exactly two values, and both must be boxed doubles. Anything else,
                // including an unset value or an int, falls back to 0.
                if (values.Count() == 2)
                {
                    if (values[0] is double && values[1] is double)
                    {
                        double width = (double)values[0];
                        double actualWidth = (double)values[1];
                        if (actualWidth > width)
                            return actualWidth - width;
                        else
                            return 0;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
            
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way converter; writing back through it throws.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Yields true only for a boxed double strictly above 200. Exactly 200, an int or null yields
    /// false.
    /// </summary>
    public class IsGreaterThan200Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value is double && (double)value > 200);

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Shows only the file-name part of a path string.
    /// </summary>
    public class FilePathToFileNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A non-string value becomes null through the as cast, and GetFileName(null)
                // returns null. For example, "C:\\a\\b.txt" gives "b.txt". Any exception thrown by
                // Path gives an empty string.
                return System.IO.Path.GetFileName(value as string);
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Shows the folder part of a path string.
    /// </summary>
    public class FilePathToContainingFolderPathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // For example, "C:\\a\\b.txt" gives "C:\\a". A root such as "C:\\" or a null input
                // gives null. Any exception gives an empty string.
                return System.IO.Path.GetDirectoryName(value as string);
            }
            catch
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Shows an element only when the bound parser owns at least one field in the global
    /// ItemsStore.fields list, matched by belongs_to_the_parser_id against the parser's id.
    /// </summary>
    public class ParserHasFieldsToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A non-Parser value, including null, skips the count and is collapsed.
                if (value is Parser)
                    if (ItemsStore.fields.Count(f => (f.belongs_to_the_parser_id == (value as Parser).id)) > 0)
                        return Visibility.Visible;
                return Visibility.Collapsed;
            }
            catch
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Exact mirror of ParserHasFieldsToVisibilityConverter. Non-parsers, parsers with no fields,
    /// and errors all give Visible.
    /// </summary>
    public class ParserHasNoFieldsToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (value is Parser)
                    if (ItemsStore.fields.Count(f => (f.belongs_to_the_parser_id == (value as Parser).id)) > 0)
                        return Visibility.Collapsed;
                return Visibility.Visible;
            }
            catch
            {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Visible when the bound value is null, collapsed otherwise.
    /// </summary>
    public class InverseNullToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (value == null)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
            catch
            {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Passes a bool through, or flips it when Inverse is set on the converter instance in XAML.
    /// </summary>
    public class BoolInverterConverter : IValueConverter
    {
        public bool Inverse { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects a bool; any other value makes the cast throw.
            bool boolvalue = (bool)value;

            return Inverse ? !boolvalue : boolvalue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a true value produces a result: true gives !Inverse. A false value yields null.
            // For example, with Inverse set, true maps back to false.
            return ((bool)value ? !Inverse : (bool?)null);
        }
    }

    /// <summary>
    /// Lists which of a fixed set of default macro fields the given parser already reads from.
    /// values[0] is the field collection and values[1] is the parser id.
    /// </summary>
    public class FieldListToUsedDefaultFieldsConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returned as an empty list when the arity or types do not match, or when an exception
            // occurs.
            List<Tuple<int, string>> defaultUsedFields = new List<Tuple<int, string>>();
            try
            {
                if (values.Count() == 2)
                {
                    // The first value must be an ObservableCollection of Field and the second a
                    // boxed int. Any other shape returns the empty fallback.
                    if (values[0] is System.Collections.ObjectModel.ObservableCollection<Field> && values[1] is int)
                    {
                        int parser_id = (int)values[1];
                        System.Collections.ObjectModel.ObservableCollection<Field> existingFields = values[0] as System.Collections.ObjectModel.ObservableCollection<Field>;
                        List<string> defaultFields = new List<string>();
                        // The order in which these twelve macros are added is the order of the
                        // returned list.
                        defaultFields.Add(Macros.SENDER_ADDRESS_FROM_TO_DISPLAY_ON_LIST);
                        defaultFields.Add(Macros.SENDER_DOMAIN);
                        defaultFields.Add(Macros.SENDER_USERNAME);
                        defaultFields.Add(Macros.SENDER_NAME_FROM_TO_DISPLAY_ON_LIST);
                        defaultFields.Add(Macros.EMAIL_RECEIVED_LOCAL_TIME_TO_DISPLAY_ON_LIST);
                        defaultFields.Add(Macros.EMAIL_SENDING_LOCAL_TIME_TO_DISPLAY_ON_LIST);
                        defaultFields.Add(Macros.EMAIL_RECEIVED_LOCAL_TIME_1);
                        defaultFields.Add(Macros.EMAIL_SENDING_LOCAL_TIME_1);
                        defaultFields.Add(Macros.EMAIL_ALL_ATTACHMENTS_COMMA_SEPARATED_1);
                        defaultFields.Add(Macros.EMAIL_ALL_ATTACHMENTS_SEMICOLON_SEPARATED_1);
                        defaultFields.Add(Macros.EMAIL_FIRST_ATTACHMENT_1);
                        defaultFields.Add(Macros.EMAIL_ALL_BCC_ADDRESSES_COMMA_SEPARATED_1);
                        // Collects the get_field_from source of every field that belongs to this
                        // parser id.
                        List<string> fieldsOfParser = existingFields.Where(f => (f.belongs_to_the_parser_id == parser_id)).Select(f => f.get_field_from).ToList();
                        // Intersect keeps the order of defaultFields and drops duplicates,
                        // comparing strings exactly and case-sensitively. If the parser's
                        // get_field_from values are SENDER_DOMAIN, X and SENDER_DOMAIN, the result is
                        // just SENDER_DOMAIN.
                        return defaultFields.Intersect(fieldsOfParser).ToList();
                    }
                }
                return defaultUsedFields;
            }
            catch
            {
                return defaultUsedFields;
            }
            
        }

        /// <summary>
        /// One-way; returning null passes nothing back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
