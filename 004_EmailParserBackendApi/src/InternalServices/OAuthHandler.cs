using System;
using System.Linq;
using System.Threading;
using EmailParserBackendApi.Model;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// The stored sign-in credentials of the sources and actions that use a cloud account. Getting
    /// or renewing a token needs the account's sign-in service, which can't be reached from here.
    /// </summary>
    public static class OAuthHandler
    {
        /// <summary>Set when a credential changes, so the settings get saved.</summary>
        public static ManualResetEvent settings_not_saved_flag = new ManualResetEvent(false);

        /// <summary>
        /// True when the account has no stored access token, or when its token has expired.
        /// </summary>
        public static bool IsAccessTokenExpired(string email_address, OAuthServiceType service_type)
        {
            var credential = ItemsStore.oauth_credentials.FirstOrDefault(c => c.service_type == service_type && email_address.Equals(c.email_address));
            return credential == null || credential.access_token_expiration_time <= DateTime.UtcNow;
        }

        /// <summary>
        /// A new access token comes only from the sign-in service, for the stored refresh token.
        /// </summary>
        public static void RenewAccessToken(string email_address, OAuthServiceType service_type)
        {
            throw new Exception("The " + service_type + " sign-in service can't be reached from here, so the access token of " + email_address + " can't be renewed.");
        }
    }
}
