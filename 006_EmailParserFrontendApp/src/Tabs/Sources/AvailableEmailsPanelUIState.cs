namespace EmailParserFrontendApp.Tabs.Sources
{
    /// <summary>
    /// UI state of the <see cref="AvailableEmailsPanel"/>.
    /// </summary>
    public enum AvailableEmailsPanelUIState
    {
        /// <summary>
        /// Values count up from zero in declaration order, so reordering changes them.
        /// </summary>
        Loading,
        ShowingEmails,
        Error,
        NoEmails,
        NoMatchingEmails,
        DisabledBecauseNotConnected,
        Cancelled
    }
}
