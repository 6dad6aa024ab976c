using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Filters;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;
using System;
using System.Collections.Generic;
using Action = EmailParserBackendApi.Model.Actions.Action;

namespace EmailParserBackendApi
{
    /// <summary>
    /// Plain data holder for the saved settings; fields are public so the serializer can read and
    /// write them directly.
    /// </summary>
    [Serializable]
    public class SettingsFileModel
    {
        //The format of the configuration file
        public string config_file_format;

        //Contains list of email accounts that we want to connect
        public List<Source> sources;

        //List of email filters
        public List<Filter> filters;

        //List of email parsers
        public List<Parser> parsers;

        //List of email fields
        public List<Field> fields;

        //List of email actions
        public List<Action> actions;

        //List of item groups
        public List<ItemGroup> groups;

        public bool is_debug_mode_enabled;
        /// <summary>
        /// Initialised here, unlike the other lists, so it is non-null even when a fresh model is
        /// built in code.
        /// </summary>
        public List<OAuthStoreElement> oauth_credentials = new List<OAuthStoreElement>();

        public SettingsFileModel()
        {

        }

        /// <summary>
        /// Reads the digits at positions 0 and 2 of the format string, e.g. "1.2" gives 1*10+2 =
        /// 12. A null, short or non-digit string yields 0.
        /// </summary>
        public int GetConfigFileFormatVersion()
        {
            try
            {
                int first_value = int.Parse(config_file_format[0].ToString());
                int second_value = int.Parse(config_file_format[2].ToString());

                return (first_value * 10) + second_value;

            }
            catch
            {
                return 0;
            }
        }
    }
}
