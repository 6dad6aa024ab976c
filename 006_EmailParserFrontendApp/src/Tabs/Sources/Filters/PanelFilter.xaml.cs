/*
 * Edits one Filter bound as the panel's DataContext: it lists the other filters from the same
 * mailbox source so they can be combined with it, and it builds readable summaries of the filter
 * and of that combination. The shared ItemsStore.filters collection drives the combination list.
 * The panel subscribes to it on Loaded and on a DataContext change, unsubscribes on Unloaded, and
 * rebuilds the list whenever the collection changes while the panel is loaded. Ticking or clearing
 * an entry edits the bound filter's ids_of_additional_filters in place and refreshes the
 * combination text.
 */
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs.Sources.Filters
{
    public partial class PanelFilter : EpItemPanel
    {
        #region Constructor
        /// <summary>
        /// Wires the store subscription to the panel's lifetime, so a panel that has been removed
        /// stops receiving collection events.
        /// </summary>
        public PanelFilter()
        {
            InitializeComponent();

            // The store subscription is held only while the panel is in the visual tree.
            Loaded += (s, args) =>
            {
                // Subscribes only when a Filter is bound, because FillOtherFiltersCombinationList
                // reads DataContext as a Filter and would throw on anything else.
                if (DataContext is Filter)
                {
                    // Removing the handler before adding it keeps exactly one subscription when
                    // Loaded fires again or DataContextChanged has already subscribed. Removing a
                    // handler that is not attached does nothing.
                    ItemsStore.filters.CollectionChanged -= Email_filters_CollectionChanged;
                    ItemsStore.filters.CollectionChanged += Email_filters_CollectionChanged;
                }
            };
            // Detaching here means the store's collection no longer holds a reference to this
            // panel and no longer calls it.
            Unloaded += (s, args) => ItemsStore.filters.CollectionChanged -= Email_filters_CollectionChanged;
        }
        #endregion

        private void EpItemPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext that is null or not a Filter is ignored, and the list keeps whatever
            // it showed before.
            if (DataContext is Filter == false)
                return;

            Filter f = DataContext as Filter;

            ApiClient.Model.Sources.Source parentsource = InternalServices.ItemsStore.sources.FirstOrDefault(t => t.id == f.filters_email_from_the_email_source_id);

            // Rebuilds the list at once so it matches the newly bound filter instead of the
            // previous one.
            FillOtherFiltersCombinationList();

            ItemsStore.filters.CollectionChanged -= Email_filters_CollectionChanged;
            ItemsStore.filters.CollectionChanged += Email_filters_CollectionChanged;
        }

        private void Email_filters_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Skips the rebuild for a panel that is not in the visual tree; the next DataContext
            // change or Loaded event brings the list up to date.
            if (this.IsLoaded == false)
                return;

            FillOtherFiltersCombinationList();
        }

        /// <summary>
        /// Precondition: DataContext must be a Filter, otherwise the cast yields null and the
        /// method throws. Example: bound filter id 7 from source 3, store holding 5 (source 3), 7
        /// (source 3) and 9 (source 4): the list is [5]. ToList makes a snapshot that does not
        /// follow later store changes, which is why every CollectionChanged event calls this method
        /// again.
        /// </summary>
        private void FillOtherFiltersCombinationList()
        {
            int parent_email_source_id = (DataContext as Filter).filters_email_from_the_email_source_id;
            int this_filter_id = (DataContext as Filter).id;

            List<Filter> associated_filters = ItemsStore.filters.Where(f => f.filters_email_from_the_email_source_id == parent_email_source_id
                                                                  && f.id != this_filter_id).ToList();

            itemscontrol_other_filter_list.ItemsSource = associated_filters;
        }

        #region Hyperlinks
        private void link_what_is_regular_exp_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("https://en.wikipedia.org/wiki/Regular_expression");
            Process.Start(sInfo);
        }

        private void link_more_information_script_filter_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://emailparser.com/beu");
        }

        private void hyperlink_email_filter_help_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("https://emailparser.com/filter-settings");
            Process.Start(sInfo);
        }

        private void hyperlink_filter_combination_more_info_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("https://emailparser.com/how-to-combine-email-filters");
        }

        #endregion

        #region Filters combination events
        /// <summary>
        /// These three handlers only refresh the combination text; the filter's own properties are
        /// set elsewhere.
        /// </summary>
        private void checkbox_filter_combination_enable_Checked(object sender, RoutedEventArgs e)
        {
            textblock_combination_description.Text = BuildCombinationDescription();
        }

        private void checkbox_filter_combination_enable_Unchecked(object sender, RoutedEventArgs e)
        {
            textblock_combination_description.Text = BuildCombinationDescription();
        }

        private void combobox_filter_combination_rule_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            textblock_combination_description.Text = BuildCombinationDescription();
        }

        private void checkbox_other_filter_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // The sender's DataContext is one of the other filters shown in the list. Any
                // failure, such as a sender that is not a CheckBox or a context that is not a
                // Filter, is swallowed by the empty catch, and the filter is left unchanged.
                int associated_checkbox_filter_id = ((sender as CheckBox).DataContext as Filter).id;
                Filter this_filter = DataContext as Filter;

                //prevent duplicated entries
                if(this_filter.ids_of_additional_filters.Where(i => i == associated_checkbox_filter_id).Count() == 0)
                    this_filter.ids_of_additional_filters.Add(associated_checkbox_filter_id);

                // Refreshes the text even when the id was already present, so the display always
                // reflects the current list.
                textblock_combination_description.Text = BuildCombinationDescription();
            }
            catch { }
        }

        private void checkbox_other_filter_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                int associated_checkbox_filter_id = ((sender as CheckBox).DataContext as Filter).id;

                // Remove drops only the first match. The Checked handler never adds a duplicate,
                // so one call clears the id. Removing an id that is not present changes nothing.
                bool res = (DataContext as Filter).ids_of_additional_filters.Remove(associated_checkbox_filter_id);
                textblock_combination_description.Text = BuildCombinationDescription();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Builds one sentence from each enabled criterion, each clause ending in a comma, then
        /// trims the tail. Example: apply_from with from "alerts" and apply_subject with subject
        /// "invoice" gives: This filter will be applied from sender &lt;alerts&gt;, containing
        /// "invoice" on subject. Returns "" when no Filter is bound, when its source is missing
        /// from the store, or when any step throws.
        /// </summary>
        public string BuildFilterDescription()
        {
            try
            {
                if (DataContext is null || DataContext is Filter == false)
                    return "";

                Filter email_filter = DataContext as Filter;

                ApiClient.Model.Sources.Source parent_email_source = ItemsStore.sources.FirstOrDefault(es => es.id == email_filter.filters_email_from_the_email_source_id);
                // Returns "" unless the filter's mailbox source is present in ItemsStore.sources.
                if (parent_email_source == null)
                    return "";

                // The filter counts as disabled only when every criterion is off. Additional
                // filters count as a criterion only when they are both enabled and at least one id
                // is listed.
                if (
                     email_filter.apply_to == false 
                    && email_filter.apply_from == false 
                    && email_filter.apply_subject == false 
                    && email_filter.apply_body == false
                    && email_filter.apply_script_filter_cs == false 
                    && (email_filter.apply_additional_filters == false || email_filter.ids_of_additional_filters.Count == 0))
                {
                    return "The filter is currently disabled.";
                }
                else
                {
                    string result = "This filter will be applied";

                    // apply_to
                    if (email_filter.apply_to)
                    {
                        result += " to emails sent to <" + email_filter.to + ">"
                                + ",";
                    }

                    // apply_from
                    if (email_filter.apply_from)
                    {
                        result += " from sender <" + email_filter.from + ">"
                                + ",";
                    }

                    // apply_subject
                    if (email_filter.apply_subject)
                    {
                        result += " containing \"" + email_filter.subject + "\" on subject"
                                + ",";
                    }

                    // apply_body
                    if (email_filter.apply_body)
                    {
                        result += " containing \"" + email_filter.body + "\" on email message"
                                + ",";
                    }

                    // apply_script_filter_cs
                    if (email_filter.apply_script_filter_cs)
                    {
                        result += " after calling the script filter that you have customized"
                                + ",";
                    }

                    // apply_additional_filters
                    if (email_filter.apply_additional_filters)
                    {
                        if (email_filter.ids_of_additional_filters.Count > 0)
                        {
                            // Values of the condition outside these four cases add no connecting
                            // phrase, but the names are still appended.
                            switch (email_filter.additional_filters_condition)
                            {
                                case Filter.AdditionalFilterCondition.Must_pass_any_of_the_following_filters:
                                    result += ", and this email should also pass any of the following filters: ";
                                    break;
                                case Filter.AdditionalFilterCondition.Must_pass_all_of_the_following_filters:
                                    result += ", and this email should also pass all of the following filters: ";
                                    break;
                                case Filter.AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters:
                                    result += ", and this email should also be blocked by any of the following filters: ";
                                    break;
                                case Filter.AdditionalFilterCondition.Must_be_blocked_by_all_of_the_following_filters:
                                    result += ", and this email should also be blocked by all of the following filters: ";
                                    break;
                            }

                            foreach (var id_of_additional_filter in email_filter.ids_of_additional_filters)
                            {
                                // Ids whose filter no longer exists in the store are skipped
                                // without comment, so deleted filters drop out of the sentence.
                                Filter additionalFilter = ItemsStore.filters.FirstOrDefault(f => f.id == id_of_additional_filter);
                                if (additionalFilter != null)
                                    result += additionalFilter.name + ", ";
                            }
                        }
                    }

                    // Strips any trailing run of commas and spaces, removing the separator after
                    // the last clause or filter name. Example: "..., A, B, " becomes "..., A, B".
                    result = result.TrimEnd(new char[] { ',', ' ' });

                    return result;
                }
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Describes only the combination part of the filter. The prefix reflects how many ids are
        /// chosen, and each listed filter that still exists is then appended with the rule text.
        /// Example: one id naming filter A with the pass-all condition gives "One filter was
        /// chosen! Emails must pass: A". The criteria text is not appended there, so the final trim
        /// leaves the result unchanged.
        /// </summary>
        public string BuildCombinationDescription()
        {
            try
            {
                if (DataContext is null || DataContext is Filter == false)
                    return "";

                Filter email_filter = DataContext as Filter;

                ApiClient.Model.Sources.Source parent_email_source = ItemsStore.sources.FirstOrDefault(es => es.id == email_filter.filters_email_from_the_email_source_id);
                // Returns nothing when combination is switched off or the parent source is
                // missing, matching the guard in BuildFilterDescription.
                if (email_filter.apply_additional_filters == false || parent_email_source == null)
                    return "";

                string result;
                string criteria;

                // With no ids chosen the result stays "", because the branch below is skipped too.
                if (email_filter.ids_of_additional_filters.Count == 0)
                {
                    result = "";
                }
                else if (email_filter.ids_of_additional_filters.Count == 1)
                {
                    result = "One filter was chosen! ";
                }
                else
                {
                    result = "Many filters were chosen! ";
                }

                // apply_additional_filters
                string rule;
                if (email_filter.apply_additional_filters)
                {
                    // The criteria variable is assigned only inside this branch and is read only
                    // inside it, which is why the declaration above needs no initial value.
                    if (email_filter.ids_of_additional_filters.Count > 0)
                    {
                        switch (email_filter.additional_filters_condition)
                        {
                            case Filter.AdditionalFilterCondition.Must_pass_any_of_the_following_filters:
                                rule = "pass";
                                criteria = "of any filter";
                                break;
                            case Filter.AdditionalFilterCondition.Must_pass_all_of_the_following_filters:
                                rule = "pass";
                                criteria = "of all filters";
                                break;
                            case Filter.AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters:
                                rule = "be blocked";
                                criteria = "of any filter";
                                break;
                            case Filter.AdditionalFilterCondition.Must_be_blocked_by_all_of_the_following_filters:
                                rule = "be blocked";
                                criteria = "of all filters";
                                break;
                            default:
                                rule = "";
                                criteria = "";
                                break;
                        }

                        foreach (var id_of_additional_filter in email_filter.ids_of_additional_filters)
                        {
                            Filter additionalFilter = ItemsStore.filters.FirstOrDefault(f => f.id == id_of_additional_filter);

                            if (additionalFilter != null)
                            {
                                if (email_filter.ids_of_additional_filters.Count == 1)
                                {
                                    result += "Emails must " + rule + ": " + additionalFilter.name;
                                }
                                else
                                {
                                    result += "Emails matching " + rule + ": " + additionalFilter.name + " " + criteria;
                                }
                            }
                        }

                        // Removes the criteria text once, and only when the whole result ends with
                        // it; earlier occurrences stay in place. The comparison ignores case.
                        result = TrimEnd(result, criteria, StringComparison.OrdinalIgnoreCase);
                    }

                }

                return result;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Cuts one copy of suffixToRemove from the end when input ends with it under the given
        /// comparison. A null input or suffix returns input as is. Example: ("A of all filters",
        /// "of all filters") gives "A ", and the space before the suffix remains.
        /// </summary>
        public string TrimEnd(string input, string suffixToRemove, StringComparison comparisonType)
        {

            if (input != null && suffixToRemove != null
                              && input.EndsWith(suffixToRemove, comparisonType))
            {
                return input.Substring(0, input.Length - suffixToRemove.Length);
            }
            else return input;
        }

        #region canvas_MouseLeftButtonDown event handlers
        /// <summary>
        /// Clicking the canvas over a criterion's textbox ticks that criterion's checkbox, so
        /// typing into a field also switches it on. Each of the five handlers maps to one field.
        /// </summary>
        private void canvas_textbox_from_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            checkbox_from_must_contain.IsChecked = true;
        }

        private void canvas_textbox_to_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            checkbox_to_must_contain.IsChecked = true;
        }

        private void canvas_textbox_cc_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            checkbox_cc_must_contain.IsChecked = true;
        }

        private void canvas_textbox_subject_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            checkbox_subject_must_contain.IsChecked = true;
        }

        private void canvas_textbox_body_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            checkbox_body_must_contain.IsChecked = true;
        }
        #endregion

        /// <summary>
        /// Hands the filter's own script_cs_referenced_assemblies object to the dialog, so any
        /// edits the dialog makes land directly on the bound filter. Setting Owner ties the modal
        /// dialog to the window that contains this panel. The call throws if no Filter is bound.
        /// </summary>
        private void button_manage_script_references_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ManageScriptReferences reference = new ManageScriptReferences();
            reference.Owner = System.Windows.Window.GetWindow(this);
            reference.DataContext = (this.DataContext as Filter).script_cs_referenced_assemblies;
            reference.ShowDialog();
        }

        private void hyperlink_more_info_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("https://emailparser.com/beu");
            Process.Start(sInfo);
        }

        private void hyperlink_sdk_Click(object sender, RoutedEventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("https://emailparser.com/built-in-functions");
            Process.Start(sInfo);
        }

        private void checkbox_use_script_Checked(object sender, RoutedEventArgs e)
        {
            if (DataContext is Filter == false)
                return;

            Filter f = DataContext as Filter;

            // Seeds the sample script only when the field is empty or whitespace, so ticking the
            // box never overwrites a script the user has written.
            if (string.IsNullOrWhiteSpace(f.script_filter_cs))
                f.script_filter_cs = Properties.Resources.SampleScriptFilter;
        }
    }
}
