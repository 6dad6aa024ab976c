namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    /// <summary>
    /// Names of the built-in email fields that the parser overview graph shows in its first
    /// column; a field whose get_field_from holds one of them is drawn as taking its text from it.
    /// The values are the twelve sources that the field panel offers for get_field_from (its
    /// "Capture fields from" group), one for each name.
    /// </summary>
    public static class Default_fields
    {
        public const string all_fields_name = "Main";
        public const string from_name = "From";
        public const string sender_name = "From Name";
        public const string original_name = "Title";
        public const string original_recipient_name = "To Address";
        public const string recipient_name = "To";
        public const string pipeline_id_name = "Headers";
        public const string field_links_name = "HTML";
        public const string link_name = "HTML Text";
        public const string message_id_name = "From Address";
        public const string external_id_name = "ReplyTo";
        public const string signature_name = "To Name";
    }
}
