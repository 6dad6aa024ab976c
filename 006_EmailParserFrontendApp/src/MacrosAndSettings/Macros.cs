namespace EmailParserFrontendApp.MacrosAndSettings
{
    /// <summary>
    /// Names of the built-in default fields that a parser's fields may take their text from.
    /// </summary>
    public static class Macros
    {
        public const string SENDER_ADDRESS_FROM_TO_DISPLAY_ON_LIST = "SENDER_ADDRESS_FROM_TO_DISPLAY_ON_LIST";
        public const string SENDER_DOMAIN = "SENDER_DOMAIN";
        public const string SENDER_USERNAME = "SENDER_USERNAME";
        public const string SENDER_NAME_FROM_TO_DISPLAY_ON_LIST = "SENDER_NAME_FROM_TO_DISPLAY_ON_LIST";
        public const string EMAIL_RECEIVED_LOCAL_TIME_TO_DISPLAY_ON_LIST = "EMAIL_RECEIVED_LOCAL_TIME_TO_DISPLAY_ON_LIST";
        public const string EMAIL_SENDING_LOCAL_TIME_TO_DISPLAY_ON_LIST = "EMAIL_SENDING_LOCAL_TIME_TO_DISPLAY_ON_LIST";
        public const string EMAIL_RECEIVED_LOCAL_TIME_1 = "EMAIL_RECEIVED_LOCAL_TIME_1";
        public const string EMAIL_SENDING_LOCAL_TIME_1 = "EMAIL_SENDING_LOCAL_TIME_1";
        public const string EMAIL_ALL_ATTACHMENTS_COMMA_SEPARATED_1 = "EMAIL_ALL_ATTACHMENTS_COMMA_SEPARATED_1";
        public const string EMAIL_ALL_ATTACHMENTS_SEMICOLON_SEPARATED_1 = "EMAIL_ALL_ATTACHMENTS_SEMICOLON_SEPARATED_1";
        public const string EMAIL_FIRST_ATTACHMENT_1 = "EMAIL_FIRST_ATTACHMENT_1";
        public const string EMAIL_ALL_BCC_ADDRESSES_COMMA_SEPARATED_1 = "EMAIL_ALL_BCC_ADDRESSES_COMMA_SEPARATED_1";
    }
}
