/*
 * Holds one OAuth token pair for an email address, tagged with the service it belongs to.
 */
using EmailParserBackend.ServiceInterfaces;
using System.Xml.Serialization;

namespace EmailParserBackend
{
    public class OAuthStoreElement
    {

        /// <summary>
        /// Public fields with no checks, so any string may be null.
        /// </summary>
        public OAuthServiceType service_type;
        public string email_address;
        public string access_token;
        public string refreh_token;
    }

    public enum OAuthServiceType
    {
        GMail,
        GoogleSheets,
        MicrosoftGraph,
        Other
    }
}
