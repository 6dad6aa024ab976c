/*
 * Code-behind for the panel that edits a field whose value starts after one delimiter and
 * continues until another, with a FieldStartsWithContinuesUntil as its DataContext. Two combo box
 * handlers read the chosen delimiter type from the selected item's Tag and decide which of three
 * editors is visible, one handler for the start delimiter and one for the end. A fixed list of
 * templates is handed to the quick examples control. Clicking a template backs up the current
 * settings once, then copies the template's values onto the bound object. The hyperlink handlers
 * only call Process.Start.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.InternalServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    /// Interaction logic for ConfigFieldStartsAfterContinuesUntil.xaml
    /// </summary>
    public partial class ConfigFieldStartsAfterContinuesUntil : EpItemSubPanel
    {
        /// <summary>
        /// Templates offered by the quick examples control, showing three ways a delimiter can be
        /// given: plain text on both sides, text followed by a regular expression, and a character
        /// and line position followed by end_of_line. Properties a template leaves out keep the
        /// value of a newly constructed FieldStartsWithContinuesUntil and are still copied when it
        /// is applied. The third template, for example, sets no end_delimiter, so applying it
        /// overwrites any end delimiter text with that unset value.
        /// </summary>
        public List<QuickExamples.ExampleInfo> examples = new List<QuickExamples.ExampleInfo>
        {
            new QuickExamples.ExampleInfo { name = "Lines between (first parenthesis)" ,
                description = "This is the most simple example.\n\nThe Field will extract all the text between the parenthesis opening and closing characters used in the test input text, and start and finish positions will not be included in it.",
                item = new FieldStartsWithContinuesUntil
                {
                    name = "",
                    // used by the API
                    start_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text,
                    start_delimiter = "(",
                    end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text,
                    end_delimiter = ")",

                    // just used by this frontend
                    test_input_text = "From: John <some@email.sep>\nTo: machine (this part should be extracted)\n>all characters found while searching this section until end of text were returned...",
                    has_multiple_values = false,
                    trim_output = true
                }
            },
            new QuickExamples.ExampleInfo { name = "Invoice file name (with line breaks)" ,
                description = "This a more complex example that also allows to return multiple values for the same **Field**.\n\nWe would search for `Invoice file:` text, then grab all the text until a _file extension_ (a period character with 3 or 4 letters) and replace all line breaks or white spaces after and before the filename with a single space character.",
                item = new FieldStartsWithContinuesUntil
                {
                    name = "",
                    // delimiter used by the API
                    start_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text,
                    start_delimiter = "invoice file:",
                    // regular expression used by the API
                    end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.regular_expression,
                    // other options: FieldStartsWithContinuesUntil.DelimiterType.end_of_line and FieldStartsWithContinuesUntil.DelimiterType.end_of_text and FieldStartsWithContinuesUntil.DelimiterType.specific_position
                    end_delimiter = @"\s*?\.[[A-Z]{3,4}",
                    
                    // just used by this frontend
                    test_input_text = "\n\n  Lorem ipsum dolor sit amet, consectetur adipiscing elit. \nInvoice file:\n invoice-aa8E39382CTX39CC.PDF \n\n   Interested? check our website in the FAQ section...",
                    has_multiple_values = true,
                    trim_output = true
                }
            },
            new QuickExamples.ExampleInfo { name = "Specific character and line position" ,
                description = "This a more complex example that also allows to return multiple values for the same **Field**.\n\nA text file or email message or attachment can be processed (each line can have a different number of _characters_ but line numbers are grabbed with certainty);\n\nwe want to extract _just one character_ value for that **Field**, that should be the _end of each line where that number appears in a sequence_ (a counter).\n\nWe will grab the character before every `\\n` happens.",
                item = new FieldStartsWithContinuesUntil
                {
                    name = "",

                    // character and line position
                    start_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.specific_position,
                    start_char_pos = 1,
                    start_line_pos = 2,

                    end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.end_of_line,
                    // other options: FieldStartsWithContinuesUntil.DelimiterType.end_of_text and FieldStartsWithContinuesUntil.DelimiterType.text and FieldStartsWithContinuesUntil.DelimiterType.regular_expression

                    // just used by this frontend
                    test_input_text = "\r\n\r\n331a\r\n331b\r\n334a\r\n334b\r\nsummary\r\n-------\r\n\r\n331 a: 5 rows\r\n331 b: 1 rows\r\n\r\n334 a: 0 rows\r\n334 b: 4 rows",
                    has_multiple_values = false
                }
            },

        };

        public ConfigFieldStartsAfterContinuesUntil()
        {
            // Must run before quick_examples_control is used, since that named element is assigned
            // while the XAML loads. The combo box handlers below may also run during this call,
            // which is why they test their controls for null.
            InitializeComponent();

            // set the available quick examples for the current field
            quick_examples_control.DataContext = examples;
        }

        /// <summary>
        /// Shows the editor that matches the start delimiter type just chosen and collapses the
        /// others. Collapsed, unlike Hidden, removes an element from layout, so the panel reserves
        /// space only for the editor in use. At most one of the three editors is visible after any
        /// selection.
        /// </summary>
        private void combobox_value_starts_after_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // During XAML loading a selection change can be raised before every named element has
            // been created; leaving early avoids dereferencing a control that is still null.
            if (stackpanel_position_starts_after == null || textbox_starts_after_text_delimiter == null)
            {
                return;
            }
            // AddedItems is empty when the selection is cleared, for example when SelectedIndex
            // becomes -1; the visibility then stays as it was.
            if (e.AddedItems.Count == 0)
            {
                return;
            }

            // The Tag of each ComboBoxItem is mapped back to a DelimiterType by the converter's
            // ConvertBack, with the enum as the target type and null passed for the parameter and
            // culture.
            var converter = new DelimiterTypeToDelimiterTypeComboboxText();
            switch ((FieldStartsWithContinuesUntil.DelimiterType)converter.ConvertBack(
                        (e.AddedItems[0] as ComboBoxItem).Tag,
                        typeof(FieldStartsWithContinuesUntil.DelimiterType), null, null))
            {
                // Types that need free text (any_of_these_chars, text, wildcard_expression) share
                // the single text box. regular_expression uses the regular expression editor, and
                // specific_position uses the character and line position panel.
                case FieldStartsWithContinuesUntil.DelimiterType.any_of_these_chars:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Visible;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                // bydefault, end_of_line and none take no value from the user, so every editor is
                // collapsed.
                case FieldStartsWithContinuesUntil.DelimiterType.bydefault:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.end_of_line:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.none:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.regular_expression:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = System.Windows.Visibility.Visible;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.specific_position:
                    stackpanel_position_starts_after.Visibility = System.Windows.Visibility.Visible;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.text:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Visible;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.wildcard_expression:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Visible;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
                // Any value without its own case hides all three editors, the same result as the
                // no-value cases. This includes end_of_text, which has a case only in the end
                // delimiter handler.
                default:
                    stackpanel_position_starts_after.Visibility = Visibility.Collapsed;
                    textbox_starts_after_text_delimiter.Visibility = Visibility.Collapsed;
                    regular_expression_editor_starts_after.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Same mapping as the start handler, applied to the three end delimiter editors, with one
        /// extra explicit case for end_of_text. The two handlers touch separate controls, so start
        /// and end choices never affect each other's editors.
        /// </summary>
        private void combobox_continues_until_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same early exit as in the start handler, for a selection change raised before these
            // named controls exist.
            if (stackpanel_position_continues_until == null || textbox_continues_until == null)
            {
                return;
            }
            if (e.AddedItems.Count == 0)
            {
                return;
            }

            // A fresh converter is built on each change; the switch below depends only on the enum
            // value it returns.
            var converter = new DelimiterTypeToDelimiterTypeComboboxText();
            switch ((FieldStartsWithContinuesUntil.DelimiterType)converter.ConvertBack(
                        (e.AddedItems[0] as ComboBoxItem).Tag,
                        typeof(FieldStartsWithContinuesUntil.DelimiterType), null, null))
            {
                case FieldStartsWithContinuesUntil.DelimiterType.any_of_these_chars:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Visible;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.bydefault:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.end_of_line:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                // end_of_text takes no value, so all three end editors collapse, as with
                // end_of_line.
                case FieldStartsWithContinuesUntil.DelimiterType.end_of_text:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.none:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                // Worked case: the second template's end delimiter type is regular_expression, so
                // selecting that type makes the regular expression editor the only visible end
                // editor.
                case FieldStartsWithContinuesUntil.DelimiterType.regular_expression:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = System.Windows.Visibility.Visible;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.specific_position:
                    stackpanel_position_continues_until.Visibility = System.Windows.Visibility.Visible;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.text:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Visible;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                case FieldStartsWithContinuesUntil.DelimiterType.wildcard_expression:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Visible;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
                default:
                    stackpanel_position_continues_until.Visibility = Visibility.Collapsed;
                    textbox_continues_until.Visibility = Visibility.Collapsed;
                    regular_expression_editor_continues_until.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Opens a fixed help target through Process.Start; the result is ignored and no panel
        /// state changes.
        /// </summary>
        private void hyperlink_more_information_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://syrimex.com/faq#edit-field-value-starts-ends");
        }

        /// <summary>
        /// Like the other hyperlink handlers, this one only hands a fixed string to Process.Start.
        /// </summary>
        private void hyperlink_professional_services_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("mailto://support@syrimex.com");
        }

        private void hyperlink_field_multiple_times_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://syrimex.com/faq#edit-field-question-same-email-multiple-values");
        }

        /// <summary>
        /// Applies a clicked template to the bound settings. Unlike the regular expression panel,
        /// this handler never copies name, so the user's field name is kept even though each
        /// template sets name to an empty string.
        /// </summary>
        private void quick_examples_control_ExampleClicked(ApiClient.Model.Item example_clicked, List<ApiClient.Model.Item> associated_items)
        {
            // Leaves everything unchanged unless both the DataContext and the clicked template are
            // FieldStartsWithContinuesUntil. This also rules out null and lets the casts below be
            // used without null checks.
            if (!(this.DataContext is FieldStartsWithContinuesUntil) || !(example_clicked is FieldStartsWithContinuesUntil))
            {
                return;
            }
            {
                // before first time setting item data check if we must create the backup
                if (this.quick_examples_control.GetOriginalSettings() == null)
                {
                    // Only the first application stores a backup. Once GetOriginalSettings returns
                    // a value, later clicks skip this step, so the saved clone reflects the
                    // settings before any template was applied.
                    this.quick_examples_control.SaveOriginalSettings(

                        ObjectCloner.CloneItem(DataContext as FieldStartsWithContinuesUntil), null
                    );
                }

                // copy all the settings to the original date context
                // keeping the id and the original parent id

                var settings = DataContext as FieldStartsWithContinuesUntil;
                // Both casts succeed because of the type test at the top of the handler.
                var clicked_item = example_clicked as FieldStartsWithContinuesUntil;

                // Delimiter types and their values are copied together. A template with a text
                // start delimiter still overwrites the position fields below, and a position
                // template overwrites start_delimiter with its unset value.
                settings.start_delimiter_type = clicked_item.start_delimiter_type;
                settings.end_delimiter_type = clicked_item.end_delimiter_type;
                settings.start_delimiter = clicked_item.start_delimiter;
                settings.end_delimiter = clicked_item.end_delimiter;
                // All four position values are copied whatever the delimiter type. For the third
                // template this gives start_char_pos 1 and start_line_pos 2, while end_char_pos
                // and end_line_pos take the values of a new FieldStartsWithContinuesUntil because
                // the template leaves them out.
                settings.end_char_pos = clicked_item.end_char_pos;
                settings.start_char_pos = clicked_item.start_char_pos;
                settings.start_line_pos = clicked_item.start_line_pos;
                settings.end_line_pos = clicked_item.end_line_pos;
                settings.remove_empty_lines = clicked_item.remove_empty_lines;
                settings.remove_line_breaks_from_input = clicked_item.remove_line_breaks_from_input;
                // Options that no template sets, such as
                // convert_field_value_from_HTML_to_plain_text, include_delimiters_in_result and
                // ignore_case, are still copied. Applying any example therefore returns them to
                // the values a new FieldStartsWithContinuesUntil holds.
                settings.convert_field_value_from_HTML_to_plain_text = clicked_item.convert_field_value_from_HTML_to_plain_text;
                settings.has_multiple_values = clicked_item.has_multiple_values;
                // trim_output is true in the first two templates; the third leaves it out, so it
                // receives the new-object value.
                settings.trim_output = clicked_item.trim_output;
                settings.ignore_case = clicked_item.ignore_case;
                settings.include_delimiters_in_result = clicked_item.include_delimiters_in_result;
                // The template's sample text replaces the user's test input, so the delimiters
                // just copied can be tried against text written for them.
                settings.test_input_text = clicked_item.test_input_text;
                settings.this_field_may_appear_multiple_times_in_the_same_email = clicked_item.this_field_may_appear_multiple_times_in_the_same_email;
            }
        }
    }
}
