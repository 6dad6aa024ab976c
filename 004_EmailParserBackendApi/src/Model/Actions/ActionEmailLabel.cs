/*
 * Sets or clears the label on the email currently being processed. With add_label set, label_text
 * has its placeholders filled from the email's fields without encoding, is trimmed and cut to 250
 * characters, and is stored with label_color. Otherwise the label text is emptied and its color
 * reset to Default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailLabel : Action
    {
        public ActionEmailLabel()
        {
        }

        [DataMember]
        public string label_text { get; set; }
        [DataMember]
        public Email.LabelColor label_color { get; set; }
        [DataMember]
        public bool add_label { get; set; }

        /// <summary>
        /// A null label_text is turned into empty text first, so the trimming and placeholder
        /// replacement below always get a string.
        /// </summary>
        protected override void RunSpecific()
        {
            if (label_text == null)
            {
                label_text = "";
            }

            if (add_label == true)
            {
                string labelBeingApplied = ReplacePlaceHoldersWithFieldValues(label_text.Trim(), 
                    EmailProcessor.email_being_processed.fields, Action.FieldValueEncodeType.None);

                // For example, a 300-character result keeps only its first 250 characters.
                if (labelBeingApplied.Length > 250)
                    labelBeingApplied = labelBeingApplied.Substring(0, 250);
                // An empty result is still stored below with the chosen color, so it replaces any
                // earlier label text.
                if (labelBeingApplied.Length == 0)
                {
                    OutputHandler.SendMessage("Cannot add an empty email label:", OutputHandler.MessageType.general);
                } else
                {
                    OutputHandler.SendMessage("Adding email label:", OutputHandler.MessageType.general);
                    OutputHandler.SendMessage(labelBeingApplied, OutputHandler.MessageType.general);
                }

                
                EmailProcessor.email_being_processed.label_text = labelBeingApplied;
                EmailProcessor.email_being_processed.label_color = label_color;
            }
            else
            {
                OutputHandler.SendMessage("Clearing email label.", OutputHandler.MessageType.general);
                EmailProcessor.email_being_processed.label_text = "";
                EmailProcessor.email_being_processed.label_color = Email.LabelColor.Default;
            }
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        /// <summary>
        /// Replaces a null label with empty text so later steps can trim and read it without a null
        /// check.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (label_text == null)
            {
                label_text = "";
            }
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
        }
    }
}
