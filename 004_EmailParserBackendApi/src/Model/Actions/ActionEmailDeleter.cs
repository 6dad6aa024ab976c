/*
 * Deletes the email being processed from the source it came from. It looks up the item whose id is
 * the email's associated source id, requires that item to be a Source, and asks it to delete the
 * email by its UID field value.
 */
using System;
using System.Collections.Generic;
using EmailParserBackendApi.Model.Sources;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionEmailDeleter : Action
    {
        public ActionEmailDeleter() : base() { }
        
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            //Do nothing.
        }
        protected override void RunSpecific()
        {
            InternalServices.OutputHandler.SendMessage($"Deleting email with id: {InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_UID)}");
            Item i = InternalServices.ItemsStore.GetItemFromId(InternalServices.EmailProcessor.email_being_processed.associated_email_source_id);
            // A missing item and an item of another type give the same error, and nothing is
            // deleted.
            if (i == null || !(i is Source))
                throw new Exception($"The email associated to this action's email notification job is not found. Maybe you already deleted it?");
            (i as Source).DeleteEmail(InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_UID));
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Do nothing
        }
    }
}
