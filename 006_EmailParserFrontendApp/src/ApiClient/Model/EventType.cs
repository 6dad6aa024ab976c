namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "EventType",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum EventType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_added = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_updated = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_removed = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_moved = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_is_running = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        no_running_items = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        lists_reset = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        email_source_queue_changed = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        item_status_changed = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        inbox_email_list_changed = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        email_processing = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        email_processed = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        panel_list_changed = 12,
    }
}
