namespace EmailParserBackend.Model
{
    /// <summary>
    /// Values follow the link's progress from first request through browser consent to a usable or
    /// failed authorization.
    /// </summary>
    public enum GoogleOAuthState
    {
        not_authorized, //not linked to google at all
        waiting_from_authorization_in_browser,
        busy_checking_authorization,
        no_refresh_token, //was linked, but user settings in google account lost authorization
        authorized, //linked and authorized
        error //was trying to, but error
    }
}
