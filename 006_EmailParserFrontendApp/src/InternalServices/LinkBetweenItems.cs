namespace EmailParserFrontendApp.InternalServices
{
    public class LinkBetweenItems
    {
        /// <summary>
        /// The value -1 marks an id or group that was not set. GoesAcrossGroups treats any negative
        /// group as untracked.
        /// </summary>
        public int origin_id = -1;
        public int destination_id = -1;

        public int origin_item_group = -1;
        public int destination_item_group = -1;

        public LinkType link_type;

        public DefaultField origin_default_field;

        /// <summary>
        /// This function checks if group is the group of origin or destination item.
        /// </summary>
        public bool
        StartsOrEndsOnThisGroup(int group)
        {
            return this.origin_item_group == group || this.destination_item_group == group;
        }

        /// <summary>
        /// True only for link types that may cross groups, when the two ends lie on different
        /// groups.
        /// </summary>
        public bool
        GoesAcrossGroups()
        {

            // This link type can't go accross groups.
            // This ffqs - nrfs arrows also doesn't go across
            // groups as they are placed.
            if (
                this.link_type == LinkType.BetweenFilters ||
                this.link_type == LinkType.BetweenNormalFields ||
                this.link_type == LinkType.BetweenDefaultFieldAndNormalField ||
                this.link_type == LinkType.UnusedLinkPointIncomingArrow ||
                this.link_type == LinkType.UnusedLinkPointOutgoingArrow
                )
            {
                return false;
            }

            // Untracked entities are not counted, since those are
            // not filters, fields or parsers.
            // e.g this could be a link between comment and a filter.
            else if (
                this.origin_item_group < 0
                && this.destination_item_group < 0
                )
            {
                // Only links with both ends untracked are excluded here. An origin group of -1 and
                // a destination group of 2 still count as crossing.
                return false;
            }

            // If both filters are on the same group, it does not go across groups.
            else if (
                this.origin_item_group == this.destination_item_group
                )
            {
                return false;
            }

            // The rest goes across groups.
            return true;

        }

        /// <summary>
        /// Checks if link is of the new unused link points.
        /// These are nrfs ffqs arrows.
        /// </summary>
        public bool
        IsOfUnusedLinkPoints()
        {
            // These are the only two types that IsOfUnusedLinkPoints accepts, and both also make
            // GoesAcrossGroups return false.
            return this.link_type == LinkType.UnusedLinkPointIncomingArrow ||
                   this.link_type == LinkType.UnusedLinkPointOutgoingArrow;
        }

        /// <summary>
        /// Checks if link is between normal or default fields.
        /// </summary>
        public bool IsBetweenFields()
        {
            return
                this.link_type == LinkType.BetweenDefaultFieldAndNormalField ||
                this.link_type == LinkType.BetweenNormalFields;
        }
    }
}
