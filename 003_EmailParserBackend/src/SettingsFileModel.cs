/*
 * Holds the serializable settings document: sources, filters, parsers, fields, actions, groups,
 * stored OAuth credentials and a debug flag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace EmailParserBackend
{
    [Serializable]
    public class SettingsFileModel
    {
        public String config_file_format;
        public List<Model.OAuthStoreElement> oauth_credentials = new List<Model.OAuthStoreElement>();
        public List<Model.Sources.Source> sources;
        public List<Model.Filters.Filter> filters;
        public List<Model.Parsers.Parser> parsers;
        public List<Model.Fields.Field> fields;
        public List<Model.Actions.Action> actions;
        public List<Model.ItemGroup> groups;
        public bool is_debug_mode_enabled;

        /// <summary>
        /// Reads the first and third characters as single digits: "1.2" gives 12, while a null, too
        /// short or non-numeric string gives 0.
        /// </summary>
        public int GetConfigFileFormatVersion()
        {
            try
            {
                var l = int.Parse(config_file_format[0].ToString());
                var r = int.Parse(config_file_format[2].ToString());
                return l * 10 + r;
            }
            catch
            {
                return 0;
            }
        }
    }
}
