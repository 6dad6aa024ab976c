/*
 * A hub does no work when run; it exists only to declare which items it follows.
 * run_after_these_items holds item ids, and GetDirectAscendants turns them into items through
 * ItemsStore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using A;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionHub : Action
    {
        public ActionHub() { }


        [DataMember]
        public List<int> run_after_these_items { get; set; } // ids of the items after which this one runs

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if(run_after_these_items == null) { run_after_these_items = new List<int>(); }
        }

        protected override void RunSpecific()
        {
            
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific()
        {
            // nothing speicific to do here
        }

        /// <summary>
        /// Ids that ItemsStore.GetItemFromId resolves to null are dropped, so [3, 7] with only item
        /// 3 present returns one item; a null list yields an empty one.
        /// </summary>
        public override List<Item> GetDirectAscendants()
        {
            if (run_after_these_items != null)
            {
                return run_after_these_items.Select(itemId => ItemsStore.GetItemFromId(itemId)).Where(item => item != null).ToList();
            }
            else { return new List<Item>(); }
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            
         
        }

       
    }
}
