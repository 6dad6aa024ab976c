/*
 * Keeps a map from field names to ordered lists of string values. An instance can start empty, be
 * copied from another instance, or be loaded from a NameValueCollection, and it can be written
 * back to one. GetValue and GetValues scan the keys and match names ignoring case. Setting,
 * adding, counting, checking and removing go straight to the dictionary, so they match names
 * exactly. Two names that differ only in case can therefore exist side by side, and a read returns
 * whichever the dictionary enumerates first. The dictionary is the only state and is serialized as
 * a data member.
 */
namespace EmailParserBackend
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    [DataContract]
    [Serializable]
    public class FieldValueList
    {
        /// <summary>
        /// The field is private but marked as a data member, so the whole map is serialized. Each
        /// list holds one field's values in insertion order.
        /// </summary>
        [DataMember]
        Dictionary<string, List<string>> internal_dict;

        public FieldValueList()
        {
            internal_dict = new Dictionary<string, List<string>>();
        }

        public FieldValueList(FieldValueList original_field_value_list)
        {
            internal_dict = new Dictionary<string, List<string>>();

            foreach (string field_name in original_field_value_list.GetFieldNames())
            {
                // Each list is copied because GetValues returns the stored list itself. Without
                // the copy, both instances would share and change the same values.
                SetValues(field_name, new List<string>(original_field_value_list.GetValues(field_name)));
            }
        }

        public FieldValueList(System.Collections.Specialized.NameValueCollection original_field_value_list)
        {
            internal_dict = new Dictionary<string, List<string>>();

            foreach (string field_name in original_field_value_list.Keys)
            {
                // NameValueCollection.GetValues gives the values added under that key, and they go
                // into a fresh list that this instance owns.
                SetValues(field_name, original_field_value_list.GetValues (field_name).ToList());
            }
        }

        public List<string> GetFieldNames()
        {
            return internal_dict.Keys.ToList();
        }

        public void AddValues(FieldValueList fv)
        {
            foreach (string field_name in fv.GetFieldNames())
            {
                AddValues(field_name, fv.GetValues(field_name));
            }
        }

        /// <summary>
        /// Returns "" for a missing field or an empty list, and the only value when there is one.
        /// Otherwise it joins all values with Environment.NewLine.
        /// </summary>
        public string GetValue(string field_name)
        {
            string real_key = null;
            foreach (string key in internal_dict.Keys)
            {
                if (key.Equals (field_name, StringComparison.InvariantCultureIgnoreCase))
                {
                    real_key = key;
                    break;
                }
            }

            if (real_key == null)
                return "";

            int count = internal_dict[real_key].Count;

            if (count == 0)
                return "";
            else if (count == 1)
                return internal_dict[real_key][0];
            else
            {
                string new_s = "";
                foreach (string s in internal_dict[real_key])
                {
                    new_s = new_s + s + Environment.NewLine;
                }
                // A newline was appended after every value, so cutting at the last one drops only
                // the trailing separator. For example, values a and b build a+NL+b+NL, which is
                // returned as a+NL+b.
                if (new_s.LastIndexOf(Environment.NewLine) > -1)
                    new_s = new_s.Substring(0, new_s.LastIndexOf(Environment.NewLine));

                return new_s;
            }
        }

        /// <summary>
        /// Returns the stored list, not a copy, so changes to it show up in this instance. A
        /// missing field gives a new empty list that is not stored.
        /// </summary>
        public List<string> GetValues(string field_name)
        {
            foreach (string key in internal_dict.Keys)
            {
                if (key.Equals(field_name, StringComparison.InvariantCultureIgnoreCase))
                    return internal_dict[key];
            }

            return new List<string>();
        }

        /// <summary>
        /// Looks the name up exactly, unlike GetValues. A missing name makes the indexer throw, and
        /// the catch turns that into 0.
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
        /// Leaves exactly one value. An existing list is cleared and refilled in place, so a list
        /// obtained earlier from GetValues changes along with it.
        /// </summary>
        public void SetValue(string field_name, string field_value)
        {
            if (!internal_dict.ContainsKey(field_name))
            {
                internal_dict.Add(field_name, new List<string> { field_value });
            }
            else
            {
                if (internal_dict[field_name] == null)
                    internal_dict[field_name] = new List<string> { field_value };
                else
                {
                    if (internal_dict[field_name] != null)
                    {
                        internal_dict[field_name].Clear();
                        internal_dict[field_name].Add(field_value);
                    }
                }
            }
        }

        /// <summary>
        /// Appends to the field's list, creating the list when the name is new or its list is null.
        /// </summary>
        public void AddValue(string field_name, string field_value)
        {
            if (!internal_dict.ContainsKey(field_name))
            {
                internal_dict.Add(field_name, new List<string> { field_value });
            }
            else
            {
                if (internal_dict[field_name] == null)
                    internal_dict[field_name] = new List<string> { field_value };
                else
                {
                    if (internal_dict[field_name] != null)
                        internal_dict[field_name].Add(field_value);
                }
            }
        }

        /// <summary>
        /// The values are copied into a new list or appended to the existing one, so the caller's
        /// list is never stored.
        /// </summary>
        public void AddValues(string field_name, List<string> field_values)
        {
            if (!internal_dict.ContainsKey(field_name))
            {
                internal_dict.Add(field_name, new List<string>(field_values));
            }
            else
            {
                if (internal_dict[field_name] == null)
                    internal_dict[field_name] = new List<string>(field_values);
                else
                {
                    if (internal_dict[field_name] != null)
                        internal_dict[field_name].AddRange(field_values);
                }
            }
        }

        /// <summary>
        /// Unlike AddValues, this stores the caller's list itself, so later changes to that list
        /// change this field.
        /// </summary>
        public void SetValues(string field_name, List<string> field_values)
        {
            if (!internal_dict.ContainsKey(field_name))
            {
                internal_dict.Add(field_name, field_values);
            }
            else
                internal_dict[field_name] = field_values;
        }

        public bool ContainsFieldName(string field_name)
        {
            return internal_dict.ContainsKey(field_name);
        }

        /// <summary>
        /// Each value becomes a separate Add under its field name, and the collection groups them
        /// again by name. A field with an empty list adds nothing.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection ToNameValueCollection()
        {
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();

            foreach (string field_name in GetFieldNames())
            {
                foreach (string field_value in internal_dict[field_name])
                {
                    nvc.Add(field_name, field_value);
                }
            }

            return nvc;
        }

        public void Clear()
        {
            internal_dict.Clear();
        }

        public void RemoveField(string field_name)
        {
            // Only an exact-case match is removed, and Dictionary.Remove ignores a name that is
            // not present.
            internal_dict.Remove(field_name);
        }
    }
}
