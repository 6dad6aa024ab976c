/*
 * Lets the user edit one parsing field of a parser. When the DataContext becomes a Field subclass,
 * the code shows the matching test area, loads a configuration sub-panel for that field type and
 * fills the "capture from" combobox with fixed email parts plus the other fields of the same
 * parser. Choosing another capture method swaps the DataContext for a field object of that type,
 * either one cached earlier or a new one with default values, and writes it into the shared
 * ItemsStore.fields list in place of the old object; setting the DataContext raises
 * DataContextChanged again, which rebuilds the view. The panel subscribes to ItemsStore.fields
 * changes once and unsubscribes in Closing, which also closes the sub-panel and both test areas.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using EmailParserFrontendApp.Tabs.Fields;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;

namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    /// Interaction logic for PanelField.xaml
    /// </summary>
    public partial class PanelField : EpItemPanel
    {

        /// <summary>
        /// Field objects of other types that this panel's DataContext held before the user switched
        /// capture method. The selection handler looks here first for an object of the requested
        /// type, so settings entered in it come back when the user switches back to that type.
        /// Entries are added by reference and looked up by exact runtime type.
        /// </summary>
        private List<Field> field_cache = new List<Field>();
        /// <summary>
        /// Guards the CollectionChanged subscription so that repeated DataContext changes add the
        /// handler only once. Closing removes the handler but does not reset this flag.
        /// </summary>
        private bool already_subscribed_to_field_list_changes = false;
        public PanelField()
        {

            InitializeComponent(); 

        }

        /// <summary>
        /// Runs on every DataContext change, including the ones the capture-method handler triggers
        /// itself. It ignores values that are not a Field and puts the new object into the old
        /// object's slot in the shared list. It then sets the layout for the concrete field type,
        /// swaps the sub-panel only when the sub-panel type differs, and queues a combobox refresh
        /// through Dispatcher.BeginInvoke, so the refresh runs after this handler returns. Any
        /// exception in these steps is swallowed.
        /// </summary>
        private void EpItemPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {

             // A null or non-Field value leaves the current layout and sub-panel untouched.
             if (!(e.NewValue is Field))
                 return;

                Field field = DataContext as Field;

                // Captured for the deferred combobox refresh at the end, which selects the stored
                // fields that carry this parser's id.
                Parser parent_parser = ItemsStore.parsers.FirstOrDefault(ep => ep.id == field.belongs_to_the_parser_id);

                // notify list item control mean time about changed data
                if (e.OldValue != null && e.OldValue is Field)
                {
                   // On a capture-method switch that builds a new object, the slot is replaced
                   // here. When a cached object is reused, the selection handler has already
                   // replaced the slot, so the old object is no longer in the list and nothing
                   // happens here.
                   int itemstorefieldindex= ItemsStore.fields.IndexOf(e.OldValue as Field);

                    // -1 also covers a field that has not been added to the shared list yet.
                    if( itemstorefieldindex!=-1)
                        ItemsStore.fields[itemstorefieldindex]= e.NewValue as Field;

                }


                // for some reason we need to resubscribe to this event, after a new field is set
                if (!already_subscribed_to_field_list_changes)
                {
                    // Fields_CollectionChanged keeps the combobox entries in step when fields of
                    // the parser are added, removed or replaced.
                    ItemsStore.fields.CollectionChanged += Fields_CollectionChanged;
                    already_subscribed_to_field_list_changes = true;
                }


                // request single line of text or multi line text
                if (DataContext is FieldStartsWithContinuesUntil)
                {

                    // Text-based types show the text test area and its header and the capture-from
                    // combobox with its label. They give the test column a width of 3 star and
                    // show the splitter, and they keep the name grid in one column. The same
                    // settings repeat for each text type below.
                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 1);
                }
                // request single line of text or multi line text
                else if (DataContext is FieldRegExp)
                {
                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 1);
                }
                // request single line of text or multi line text
                else if (DataContext is FieldHTMLTag)
                {

                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 1);
                }
                // request file name and filesize
                else if (DataContext is FieldAttachmentReader)
                {
                    // Attachment readers work on attachments only. They show the attachment test
                    // area and its header and hide the capture-from combobox and its label.
                    this.testing_area_for_text_fields.Visibility = Visibility.Collapsed;
                    this.testing_area_for_attachments.Visibility = Visibility.Visible;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Collapsed;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Visible;

                    // hide fields => this datatype works only on attachments
                    combobox_capture_field_from.Visibility = Visibility.Collapsed;
                    this.textblock_capture_text_from.Visibility = Visibility.Collapsed;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    // Here the name grid spans 3 columns, where the text types use 1.
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 3);
                }
                // request single line of text or multi line text
                else if (DataContext is FieldFilteringAndReplacing)
                {
                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty,1);

                }
                // request single line of text or multi line text
                else if (DataContext is FieldScriptCS)
                {
                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 1);
                }
                // request single line of text or multi line text
                else if (DataContext is FieldScriptJS)
                {
                    this.testing_area_for_text_fields.Visibility = Visibility.Visible;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Visible;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Visible;
                    this.textblock_capture_text_from.Visibility = Visibility.Visible;

                    this.test_column.Width = new GridLength(3, GridUnitType.Star);
                    this.splitter_main_window.Visibility = Visibility.Visible;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 1);
                }
                else if (DataContext is FieldEmpty)
                {

                    // FieldEmpty collapses both test areas, both headers and the capture-from
                    // controls. It also hides the splitter and sizes the test column to its
                    // content. The switch below has no case for FieldEmpty, so no sub-panel is
                    // created and the combobox is not refreshed for it.
                    this.testing_area_for_text_fields.Visibility = Visibility.Collapsed;
                    this.testing_area_for_attachments.Visibility = Visibility.Collapsed;

                    this.grid_test_area_header_text_field.Visibility = Visibility.Collapsed;
                    this.grid_test_area_header_attachment.Visibility = Visibility.Collapsed;

                    combobox_capture_field_from.Visibility = Visibility.Collapsed;
                    this.textblock_capture_text_from.Visibility = Visibility.Collapsed;

                    this.test_column.Width = GridLength.Auto;
                    this.splitter_main_window.Visibility = Visibility.Collapsed;
                    grid_for_textbox_field_name.SetValue(Grid.ColumnSpanProperty, 3);
                }
                else
                    return;

                // Maps each field type to the type of its configuration sub-panel. FieldEmpty and
                // any other type reach the default case and return.
                Type required_field_type = null;

                switch (DataContext)
                {
                    case FieldStartsWithContinuesUntil f_starts:
                        {
                            required_field_type = typeof(ConfigFieldStartsAfterContinuesUntil);
                            break;
                        }
                    case FieldRegExp f_regexp:
                        {
                            required_field_type = typeof(ConfigFieldRegularExpressionMatch);
                            break;
                        }
                    case FieldHTMLTag f_html_tag:
                        {
                            required_field_type = typeof(ConfigFieldHTMLTag);
                            break;
                        }
                    case FieldAttachmentReader f_attachment:
                        {
                            required_field_type = typeof(ConfigFieldAttachmentReader);
                            break;
                        }
                    case FieldFilteringAndReplacing f_filtering:
                        {

                            required_field_type = typeof(ConfigFieldTextFilteringAndReplacing);
                            break;
                        }

                    case FieldScriptCS f_script_cs:
                        {

                            required_field_type = typeof(ConfigFieldScriptCS);
                            break;
                        }
                    case FieldScriptJS f_script_js:
                        {

                            required_field_type = typeof(ConfigFieldScriptJS);
                            break;
                        }
                    default:
                        return;
                }


                // Stays null while the placeholder is empty. A null never equals a required type,
                // so the first non-empty field always creates a sub-panel.
                Type existing_type = null;


                // Only the first child is inspected; after a swap the placeholder holds exactly
                // one child.
                if (field_capture_method_panel_place_holder.Children.Count > 0)
                {

                    // if this sub panel is a ScrollViewer then it's Content contains the reference to the actual panel form
                    if (field_capture_method_panel_place_holder.Children[0] is ScrollViewer)

                        existing_type = ((field_capture_method_panel_place_holder.Children[0] as ScrollViewer).Content).GetType();
                    else
                        existing_type = field_capture_method_panel_place_holder.Children[0].GetType();

                }

                // When the type matches, the existing sub-panel is kept. No DataContext is set on
                // it here, so it follows the panel's new DataContext through WPF inheritance, and
                // it is not rebuilt when the user moves between fields of the same type.
                if (required_field_type != existing_type)
                {
                    // Activator needs a public parameterless constructor on each sub-panel type.
                    // The as-cast yields null for a type that is not an EpItemSubPanel.
                    EpItemSubPanel sub_panel = Activator.CreateInstance(required_field_type) as EpItemSubPanel;

                    // The current sub-panel gets its Closing call before Clear detaches it from
                    // the placeholder.
                    EpItemSubPanel old_sub_panel = GetChildOfType<EpItemSubPanel>(field_capture_method_panel_place_holder);
                    if (old_sub_panel != null)
                        old_sub_panel.Closing();

                    field_capture_method_panel_place_holder.Children.Clear();

                    // CS Script field sub type panel doesn't get wrapped inside a ScrollViewer
                    if (sub_panel is ConfigFieldScriptCS)
                    {

                        // The C# script panel goes directly into the placeholder, with no added
                        // margin and no outer scrolling.
                        int added_item_index = field_capture_method_panel_place_holder.Children.Add(sub_panel);


                    }
                    else
                    {

                        // set margin to something similar to add a padding
                        sub_panel.Margin = new Thickness(3);

                        // The vertical scrollbar appears only when the sub-panel is taller than
                        // the space the placeholder gives it.
                        ScrollViewer sv = new ScrollViewer();
                        sv.Content = sub_panel;
                        sv.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

                        // add this control as child
                        field_capture_method_panel_place_holder.Children.Add(sv);

                    }
                    // Once a capture-method panel is shown, the hint asking the user to choose a
                    // field type is hidden; none of the code shown makes it visible again.
                    this.textblock_choose_a_field_type_hint.Visibility = Visibility.Collapsed;

                }

                // get a list of the fields of the parent parser
                // when the user modifies teh combobox_text_capture_method we modify the DataContext to point to a new object back into this function and populate the get_fields_from   list
                var deferred_call= Dispatcher.BeginInvoke((Action)(() =>
                {

                    //  as we sort this from the edit pop up field list, we don't have to sort the full list as long as the order of the fields in this list is correct
                    // this limits us on field modification and view loading if we have a long list of fields
                    PopulateComboboxGetFieldsFrom(from f in ItemsStore.fields where f.belongs_to_the_parser_id == parent_parser.id select f);


                }));

            }
            catch { }
        }

        /// <summary>
        /// Closes the base panel first, then removes the CollectionChanged handler, then closes the
        /// current sub-panel and both test areas. All of this runs in one try block, so an
        /// exception in any step skips the steps after it.
        /// </summary>
        public override void Closing()
        {
            try
            {
                base.Closing();

                var field = DataContext as Field;

                // remove event receiver for field vm updates in other vms and
                var parent_parser = ItemsStore.parsers.First(ep => ep.id == field.belongs_to_the_parser_id);
                // Without this, the shared list would keep calling Fields_CollectionChanged on
                // this panel after it is closed.
                ItemsStore.fields.CollectionChanged -= Fields_CollectionChanged;

                // inform child panels to dispose everything
                EpItemSubPanel sub_child_panel = GetChildOfType<EpItemSubPanel>(field_capture_method_panel_place_holder);
                if (sub_child_panel != null)
                    sub_child_panel.Closing();



                // Both test areas are closed whether or not they are currently visible.
                testing_area_for_attachments.Closing();
                testing_area_for_text_fields.Closing();
                
                             

            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the capture-from list whenever the shared field list changes, except for a
        /// Replace whose first new item has the id of this panel's field. That replacement is this
        /// same field being swapped by a capture-method change, not a change to the other fields.
        /// The DataContextChanged handler queues its own refresh for such a swap.
        /// </summary>
        private void Fields_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

         // don't populate the add/edit field list with the fields which have been changed
            if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // Replace events carry both item lists. Only the first new item is checked,
                // because the swaps made in this panel replace one item at a time.
                if (e.NewItems.Count > 0 && e.OldItems.Count > 0)
                {
                    if (e.NewItems[0] is Field && this.DataContext is Field)
                    {
                        // Example: field 7 is switched from a regular expression field to an HTML
                        // tag field. Slot 7 is replaced with an object that keeps id 7, the ids
                        // match and no rebuild happens.
                        if ((e.NewItems[0] as Field).id == (this.DataContext as Field).id)
                        { 
                            return;
                        }
                    }
                }
            }

            // Any other change rebuilds the list from the fields of the same parser in the
            // collection that raised the event.
            if (sender is ObservableCollection<Field>)
                PopulateComboboxGetFieldsFrom((sender as ObservableCollection<Field>).Where(f => f.belongs_to_the_parser_id == (this.DataContext as Field).belongs_to_the_parser_id));

        }

        /// <summary>
        /// Builds the grouped combobox items: the twelve fixed email parts, then every field passed
        /// in that has a non-empty name other than the current field's name, so a field cannot
        /// capture from itself. Afterwards it restores the earlier selection by comparing
        /// actual_field_name with the previous SelectedValue. Exceptions are swallowed, leaving the
        /// combobox as it was.
        /// </summary>
        private void PopulateComboboxGetFieldsFrom(IEnumerable<Field> other_fields)
        {
            try
            {
                
                // The earlier selection is read before ItemsSource is replaced. The new items are
                // new objects, so the old selection cannot carry over on its own.
                string selected_value;

                // get already selected Field Name so we can select it the next time
                if (combobox_capture_field_from.SelectedValue != null &&  combobox_capture_field_from.SelectedValue is string)
                    selected_value = combobox_capture_field_from.SelectedValue as string;
                else
                    selected_value = null;
                


                // The fixed entries use the same text for the displayed and the actual name and
                // share one category.
                var get_fields_from_items = new List<ComboboxGetFieldsFromItem>
            {
                new ComboboxGetFieldsFromItem { displayed_name = "Main", actual_field_name = "Main", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "Title", actual_field_name = "Title", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "HTML Text", actual_field_name = "HTML Text", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "HTML", actual_field_name = "HTML", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "From", actual_field_name = "From", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "From Name", actual_field_name = "From Name", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "From Address", actual_field_name =  "From Address", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "To", actual_field_name = "To", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "To Name", actual_field_name = "To Name", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "To Address", actual_field_name = "To Address", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "ReplyTo", actual_field_name = "ReplyTo", category = "Capture fields from" },
                new ComboboxGetFieldsFromItem { displayed_name = "Headers", actual_field_name = "Headers", category = "Capture fields from" }
            };

                // The category that groups the parser's other fields under their own header in the
                // combobox.
                string fields_from_other_category = "016-Capture fields from another field";

                foreach (Field element in other_fields)
                {
                    // string.Equals is ordinal and case-sensitive. With fields "Total" and "total"
                    // and the current field named "Total", only "total" is added.
                    if (element.name.Length > 0 && !(DataContext as Field).name.Equals(element.name))
                    {
                        get_fields_from_items.Add(new ComboboxGetFieldsFromItem { displayed_name = element.name, actual_field_name = element.name, category = fields_from_other_category });
                    }

                }


                try
                {
                    // PropertyGroupDescription groups the view by the category property. No sort
                    // is set, so the groups follow item order and the fixed email parts come
                    // first.
                    ListCollectionView view = new ListCollectionView(get_fields_from_items);
                    view.GroupDescriptions.Add(new PropertyGroupDescription("category"));
                    combobox_capture_field_from.ItemsSource = view;



                    // With no earlier string selection, the rebuilt combobox starts with nothing
                    // selected.
                    if (selected_value != null)
                    {

                        // If the earlier value is no longer among the items, for example a field
                        // that was removed or renamed, the loop finds no match and nothing is
                        // selected.
                        foreach (ComboboxGetFieldsFromItem cb_field_item in combobox_capture_field_from.Items)
                        {
                            if (cb_field_item.actual_field_name.Equals(selected_value))
                            {
                                combobox_capture_field_from.SelectedItem = cb_field_item;

                                break;

                            }
                        }
                    }
                }
                catch { }

            }
            catch { }
        }







        /// <summary>
        /// Switches the edited field to the capture method the user picked. Each ComboBoxItem
        /// carries the target Field subclass in its Tag. The current object is cached, then a
        /// cached object of the target type is reused or a new default one is built, with the name,
        /// source and shared options carried over. That object becomes the DataContext and replaces
        /// the old one in the shared list.
        /// </summary>
        private void combobox_text_capture_method_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection (no added item) or a missing DataContext leaves everything as it
            // is.
            if (e.AddedItems.Count == 0 || DataContext == null)
                return;


            // User modified the field scraping method. We have change the object behind this control
            var required_field_type = (e.AddedItems[0] as ComboBoxItem).Tag as Type;

            // we don't need to keep a copy of this object in case we created a new one until we save this field
            Field preserved_field_object = field_cache.FirstOrDefault(e1 => e1.GetType() == required_field_type);

            // Picking the type the field already has changes nothing, so the cache and the shared
            // list stay as they are.
            if (DataContext.GetType() != required_field_type) // is it necessary to replace the field object with a different one??
            {

                // if ajemt field not in cade=che yet, then add it to cache to be able to reuse hit in the current iteration
                if (!field_cache.Exists(f => f == DataContext as Field))
                    field_cache.Add(DataContext as Field);

             
                // No cached object of the target type exists yet, so a new one is built from the
                // type's defaults.
                if (preserved_field_object == null)
                {
                    // reuse name from previous field
                    var new_field = CreateEmptyFieldOfType(required_field_type);                    
                    // The name is taken from the name text box rather than from the old object.
                    new_field.name = textbox_field_name.Text;


                    // A new HTML tag field always ends up reading from "HTML": either the default
                    // from CreateEmptyFieldOfType stays, or "HTML" is set when the combobox shows
                    // "HTML Text". It keeps the old test input text.
                    if (new_field is FieldHTMLTag)
                    {
                        new_field.test_input_text = (DataContext as Field).test_input_text;

                        // fix the get_fields_from value if previous field object was a "html filter" type field, which had set itself as get from field...
                        if ("HTML Text".Equals(combobox_capture_field_from.SelectedValue as string))
                            new_field.get_field_from = "HTML";
                      
                    }
                    else if (!(new_field is FieldAttachmentReader))
                    {
                        // Other text types take the current combobox choice, which is null when
                        // nothing is selected. A new attachment reader skips this and keeps its
                        // "Main" default and empty test text.
                        new_field.get_field_from = combobox_capture_field_from.SelectedValue as string;
                        new_field.test_input_text = (DataContext as Field).test_input_text;
                    }
                 





                    // Shared options are copied from the old object. The id and parser id are
                    // copied too, so the new object stands for the same stored field.
                    if (DataContext != null)
                        if (DataContext is Field)
                        {
                            var dc_as_field = DataContext as Field;

                            // preserve this field configuration item when we replace it with a different one
                            new_field.group_number = dc_as_field.group_number;


                            new_field.remove_empty_lines = dc_as_field.remove_empty_lines;
                            new_field.remove_line_breaks_from_input = dc_as_field.remove_line_breaks_from_input;
                            new_field.ignore_case = dc_as_field.ignore_case;
                            new_field.trim_output = dc_as_field.trim_output;
                            new_field.has_multiple_values = dc_as_field.has_multiple_values;
                            new_field.convert_html_to_plain_text = dc_as_field.convert_html_to_plain_text;
                            // Fields_CollectionChanged compares this id to recognise the swap and
                            // skip its rebuild.
                            new_field.id = dc_as_field.id;
                            new_field.belongs_to_the_parser_id = dc_as_field.belongs_to_the_parser_id;
                            new_field.enabled = dc_as_field.enabled;
                        }

                    // now set new datacontext
                    DataContext = new_field;

                    // no we need to replace the object with the pointer to class Field in the global list
                    if (DataContext != null)
                        if (DataContext is Field)
                        {

                            // Assigning the DataContext has already raised DataContextChanged,
                            // which put new_field into the old object's slot. This lookup
                            // therefore finds new_field itself.
                            int index = ItemsStore.fields.IndexOf(DataContext as Field);


                            // could be -1 if this is a new field, which isn't added to field storage yet
                            if (index != -1)
                                ItemsStore.fields[index] = new_field;

                        }


                }
                else
                {

                    // Only the name, get_field_from and group_number are refreshed on a reused
                    // object. Its other options keep the values they had when it was cached.
                    preserved_field_object.name = textbox_field_name.Text;

                    if (preserved_field_object is FieldAttachmentReader)
                    {
                        // Attachment readers get "Main", the same value CreateEmptyFieldOfType
                        // gives them.
                        preserved_field_object.get_field_from = "Main"; // this is dummy, not used in json output
                    }
                    else
                    {
                        preserved_field_object.get_field_from = combobox_capture_field_from.SelectedValue as string;
                    }

                    
                    if (DataContext != null)
                        if (DataContext is Field)
                        {

                            preserved_field_object.group_number = (DataContext as Field).group_number;
                        
                            // Here the shared list is updated before the DataContext changes, so
                            // the DataContextChanged handler no longer finds the old object and
                            // leaves the list alone.
                            int index = ItemsStore.fields.IndexOf(DataContext as Field);
                            if( index!=-1)
                                    ItemsStore.fields[index] = preserved_field_object;

                        }

                    // Raises DataContextChanged, which sets the layout, swaps the sub-panel and
                    // queues the combobox refresh for the reused object.
                    this.DataContext = preserved_field_object;
                }


            }


        }

        /// <summary>
        /// Builds a new field of the given type with default settings. Every variant sets
        /// ignore_case to true, the other shared flags to false and the name to empty. The source
        /// is "HTML Text", except "HTML" for HTML tag fields and "Main" for attachment readers.
        /// Script fields start with the sample script from the resources, and C# script fields also
        /// get an empty assembly list. Any unmatched type yields a FieldEmpty. Only
        /// FieldStartsWithContinuesUntil sets enabled explicitly; the other types keep whatever
        /// their class gives it.
        /// </summary>
        private Field CreateEmptyFieldOfType(Type type)
        {

            if (type == typeof(FieldStartsWithContinuesUntil))
                return new FieldStartsWithContinuesUntil()
                {
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                    convert_html_to_plain_text = false,                    
                    enabled = true,
                    name = "",                    
                    get_field_from = "HTML Text",
                    start_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text,
                    start_delimiter = "",
                    start_line_pos = 1,
                    start_char_pos = 1,
                    end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.end_of_line,
                    end_delimiter = "",
                    end_line_pos = 1,
                    end_char_pos = 1

                };
            // All filtering and replacing options start switched off, with empty texts.
            if (type == typeof(FieldFilteringAndReplacing))
                return new FieldFilteringAndReplacing()
                {
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,                    
                    convert_html_to_plain_text = false,                    
                    name = "",
                    get_field_from = "HTML Text",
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
                    lowercase_the_text = false




                };
            else if (type == typeof(FieldRegExp))
                return new FieldRegExp()
                {
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    trim_output = false,
                    has_multiple_values = false,                  
                    convert_html_to_plain_text = false,                    
                    name = "",
                    expression = "",
                    ignore_case = true,
                    get_field_from = "HTML Text",
                };
            else if (type == typeof(FieldHTMLTag))
                return new FieldHTMLTag()
                {
                    html_capture_method = HTMLCaptureMethod.XPath,
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,                    
                    convert_html_to_plain_text = false,                    
                    name = "",
                    include_tag_in_output = true,
                    tag_type = "",
                    tag_class = "",
                    tag_id = "",
                    css_property_name_values = new System.Collections.ObjectModel.ObservableCollection<FieldHTMLTag.NameValueTuple>(),
                    get_field_from = "HTML",
                };
            else if (type == typeof(FieldAttachmentReader))
                return new FieldAttachmentReader
                {                    
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                 
                   
                    convert_html_to_plain_text = false,                    
                    name = "",
                    get_field_from = "Main", //dummy, not used in this case
                };
            else if (type == typeof(FieldScriptCS))
                return new FieldScriptCS
                {                   
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,
                  
                    convert_html_to_plain_text = false,
                    referenced_assemblies = new System.Collections.ObjectModel.ObservableCollection<string>(),
                    name = "",
                    get_field_from = "HTML Text",
                    script= Properties.Resources.SampleScriptFieldCS
                    
                };
            else if (type == typeof(FieldScriptJS))
                return new FieldScriptJS
                {                
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,                   
                    convert_html_to_plain_text = false,
                    name = "",
                    get_field_from = "HTML Text",
                    script = Properties.Resources.SampleScriptFieldJS

                };
            else
                return new FieldEmpty()
                {
                    remove_empty_lines = false,
                    remove_line_breaks_from_input = false,
                    ignore_case = true,
                    trim_output = false,
                    has_multiple_values = false,                 
                    convert_html_to_plain_text = false,                    
                    name = "",
                    get_field_from = "HTML Text"

                };

        }



        /// <summary>
        /// Opens the general documentation page by passing its address to Process.Start.
        /// </summary>
        private void hyperlink_email_parsers_more_information_Click(object sender, RoutedEventArgs e)
        {
            var new_window = Process.Start("https://vendor.example/email-parser/documentation");
        }

        /// <summary>
        /// Chooses a help page from the text of the clicked hyperlink. The sender must be a
        /// Hyperlink whose first inline is an InlineUIContainer holding a TextBlock; any other
        /// shape throws, and the catch ignores the click. The regular-expression text is checked
        /// first, so a text containing both phrases opens that page. Text matching neither phrase
        /// opens nothing.
        /// </summary>
        private void link_combobox_get_fields_from_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                 // check if someones clicks on the docu "here" in the text block on top of the combobox field list of the sub parser item panels
                string clicked_text = ((((sender as Hyperlink).Inlines.FirstOrDefault() as InlineUIContainer).Child as TextBlock).Text);

                // for compatible reasons we cannot check the whole text
                if (clicked_text.Contains("regulared expression match"))
                {

                    var new_window = Process.Start("https://vendor.example/email-parser/how-to-use-regular-expressions-regex");


                }else if(clicked_text.Contains("script"))// on C# script or java script parser field settings
                {
                    var new_window = Process.Start("https://vendor.example/email-parser/scripting");
                }

            }
            catch { }
        }

        /// <summary>
        /// Enables copying only when the command parameter is a non-empty string. Otherwise
        /// CanExecute keeps its default of false and the event is left unhandled, so routing
        /// continues to other handlers.
        /// </summary>
        private void CopyCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Parameter as string))
                return;

                e.CanExecute = true;
                e.Handled = true;
            
        }


        // copies values from the output overview table
        private void CopyCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {


            // CanExecute has already ensured the parameter is a non-empty string.
            Clipboard.SetText(e.Parameter as string);

        }

        /// <summary>
        /// Opens the edit tab of the mail source this field's parser is applied to. The parser's
        /// applied id is compared with each source id directly and, by absolute value, with the ids
        /// of the filters belonging to that source. Example: an applied id of -5 and filter 5 on
        /// source 2 open source 2. Exceptions are swallowed.
        /// </summary>
        private void hyperlink_processed_email_hint_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // jump about parser item sub mail squeeze source into the parser item configure email sources view
                if (!(DataContext is Field))
                    return;

                Field field = DataContext as Field;

                // Without a parser for this field there is no source to look up, so the click does
                // nothing.
                Parser parent_parser = ItemsStore.parsers.FirstOrDefault(ep => ep.id == field.belongs_to_the_parser_id);


                if (parent_parser == null)
                    return;

                Source source = null;
                // The break inside the filter loop leaves only that loop; the outer loop goes on
                // to the remaining sources, and a later match replaces the one found.
                foreach (var es in ItemsStore.sources)
                {
                    if (es.id == parent_parser.applied_to_emails_from_emailsource_or_filter_id)
                    {
                        source = es;
                        break;
                    }

                    foreach (var filter in ItemsStore.filters.Where(x => x.filters_email_from_the_email_source_id == es.id))
                    {
                        // Math.Abs makes a negative applied id match a filter with the positive
                        // id. A positive applied id can also match a filter with the same id.
                        if (filter.id == Math.Abs(parent_parser.applied_to_emails_from_emailsource_or_filter_id))
                        {
                            source = es;
                            break;
                        }
                    }

                }

                   
                // The window hosting this panel is cast to MainWindow to reach its tab manager.
                if (source!=null)
                {
                    (Window.GetWindow(this) as MainWindow).tab_manager.ShowTabEditSource(source);                   

                }
                else
                {
                    // When no source matches, a message box tells the user the parser has no mail
                    // source yet.
                    var result = MessageBox.Show("This parser ist not applied to any mail source yet." + Environment.NewLine + "Do you want to go to the settings for mail sources now?");


                }


            }
            catch { }
        }

     

     
        
    }


}
