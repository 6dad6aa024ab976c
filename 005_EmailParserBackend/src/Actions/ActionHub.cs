/*
 * Declares a serializable action that does nothing when run and succeeds; its only setting is a
 * list of item ids, which it reports as the items it runs after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionHub : Action
    {
        public ActionHub()
        {
            
        }

        [DataMember]
        public List<int> run_after_these_items { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        /// <summary>
        /// Looks up each id through Settings.GetItemFromId in list order and drops ids for which no
        /// item is returned, e.g. ids 3, 9 and 4 with 9 unknown give the items for 3 and 4.
        /// </summary>
        public override List<Item> GetDirectAscendants()
        {
            return run_after_these_items.Select(id => EmailParserBackend.Static.Settings.GetItemFromId(id)).Where(it => it != null).ToList();
        }
    }
}
