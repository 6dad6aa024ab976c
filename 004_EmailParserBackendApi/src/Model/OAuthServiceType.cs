/*
 * Services that an OAuth flow can target, with Other as a catch-all.
 */
namespace EmailParserBackendApi.Model
{
    public enum OAuthServiceType
    {
        GMail, GoogleSheets, MicrosoftGraph, Other
    }
}
