/*
 * A configured action with no work of its own. It runs after a chosen set of items, whose ids are
 * stored in run_after_these_items. GetDirectAscendants turns those ids into items through
 * ItemsStore and leaves out ids that resolve to null. This lets several branches join at one
 * point.
 */
using EmailParserBackend.InternalServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Model.Actions
{
    [DataContract]
    [Serializable]

    public class ActionHub : Action
    {
        public ActionHub()
        {
        }
        
        [DataMember] public List<int> run_after_these_items { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (run_after_these_items == null)
                run_after_these_items = new List<int>();
        }

        protected override void RunSpecific()
        {
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific() { }
        
        /// <summary>
        /// Ids whose lookup returns null are filtered out, so removed items do not appear as
        /// ascendants.
        /// </summary>
        public override List<Item> GetDirectAscendants()
        {
            if (run_after_these_items != null)
                return run_after_these_items.Select(i => ItemsStore.GetItemFromId(i)).Where(i => i != null).ToList();
            else
                return new List<Item>();
        }

        public override void ClearStateBetweenEmailsSpecific() { }
    }
}
