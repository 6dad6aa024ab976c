/*
 * String constants naming the standard email fields, so every place that reads or writes one of
 * these fields spells its name the same way.
 */
namespace EmailParserBackendApi
{
    /// <summary>
    /// Names of the standard fields every email gets from its source.
    /// </summary>
    public static class Global_Constants
    {
        public const string FIELD_NAME_UID = "uid";
        public const string FIELD_NAME_FROM = "from";
        public const string FIELD_NAME_TO = "to";
        public const string FIELD_NAME_CC = "cc";
        public const string FIELD_NAME_BCC = "bcc";
        public const string FIELD_NAME_SUBJECT = "subject";
        /// <summary>
        /// The plain-text body and the HTML body are kept under separate names, body and html_body.
        /// </summary>
        public const string FIELD_NAME_BODY_PLAIN_TEXT = "body";
        public const string FIELD_NAME_BODY_HTML_TEXT = "html_body";
        public const string FIELD_NAME_SENT_DATE = "sent_date";
        public const string FIELD_NAME_RAW_HEADER = "header";
        public const string FIELD_NAME_ATTACHMENTS = "attachments";
    }
}
