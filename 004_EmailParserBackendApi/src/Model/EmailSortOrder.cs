/*
 * Orders for sorting emails by date or sender address, or none.
 */
namespace EmailParserBackendApi.Model
{
    public enum EmailSortOrder
    {
        by_date_ascending, by_date_descending, 
        by_sender_address_ascending, by_sender_address_descending,
        none
    }
}
