/*
 * Identifies one of the five item lists, or none for no list.
 */
namespace EmailParserBackendApi.Model
{
    public enum ListType
    {
        sources, filters, parsers, fields, actions, none
    }
}
