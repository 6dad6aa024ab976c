/*
 * Adds helpers that treat a Dictionary of string lists as a multi-valued map and convert it to and
 * from NameValueCollection.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using HtmlAgilityPack;
using System.ServiceModel;

namespace EmailParserBackend
{
    public static class MyExtensions
    {
        /// <summary>
        /// Appends a value, creating the list when the key is missing or maps to null.
        /// </summary>
        public static void Add(this Dictionary<string, List<string>> dict, string key, string value)
        {
            if (!dict.ContainsKey(key))
                dict.Add(key, new List<string> { value });
            else if (dict[key] == null)
                dict[key] = new List<string> { value };
            else if (dict[key] != null)
                dict[key].Add(value);
        }

        /// <summary>
        /// Overwrites any existing values with a one-element list.
        /// </summary>
        public static void Replace(this Dictionary<string, List<string>> dict, string key, string value)
        {
            if (dict.ContainsKey(key))
                dict[key] = new List<string> { value };
            else
                dict.Add(key, new List<string> { value });
        }

        /// <summary>
        /// Keys that differ only in case merge in the default NameValueCollection; an empty list
        /// adds nothing, so that key is dropped.
        /// </summary>
        public static NameValueCollection ToNameValueCollection(this Dictionary<string, List<string>> dict)
        {
            var tmp = new NameValueCollection();
            foreach (var key in dict.Keys)
            {
                // A null list still keeps its key, with an empty-string value.
                if (dict[key] == null)
                    tmp.Add(key, "");
                else
                    foreach (var v in dict[key])
                        tmp.Add(key, v);
            }

            return tmp;
        }

        /// <summary>
        /// Clears the dictionary first, so it ends up holding only the collection's contents.
        /// </summary>
        public static void FromNameValueCollection(this Dictionary<string, List<string>> dict, NameValueCollection name_value_collection)
        {
            dict.Clear();

            foreach (var key in name_value_collection.Keys)
            {
                string tmp_key = key.ToString();
                List<string> values = new List<string>();
                string[] str_values = name_value_collection.GetValues(tmp_key);
                // Null from GetValues yields an empty list rather than a null entry.
                for (int i = 0; str_values != null && i < str_values.Length; i++)
                {
                    string tmp_value = str_values[i];
                    values.Add(tmp_value);
                }
                dict.Add(tmp_key, values);
            }
        }
    }
}
