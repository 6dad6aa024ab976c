/*
 * Lets the user pick how a parse-field action captures its text, and shows the matching settings
 * panel. Choosing a capture method maps its field type to a panel type and swaps that panel into
 * field_capture_method_panel_place_holder. It then replaces the action's field with a default
 * field of the new type that keeps the common flags and database ids. Panels and fields set aside
 * on a switch go into panel_cache and are reused when that method is chosen again.
 * UserControl_DataContextChanged makes sure a field exists and selects its method, and a context
 * menu fills in the source field.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using FontAwesome5;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.Tabs.Fields;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using ICSharpCode.AvalonEdit;

namespace EmailParserFrontendApp.Tabs.Actions
{
    /// <summary>
    /// Interaction logic for WpfFramework.Code/ActionParseFieldPanel.xaml
    /// </summary>
    public partial class ActionParseFieldPanel : EpItemSubPanel
    {
        // cached versions of field capture method panels
        List<Tuple<Field, Control>> panel_cache = new List<Tuple<Field, Control>>();

        public ActionParseFieldPanel()
        {
            InitializeComponent();
        }

        private void link_combobox_get_fields_from_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Does two separate steps: swapping the panel, then swapping the action's field. Example:
        /// an action holding a FieldRegExp that is switched to the starts-with method gets
        /// ConfigFieldStartsAfterContinuesUntil inside a ScrollViewer. It also gets a new
        /// FieldStartsWithContinuesUntil that keeps the regex field's id and common flags, and
        /// takes the typed name and source.
        /// </summary>
        private void combobox_text_capture_method_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Nothing happens when the selection was cleared or no action is bound yet; the rest
            // of the handler casts DataContext to ActionParseField.
            if (e.AddedItems.Count == 0) return;
            if (this.DataContext == null) return;

            // the field type requested by the selected capture method
            Type required_field_type = (e.AddedItems[0] as ComboBoxItem).Tag as Type;

            // next get the required panel if needed
            Type required_field_type_panel_type;

            // Each of these five field types has its own configuration panel type; any other type
            // maps to null, meaning no panel.
            if (required_field_type == typeof(FieldStartsWithContinuesUntil))
            {
                required_field_type_panel_type = typeof(ConfigFieldStartsAfterContinuesUntil);
            }
            else if (required_field_type == typeof(FieldRegExp))
            {
                required_field_type_panel_type = typeof(ConfigFieldRegularExpressionMatch);
            }
            else if (required_field_type == typeof(FieldHTMLTag))
            {
                required_field_type_panel_type = typeof(ConfigFieldHTMLTag);
            }
            else if (required_field_type == typeof(FieldFilteringAndReplacing))
            {
                required_field_type_panel_type = typeof(ConfigFieldTextFilteringAndReplacing);
            }
            else if (required_field_type == typeof(FieldScriptCS))
            {
                required_field_type_panel_type = typeof(ConfigFieldScriptCS);
            }
            else
            {
                required_field_type_panel_type = null;
            }

            // get the the type of the remaining panel
            Type current_field_type_panel_type = null;
            // The current panel type is read from the placeholder's first child. Non-script panels
            // sit inside a ScrollViewer, so its Content is unwrapped to get a type comparable with
            // the mapped one. An empty placeholder gives null.
            if (field_capture_method_panel_place_holder.Children.Count > 0)
            {
                if (field_capture_method_panel_place_holder.Children[0] is System.Windows.Controls.ScrollViewer)
                {
                    current_field_type_panel_type = (field_capture_method_panel_place_holder.Children[0] as System.Windows.Controls.ScrollViewer).Content.GetType();
                }
                else
                {
                    current_field_type_panel_type = field_capture_method_panel_place_holder.Children[0].GetType();
                }
            }

            // check if we already have a cached version of this control
            var cached_control = panel_cache.FirstOrDefault(e1 => e1.Item1.GetType() == required_field_type);

            // replace the current panel
            if (required_field_type_panel_type != current_field_type_panel_type)
            {

                // Before a different panel replaces the current one, the action's field and the
                // placeholder's child are stored in panel_cache when the Exists check finds no
                // entry. For non-script panels that child is the ScrollViewer wrapper.
                if (this.DataContext is FieldEmpty) { }
                else if (current_field_type_panel_type != null)
                {
                    // make sure it is not already in the cache 
                    if (!this.panel_cache.Exists(p => p.Item1.GetType() == this.DataContext.GetType()))
                    {
                        this.panel_cache.Add(new Tuple<Field, System.Windows.Controls.Control>((this.DataContext as ActionParseField).field, field_capture_method_panel_place_holder.Children[0] as System.Windows.Controls.Control));
                    }
                }
                // With no cached entry for this method, a new panel is created from the mapped
                // type with Activator.CreateInstance, which needs a parameterless constructor.
                if (cached_control == null)
                {
                    field_capture_method_panel_place_holder.Children.Clear();
                    UserControl new_configuration_panel = Activator.CreateInstance(required_field_type_panel_type) as UserControl;
                    // The panel edits the action's field, whichever field the action holds.
                    new_configuration_panel.SetBinding(DataContextProperty, "field");

                    // ConfigFieldScriptCS is added bare, while every other panel gets a margin of
                    // 3 and a ScrollViewer; the type detection above depends on this wrapping.
                    if (new_configuration_panel is ConfigFieldScriptCS == true)
                    {
                        field_capture_method_panel_place_holder.Children.Add(new_configuration_panel);
                    }
                    else
                    {
                        new_configuration_panel.Margin = new Thickness(3);

                        ScrollViewer scroller = new ScrollViewer();
                        scroller.Content = new_configuration_panel;

                        field_capture_method_panel_place_holder.Children.Add(scroller);
                    }
                }
                else
                {
                    // A cached entry brings back the exact control stored earlier, with whatever
                    // state it kept.
                    field_capture_method_panel_place_holder.Children.Clear();
                    field_capture_method_panel_place_holder.Children.Add(cached_control.Item2);
                }
            }


            // The field is replaced only when its type differs from the selected method, so
            // reselecting the current method keeps the field as it is. This test runs even when no
            // panel was swapped.
            if ((this.DataContext as ActionParseField).field.GetType() != required_field_type)
            {
                if (cached_control == null)
                {
                    // A fresh field starts from the CreateEmptyFieldOfType defaults, then takes
                    // the name and source text typed in this panel.
                    Field next_field = CreateEmptyFieldOfType(required_field_type);
                    next_field.name = textbox_field_name.Text;
                    // For an HTML tag field whose name box reads "Entire Email", the source is set
                    // to "Entire Email" instead of the source box's text.
                    if (next_field is FieldHTMLTag == true && textbox_field_name.Text.Equals("Entire Email") == true)
                    {
                        next_field.get_field_from = "Entire Email";
                    }
                    else
                    {
                        next_field.get_field_from = textbox_capture_text_from.Text;
                    }

                    // copy parameters characteristic parameters
                    if (this.DataContext != null)
                    {
                        if (this.DataContext is ActionParseField && (this.DataContext as ActionParseField).field != null)
                        {
                            var origin_field = (this.DataContext as ActionParseField).field;

                            // Only the options shared by all field types are copied; type-specific
                            // settings, such as a regex expression, start from their defaults.
                            next_field.remove_empty_lines = origin_field.remove_empty_lines;
                            next_field.remove_line_breaks_from_input = origin_field.remove_line_breaks_from_input;
                            next_field.ignore_case = origin_field.ignore_case;
                            next_field.trim_output = origin_field.trim_output;
                            next_field.has_multiple_values = origin_field.has_multiple_values;
                            next_field.convert_html_to_plain_text = origin_field.convert_html_to_plain_text;

                            // also transfer database id etc.
                            next_field.id = origin_field.id;
                            next_field.belongs_to_the_parser_id = origin_field.belongs_to_the_parser_id;

                        }
                    }

                    (this.DataContext as ActionParseField).field = next_field;
                }
                else
                {
                    // A cached field keeps the type-specific settings it had before the switch,
                    // but takes the current name and source text.
                    cached_control.Item1.name = textbox_field_name.Text;
                    cached_control.Item1.get_field_from = textbox_capture_text_from.Text;
                    (this.DataContext as ActionParseField).field = cached_control.Item1;
                }
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            // make sure the field of the action is never null
            if (this.DataContext != null)
            {
                if (this.DataContext is ActionParseField)
                {
                    ActionParseField action = this.DataContext as ActionParseField;
                    // A FieldEmpty stands in for a missing field, so the type lookup on the next
                    // line and the selection handler's casts always have an object to read.
                    if (action.field == null)
                    {
                        action.field = new FieldEmpty();
                    }
                    // Shows the field's capture method, which brings up its panel.
                    combobox_text_capture_method.SelectedValue = action.field.GetType();
                }
            }

        }

        /// <summary>
        /// Builds a field of the given type with neutral defaults: all common flags off except
        /// ignore_case, an empty name, and "Entire Email" as the source. Any type not listed,
        /// including null, falls through to a FieldEmpty with the same common defaults.
        /// </summary>
        private Field CreateEmptyFieldOfType(Type type)
        {
            if (type == typeof(FieldStartsWithContinuesUntil))
            {
                // Starts-with default: the start is matched on text, and the capture ends at the
                // end of the line; both line and character positions start at 1.
                return new FieldStartsWithContinuesUntil()
                {
                    // common parameters
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,
                    name = "",
                    get_field_from = "Entire Email",

                    // specific field paramters
                    start_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text,
                    start_delimiter = "",
                    start_line_pos = 1,
                    start_char_pos = 1,

                    end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.end_of_line,
                    end_delimiter = "",
                    end_line_pos = 1,
                    end_char_pos = 1,
                };
            }
            else if (type == typeof(FieldFilteringAndReplacing))
            {
                // Every filtering and replacing option starts switched off, with empty search and
                // replacement texts.
                return new FieldFilteringAndReplacing()
                {
                    // common parameters
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,
                    name = "",
                    get_field_from = "Entire Email",

                    // specific field paramters
                    remove_blank_lines = false,
                    remove_all_line_breaks = false,
                    replace_the_following_text = false,
                    replace_the_following_text_text = "",
                    replace_the_following_text_text_is_wildcard_expression = false,
                    replace_the_following_text_with_this_text = "",
                    replace_any_of_the_following_characters = false,
                    replace_any_of_the_following_characters_text = "",
                    replace_any_of_the_following_characters_with_this_text = "",
                    uppercase_the_text = false,
                    lowercase_the_text = false,
                };
            }
            else if (type == typeof(FieldRegExp))
            {
                return new FieldRegExp()
                {
                    // common parameters
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,
                    name = "",

                    // specific field paramters
                    expression = "",
                    get_field_from = "Entire Email",
                };
            }
            else if (type == typeof(FieldHTMLTag))
            {
                // The tag field starts with include_tag_in_output on and an empty, non-null
                // ObservableCollection of CSS name/value pairs.
                return new FieldHTMLTag()
                {
                    // common parameters
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,
                    name = "",

                    // specific field paramters
                    include_tag_in_output = true,
                    tag_type = "",
                    tag_class = "",
                    tag_id = "",
                    css_property_name_values = new System.Collections.ObjectModel.ObservableCollection<FieldHTMLTag.NameValueTuple>(),
                    get_field_from = "Entire Email",
                };
            }
            else if (type == typeof(FieldScriptCS))
            {
                // The script field is seeded with the sample C# script from the app's resources
                // instead of an empty script.
                return new FieldScriptCS()
                {
                    // common parameters
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,
                    name = "",
                    get_field_from = "Entire Email",

                    // specific field paramters
                    script = Properties.Resources.SampleScriptFieldCS
                };
            }

            return new FieldEmpty()
            {
                // common parameters
                remove_empty_lines = false,
                remove_line_breaks_from_input = false,
                ignore_case = true,
                trim_output = false,
                has_multiple_values = false,
                convert_html_to_plain_text = false,
                name = "",

                // get_field_from 
                get_field_from = "Entire Email"
            };
        }

        /// <summary>
        /// The button opens its context menu directly, so a plain click shows the list of fields.
        /// </summary>
        private void button_insert_place_holder_Click(object sender, RoutedEventArgs e)
        {
            this.button_insert_place_holder.ContextMenu.IsOpen = true;
        }

        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            // initialize the list of available fields
            try
            {
                // The menu's first visual child is taken to be an AvailableFieldsListPanel. Its
                // DataContext is set to null before the action is assigned, so the list rebinds
                // even when the same action is set again, and FieldSelected is registered as its
                // callback. Any exception, such as a NullReferenceException when that child is of
                // another type, is swallowed.
                var container = VisualTreeHelper.GetChild(sender as ContextMenu, 0) as AvailableFieldsListPanel;
                container.DataContext = null;
                container.DataContext = this.DataContext;
                container.selected_field_callback = new AvailableFieldsListPanel.SelectedFieldCallbackType(this.FieldSelected);
            }
            catch { }

        }

        /// <summary>
        /// Closes the menu first, then writes the chosen field name into both the source text box
        /// and the field's get_field_from. Any exception, such as when DataContext is not an
        /// ActionParseField, is swallowed.
        /// </summary>
        private void FieldSelected(string field_name)
        {
            try
            {
                this.button_insert_place_holder.ContextMenu.IsOpen = false;
                this.textbox_capture_text_from.Text = field_name;
                (this.DataContext as ActionParseField).field.get_field_from = field_name;
            }
            catch { }
        }
    }
}
