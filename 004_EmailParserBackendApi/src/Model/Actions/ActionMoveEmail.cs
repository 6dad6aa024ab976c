/*
 * Finds the source whose id the email being processed carries and fills the placeholders in the
 * configured folder name from the email's fields. It then hands the email and the resulting folder
 * to that source's MoveEmailTo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model.Sources;

namespace EmailParserBackendApi.Model.Actions
{
    /// <summary>
    /// Moves the email being processed to a folder (or label) of the source it came from.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActionMoveEmail : Action
    {
        [DataMember]
        public string destination_folder { get; set; } = "";

        protected override void RunSpecific()
        {
            // The as-cast gives null both when no item has the id and when the item is not a
            // Source, so both cases raise the same error.
            var source = ItemsStore.GetItemFromId(EmailProcessor.email_being_processed.associated_email_source_id) as Source;
            if (source == null)
                throw new Exception("The source of the email being processed is not found. Maybe it was deleted?");

            // The emptiness check runs after substitution, since a template made only of
            // placeholders can resolve to an empty name.
            string folder = ReplacePlaceHoldersWithFieldValues(destination_folder, EmailProcessor.email_being_processed.fields);
            if (string.IsNullOrWhiteSpace(folder))
                throw new Exception("The destination folder is empty.");

            source.MoveEmailTo(EmailProcessor.email_being_processed, folder);
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (destination_folder == null) destination_folder = "";
        }

        public override void ClearCachedPropertiesSpecific() { }

        public override void ClearStateBetweenEmailsSpecific() { }
    }
}
