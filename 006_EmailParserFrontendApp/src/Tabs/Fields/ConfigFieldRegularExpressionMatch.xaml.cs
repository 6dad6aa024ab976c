/*
 * Code-behind for the panel that edits a regular-expression field, whose DataContext is expected
 * to be a FieldRegExp. The constructor hands a fixed list of sample settings to the quick examples
 * control. When a sample is clicked, the handler first asks that control for a stored backup and,
 * if none exists yet, saves a clone of the current settings there. It then copies the sample's
 * values property by property onto the bound object. The hyperlink handlers pass fixed targets to
 * Process.Start and touch no panel state.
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
    /// Interaction logic for ConfigFieldRegularExpressionMatch.xaml
    /// </summary>
    public partial class ConfigFieldRegularExpressionMatch : EpItemSubPanel
    {
        /// <summary>
        /// Sample templates shown by the quick examples control. Each template sets only some
        /// FieldRegExp properties: expression, test_input_text and, in some cases, name or
        /// has_multiple_values. The rest keep whatever a newly constructed FieldRegExp holds, and
        /// those values are copied too when the template is applied. So applying an example also
        /// resets remove_empty_lines, remove_line_breaks_from_input and ignore_case to those
        /// values.
        /// </summary>
        public List<QuickExamples.ExampleInfo> examples = new List<QuickExamples.ExampleInfo>
        {
            new QuickExamples.ExampleInfo { name = "Find regular expression" ,
                description = "The most basic option that also allows to obtain multiple Results with the same Regular Expression.",
                item = new FieldRegExp
                {
                    // used by the API
                    expression = @"(jane.doe@gmail.com|guayasamin@sep.com)",
                    // just used by this frontend
                    test_input_text = "From: John <not-important@gmail.com>\nTo: John <someone1@yandex.com>;\nJane <jane.doe@gmail.com>; Doe <guayasamin@sep.com\nCc: John2 <someone2@gmail.com>"
                }
            },
            new QuickExamples.ExampleInfo { name = "Capture (groups) and filter emails" ,
                description = "Examines emails messages (or attachments) to identify **specific** Regular Expressions matches, extracting their value at the same time.\n\nLike a person reading the email? but faster and 100% accurate.",
                item = new FieldRegExp
                {
                    name = "Emails for specific offices and locations",
                    // used by the API
                    expression = @"(compras|ventas|finanzas|seguro): \s*?([\w\.+]+)@([a-z0-9]+)\.com",
                    // just used by this frontend
                    test_input_text = "From: John <not-important@gmail.com>\nTo: John <someone1@yandex.com>;\nJane <jane.doe@gmail.com>; Doe <guayasamin@sep.com\nCc: John2 <someone2@gmail.com>"
                }
            },
            new QuickExamples.ExampleInfo { name = "Remove line breaks and filter email",
                description = "This example differs from the previous one in that line breaks in the test input text have been replaced with spaces which allows expressions to match when a line break occurs between strings inside the test input text.",
                item = new FieldRegExp
                {
                    // just used by this frontend
                    test_input_text = "\nLorem ipsum dolor sit amet, consectetur adipiscing elit.\n\nInterested? mail me to\n:\n<support@target.email>\n\n\nNeque porro quisquam est qui\ndolorem ipsum quia <accounting@link.email> dolor sit amet, consectetur, adipisci velit...",
                    expression = @"((?:support|accounting)@[a-z0-9]+\.email)"
                }
            },
            new QuickExamples.ExampleInfo { name = "Match characters form multiple lines",
                description = "Setting the option `Multiple Matches` will display them all but a single `Field` will be inserted in the database for each match because this option implies `Create a new Field value for each different match`.\n\nIn this example values are split across several lines (see test input text).",
                item = new FieldRegExp
                {
                    name = "Invoice file",
                    has_multiple_values = true,
                    // just used by this frontend
                    test_input_text = "\n\n  Lorem ipsum FOO\n dolor sit amet, consectetur\nadipiscing elit. \nINVOICE FILE:\ninvoice.pdf \n\n   Interested? i had attached the file called \n\n\ninvoice.pdf\nrecently. check it out\n\n\n\n",
                    // used by the API
                    expression = @"(INVOICE FILE:)\s*?([^\n]+)\n\s+?([^\n]+)"
                }
            }
        };

        public ConfigFieldRegularExpressionMatch()
        {
            // InitializeComponent has to run before the next statement, because
            // quick_examples_control is a named XAML element that is only assigned while the
            // markup is loaded.
            InitializeComponent();

            // set the available quick examples for the current field
            this.quick_examples_control.DataContext = examples;
        }
        private void hyperlink_more_information_Click(object sender, RoutedEventArgs e)
        {
            // Passes a fixed target straight to Process.Start; the returned Process is discarded
            // and nothing in this panel changes.
            Process.Start("https://syrimex.com/faq#instructions-what-are-regular-expressions");
        }

        private void hyperlink_professional_services_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("mailto://support@syrimex.com");
        }

        private void hyperlink_field_multiple_times_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://syrimex.com/faq#edit-field-question-same-email-multiple-values");
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

        private void quick_examples_control_ExampleClicked(ApiClient.Model.Item example_clicked, List<ApiClient.Model.Item> associated_items)
        {
            // Both type tests are needed before the casts below. If either object is of another
            // type, or null, the handler leaves the settings untouched, and the later casts to
            // FieldRegExp cannot yield null.
            if (!(this.DataContext is FieldRegExp) || !(example_clicked is FieldRegExp))
            {
                return;
            }
            {
                // before first time setting item data check if we must create the backup
                if (this.quick_examples_control.GetOriginalSettings() == null)
                {
                    // The backup is taken only while GetOriginalSettings still returns null. After
                    // several examples are clicked in a row, the stored copy still holds the
                    // user's settings from before the first click rather than an earlier example's
                    // values.
                    this.quick_examples_control.SaveOriginalSettings(

                        ObjectCloner.CloneItem(DataContext as FieldRegExp), null
                    );
                }

                // copy all the settings to the original date context
                // keeping the id and the original parent id

                var settings = DataContext as FieldRegExp;
                var clicked_item = example_clicked as FieldRegExp;

                // Values are written onto the bound object instead of replacing DataContext, so
                // the object keeps its identity and every property not assigned in this block
                // keeps its current value.
                settings.expression = clicked_item.expression;

                // A blank or whitespace-only name in the template leaves the current name alone.
                // Applying the first or third example keeps whatever name the user typed, while
                // the second and fourth replace it.
                if (!string.IsNullOrWhiteSpace(clicked_item.name))
                {
                    settings.name = clicked_item.name;
                }

                settings.remove_empty_lines = clicked_item.remove_empty_lines;
                settings.remove_line_breaks_from_input = clicked_item.remove_line_breaks_from_input;
                settings.has_multiple_values = clicked_item.has_multiple_values;
                settings.ignore_case = clicked_item.ignore_case;
                // The template's sample text replaces whatever test input the user had entered.
                settings.test_input_text = clicked_item.test_input_text;
            }
        }
    }
}
