/*
 * Enum of the two node kinds: default email fields and normal fields.
 */
using EmailParserFrontendApp.ApiClient.Model;

namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    public enum NodeType
    {
        DefaultEmailField,
        NormalField
    }
}
