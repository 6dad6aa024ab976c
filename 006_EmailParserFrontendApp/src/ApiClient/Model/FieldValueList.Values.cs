using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserFrontendApp.ApiClient.Model
{
    /// <summary>
    /// Reading a field value list as the backend's own FieldValueList reads it.
    /// </summary>
    public partial class FieldValueList
    {
        public List<string> GetFieldNames()
        {
            return internal_dict?.Keys.ToList() ?? new List<string>();
        }

        /// <summary>
        /// The field's values, found by its name ignoring case, joined by ";" and a new line; ""
        /// for an unknown field or one without values.
        /// </summary>
        public string GetValue(string field_name)
        {
            if (internal_dict == null)
                return "";
            string key = internal_dict.Keys.FirstOrDefault(k => k.Equals(field_name, StringComparison.InvariantCultureIgnoreCase));
            if (key == null || internal_dict[key] == null)
                return "";
            return string.Join(";" + Environment.NewLine, internal_dict[key]);
        }
    }
}
