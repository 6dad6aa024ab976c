/*
 * Stages of OAuth authorization, from not authorized through waiting on the browser to authorized.
 */
namespace EmailParserBackendApi.Model
{
    public enum OAuthState
    {
        not_authorized, waiting_from_authorization_in_browser, no_refresh_token, authorized
    }
}
