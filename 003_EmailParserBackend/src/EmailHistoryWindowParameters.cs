/*
 * Provides list-valued dictionary helpers and a serializable record of an email history window's
 * search, sort and column settings. The extension methods treat a Dictionary of string lists as a
 * multi-valued map and convert it to and from a NameValueCollection, where repeated values under
 * one key become one list. EmailHistoryWindowParameters carries the source id, time-period filter,
 * where filter, sort orders and column sizes. Its comparison method decides whether two settings
 * sets would yield the same search, ignoring column sizes and treating a deactivated filter the
 * same as one set to None.
 */
using System;
using System.Collections.Generic;

namespace EmailParserBackend
{
    public static class MyExtensions
    {
        /// <summary>
        /// Appends to the key's list, creating a one-element list when the key is missing or its
        /// list is null; adding "a" twice to an empty dictionary gives one key holding ["a", "a"].
        /// </summary>
        public static void Add(this Dictionary<string, List<string>> dict, string key, string value)
        {
            if (!dict.ContainsKey(key))
            {
                dict.Add(key, new List<string>() { value });
            }
            else
            {
                if (dict[key] == null)
                {
                    dict[key] = new List<string>() { value };
                }
                else
                {
                    if (dict[key] != null) dict[key].Add(value);
                }
            }
        }

        /// <summary>
        /// Unlike Add, any existing values are dropped, so the key always ends up holding exactly
        /// one value.
        /// </summary>
        public static void Replace(this Dictionary<string, List<string>> dict, string key, string value)
        {
            if (dict.ContainsKey(key))
            {
                dict[key] = new List<string>() { value };
            }
            else
            {
                dict.Add(key, new List<string>() { value });
            }
        }

        /// <summary>
        /// Each list item becomes a separate value under the same key, so {"to": ["x", "y"]} yields
        /// a key whose values are "x" and "y".
        /// </summary>
        public static System.Collections.Specialized.NameValueCollection ToNameValueCollection(this Dictionary<string, List<string>> dict)
        {
            System.Collections.Specialized.NameValueCollection name_value_collection = new System.Collections.Specialized.NameValueCollection();

            foreach (string key in dict.Keys)
            {
                // A null list still produces the key, with a single empty-string value, whereas an
                // empty list adds nothing for that key.
                if (dict[key] == null)
                {
                    name_value_collection.Add(key, "");
                }
                else
                {
                    foreach (string st in dict[key])
                    {
                        name_value_collection.Add(key, st);
                    }
                }
            }
            return name_value_collection;
        }

        public static void FromNameValueCollection(this Dictionary<string, List<string>> dict, System.Collections.Specialized.NameValueCollection name_value_collection)
        {
            // Existing entries are discarded, so the dictionary ends up mirroring only the
            // collection's contents.
            dict.Clear();

            foreach (string key in name_value_collection.Keys)
            {
                List<string> list = new List<string>();
                // GetValues can return null, which is turned into an empty list so the key is
                // still recorded.
                foreach (string value in name_value_collection.GetValues(key) ?? new string[0])
                {
                    list.Add(value);
                }
                dict.Add(key, list);
            }
        }
    }

    /// <summary>
    /// Only members marked as data members take part in data contract serialization; the nested
    /// enums are types, not stored state.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EmailHistoryWindowParameters
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public int email_source_id;

        [System.Runtime.Serialization.DataMemberAttribute]
        public TimePeriod time_period;
        /// <summary>
        /// Both limits start at the construction time, so two instances built at different moments
        /// hold different limits until these are set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime lower_limit = DateTime.Now;
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime upper_limit = DateTime.Now;

        [System.Runtime.Serialization.DataMemberAttribute]
        public WhereCondition where_condition;
        [System.Runtime.Serialization.DataMemberAttribute]
        public string where_condition_text = "";
        public enum TimePeriod
        {
            None,
            Today,
            Last7Days,
            Last30Days,
            Between
        }

        public enum WhereCondition
        {
            None,
            SenderAddressContains,
            SubjectContains,
            EmailBodyContains,
            EmailBodyHTMLContains,
            ProcessingResultContains
        }

        /// <summary>
        /// New instances sort by received time descending, while the other two columns start at
        /// None as the enum default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public SortOrder received_at_sort_order = SortOrder.Descending;

