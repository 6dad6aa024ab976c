/*
 * Deletes the email being processed from the inbox of the email source it came from, identifying
 * the message by its subject. The source item is resolved from the id stored on the email. If that
 * item or its inbox cannot be found, the action fails with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailDeleter : Action
    {
        public ActionEmailDeleter () : base ()
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            ulong id = Static.OutputHandler.SendMessage("Deleting email from server: " + Static.EmailProcessor.email_being_processed.fields.GetValue("subject"), Static.OutputHandler.MessageType.general);

            // The source item is looked up in the settings by the id stored on the processed
            // email.
            Item item_source = Static.Settings.GetItemFromId(Static.EmailProcessor.email_being_processed.associated_email_source_id);

            if (item_source == null || item_source.GetEmailInbox() == null)
            {
                throw new Exception("The property 'associated_email_source_id' of the email being processed does not specify an email source. This means there is no inbox connection available for this action.");
            }

            // The inbox call receives the subject field value, not a message id.
            item_source.GetEmailInbox().DeleteEmail(Static.EmailProcessor.email_being_processed.fields.GetValue("subject"));
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
