/*
 * Kinds of change notification for list items, running state, email queues and email processing.
 */
namespace EmailParserBackendApi.Model
{
    public enum EventType
    {
        item_added, item_updated, item_removed, item_moved,
        item_is_running, no_running_items, lists_reset,
        email_source_queue_changed, item_status_changed, inbox_email_list_changed,
        email_processing, email_processed, panel_list_changed
    }
}
