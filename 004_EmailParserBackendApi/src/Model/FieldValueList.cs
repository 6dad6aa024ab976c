/*
 * Stores named fields as a dictionary from a name to a list of string values, and offers reads,
 * writes and conversions to JSON and NameValueCollection. GetValue and GetValues match names while
 * ignoring case by scanning the keys. Every other lookup, write and removal uses the dictionary's
 * exact, case-sensitive key. SetValues stores the caller's list itself and GetValues returns the
 * stored list, so both sides share one list; AddValues copies into a new list when it creates a
 * field.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using static System.Net.WebUtility;


namespace EmailParserBackendApi.Model
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class FieldValueList
    {
        [System.Runtime.Serialization.DataMember]
        private Dictionary<string, List<string>> internal_dict;

        public FieldValueList()
        {
            internal_dict = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Copies each key's values into a fresh list, so the collection can change afterwards
        /// without affecting this object.
        /// </summary>
        public FieldValueList(System.Collections.Specialized.NameValueCollection original_field_value_list)
        {
            internal_dict = new Dictionary<string, List<string>>();

            foreach (var key in original_field_value_list.Keys)
            {
                this.SetValues((string)key, original_field_value_list.GetValues((string)key).ToList<string>());
            }
        }



        public List<string> GetFieldNames()
        {
            return internal_dict.Keys.ToList();
        }

        /// <summary>
        /// Produces a JSON object that maps each field name to an array of its values.
        /// </summary>
        public string GetAsJsonString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this.internal_dict);
        }

        /// <summary>
        /// Appends every field of fv onto this one; existing values are kept and the new ones are
        /// added after them.
        /// </summary>
        public void AddValues(FieldValueList fv)
        {
            foreach (var field_name in fv.GetFieldNames())
                AddValues(field_name, fv.GetValues(field_name));
        }

        /// <summary>
        /// Returns "" for a missing or empty field and the lone value when there is one value.
        /// Otherwise it joins the values with ";" and a newline, e.g. ["a","b"] builds "a;" newline
        /// "b;" newline and is then cut at the last ";" to "a;" newline "b".
        /// </summary>
        public string GetValue(string field_name)
        {
            string tmp_key = null;
            foreach (string key in internal_dict.Keys)
                if (key.Equals(field_name, StringComparison.InvariantCultureIgnoreCase))    //case insensitive comparisson
                {
                    tmp_key = key;
                    break;
                }

            if (tmp_key == null)
                return "";

            int number_of_values = internal_dict[tmp_key].Count;

            if (number_of_values == 0)
                return "";
            else if (number_of_values == 1)
                return internal_dict[tmp_key][0];
            else
            {
                var tmp = "";
                foreach (var vv in internal_dict[tmp_key])
                    tmp += vv + ";" + Environment.NewLine;

                if (tmp.LastIndexOf(Environment.NewLine) > -1) //Sometimes this happen:  tmp.LastIndexOf(Environment.NewLine)=-1       tmp.Length=0      tmp.Substring(0, tmp.LastIndexOf(';'))=error
                    tmp = tmp.Substring(0, tmp.LastIndexOf(';'));

                return tmp;
            }
        }

        public List<string> GetValues(string field_name)
        {
            foreach (string key in internal_dict.Keys)
                if (key.Equals(field_name, StringComparison.InvariantCultureIgnoreCase))    //case insensitive comparisson
                {
                    return internal_dict[key];
                }
            return new List<string>();
        }

        /// <summary>
        /// Uses an exact-case lookup: a missing name throws inside and is reported as 0, as is a
        /// null value list.
        /// </summary>
        public int GetAvailableNumberOfValues(string field_name)
        {
            try
            {
                return internal_dict[field_name].Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Leaves the field with exactly one value; an existing list is cleared in place, so any
        /// caller holding that list from GetValues sees the change.
        /// </summary>
        public void SetValue(string field_name, string field_value)
        {
            if (!internal_dict.ContainsKey(field_name))
                internal_dict.Add(field_name, new List<string> { field_value });
            else if (internal_dict[field_name] == null)
                internal_dict[field_name] = new List<string> { field_value };
            else if (internal_dict[field_name] != null)
            {
                internal_dict[field_name].Clear();
                internal_dict[field_name].Add(field_value);
            }
        }

        public void AddValue(string field_name, string field_value)
        {
            if (!internal_dict.ContainsKey(field_name))
                internal_dict.Add(field_name, new List<string> { field_value });
            else if (internal_dict[field_name] == null)
                internal_dict[field_name] = new List<string> { field_value };
            else if (internal_dict[field_name] != null)
                internal_dict[field_name].Add(field_value);
        }

        public void AddValues(string field_name, List<string> field_values)
        {
            if (!internal_dict.ContainsKey(field_name))
                internal_dict.Add(field_name, new List<string>(field_values));
            else if (internal_dict[field_name] == null)
                internal_dict[field_name] = new List<string>(field_values);
            else if (internal_dict[field_name] != null)
                internal_dict[field_name].AddRange(field_values);

        }

        /// <summary>
        /// Stores field_values itself rather than a copy, so later changes to that list show up in
        /// this field.
        /// </summary>
        public void SetValues(string field_name, List<string> field_values)
        {
            if (!internal_dict.ContainsKey(field_name))
                internal_dict.Add(field_name, field_values);
            else
                internal_dict[field_name] = field_values;
        }

        public bool ContainsFieldName(string field_name)
        {
            return internal_dict.ContainsKey(field_name);
        }

        /// <summary>
        /// Adds one entry per value, so a field with two values becomes one key with two values,
        /// and a field with an empty list does not appear.
        /// </summary>
        public NameValueCollection ToNameValueCollection()
        {
            var tmp = new NameValueCollection();

            foreach (var key in this.GetFieldNames())
                foreach (var v in this.internal_dict[key])
                    tmp.Add(key, v);

            return tmp;
        }

        public void Clear()
        {
            this.internal_dict.Clear();
        }

        /// <summary>
        /// Removes by exact-case name; a missing name is ignored.
        /// </summary>
        public void RemoveField(string field_name)
        {
            var tmp = this.internal_dict.Remove(field_name);
        }
    }
}
