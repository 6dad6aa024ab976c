/*
 * Holds the configuration that is saved and loaded: email sources, parsers, actions and stored
 * OAuth tokens, plus a format string turned into a version number.
 */
using System;
using System.Collections.Generic;
using EmailParserBackend.Parsers;
using EmailParserBackend.Actions;
using EmailParserBackend.EmailSources;


namespace EmailParserBackend
{
    public class OAuthStoreElement
    {
        public OAuthServiceType service_type;

        public string email_address;
        public string access_token;
        public string refreh_token;
    }

    [Serializable]
    public class SerializableState
    {
        public string config_file_format;
        public List<EmailSource> email_sources;
        public List<Parser> parsers;
        public List<Actions.Action> actions;

        /// <summary>
        /// This list starts empty, unlike the other lists, which stay null until assigned.
        /// </summary>
        public List<OAuthStoreElement> oauth_credentials = new List<OAuthStoreElement>();

        public int GetConfigFileFormatVersion()
        {
            try
            {
                // Reads the digits at positions 0 and 2, so "1.2" gives 12. A null, too short or
                // non-digit string lands in the catch and gives 0.
                int c1 = int.Parse(config_file_format[0].ToString());
                int c2 = int.Parse(config_file_format[2].ToString());
                return (c1 * 10) + c2;
            }
            catch
            {
                return 0;
            }
        }
    }
}
