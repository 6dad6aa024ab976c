/*
 * Enum that classifies a link by the pair of element kinds it joins: sources, parsers, filters,
 * fields and actions.
 */
namespace EmailParserFrontendApp.InternalServices
{
    /// <summary>
    /// Different types of links in actions/parsers/filters.
    /// </summary>
    public enum LinkType
    {
        BetweenSourceAndParser,
        BetweenFilterAndParser,
        BetweenFilters,
        BetweenNormalFields,
        BetweenDefaultFieldAndNormalField,
        BetweenSourceAndAction,
        BetweenFilterAndAction,
        BetweenParserAndAction,
        BetweenActions,
        /// <summary>
        /// The last two members name unused link points, by arrow direction.
        /// </summary>
        UnusedLinkPointIncomingArrow,
        UnusedLinkPointOutgoingArrow
    }
}