        [System.Runtime.Serialization.DataMemberAttribute]
        public SortOrder sender_address_sort_order;

        [System.Runtime.Serialization.DataMemberAttribute]
        public SortOrder contents_sort_order;

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool where_activated;
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool during_activated;

        [System.Runtime.Serialization.DataMemberAttribute]
        public double received_at_column_size;

        [System.Runtime.Serialization.DataMemberAttribute]
        public double sender_address_column_size;

        [System.Runtime.Serialization.DataMemberAttribute]
        public double contents_column_size;

        public enum SortOrder
        {
            None,
            Ascending,
            Descending
        }

        // This method tells you whether two sets of window's parameters would produce the same search results
        public bool ShouldProduceTheSameSearchResultsThan(EmailHistoryWindowParameters email_history_window_parameters)
        {
            // Returns true only when every compared setting matches, stopping at the first
            // difference; column sizes are never compared.
            if(email_history_window_parameters == null)
            {
                return false;
            }

            // Compare email_source_id
            if(email_history_window_parameters.email_source_id != this.email_source_id)
            {
                return false;
            }

            // Compare during parameters
            TimePeriod email_history_window_parameters_time_period;
            // A deactivated period and a None period count as the same; for example, Today with
            // during_activated false matches any instance whose period is None.
            if(email_history_window_parameters.during_activated == false || email_history_window_parameters.time_period == EmailHistoryWindowParameters.TimePeriod.None)
            {
                email_history_window_parameters_time_period = EmailHistoryWindowParameters.TimePeriod.None;
            }
            else
            {
                email_history_window_parameters_time_period = email_history_window_parameters.time_period;
            }

            TimePeriod this_time_period;
            if(this.during_activated == false || this.time_period == EmailHistoryWindowParameters.TimePeriod.None)
            {
                this_time_period = EmailHistoryWindowParameters.TimePeriod.None;
            }
            else
            {
                this_time_period = this.time_period;
            }

            // Periods are compared only after both sides are normalized this way.
            if(email_history_window_parameters_time_period != this_time_period)
            {
                return false;
            }

            // Compare where parameters
            WhereCondition email_history_window_parameters_where_condition;
            // The where condition is normalized like the period, so an inactive filter equals a
            // None filter whatever condition is stored.
            if (email_history_window_parameters.where_activated == false || email_history_window_parameters.where_condition == EmailHistoryWindowParameters.WhereCondition.None)
            {
                email_history_window_parameters_where_condition = EmailHistoryWindowParameters.WhereCondition.None;
            }
            else
            {
                email_history_window_parameters_where_condition = email_history_window_parameters.where_condition;
            }

            WhereCondition this_where_condition;
            if (this.where_activated == false || this.where_condition == EmailHistoryWindowParameters.WhereCondition.None)
            {
                this_where_condition =EmailHistoryWindowParameters.WhereCondition.None;
            }
            else
            {
                this_where_condition = this.where_condition;
            }

            if (email_history_window_parameters_where_condition != this_where_condition)
            {
                return false;
            }

            // Compare during time limits
            if(this.upper_limit != email_history_window_parameters.upper_limit)
            {
                // The limits are compared directly, whatever the period or activation state, so
                // differing dates make the result false even when the time filter is off.
                return false;
            }
            if (this.lower_limit != email_history_window_parameters.lower_limit)
            {
                return false;
            }

            // Compare where text
            if (email_history_window_parameters.where_condition_text != this.where_condition_text)
            {
                // The text is compared by value and likewise regardless of where_activated, so
                // leftover text in a disabled filter still counts as a difference.
                return false;
            }

            // Compare sortings
            if (this.received_at_sort_order != email_history_window_parameters.received_at_sort_order)
            {
                // Each of the three sort orders must match exactly, with None distinct from
                // Ascending and Descending.
                return false;
            }
            if (this.sender_address_sort_order != email_history_window_parameters.sender_address_sort_order)
            {
                return false;
            }
            if(this.contents_sort_order != email_history_window_parameters.contents_sort_order)
            {
                return false;
            }

            // Reached only when the source id, normalized filters, limits, text and all sort
            // orders match.
            return true;
        }
    }
}
