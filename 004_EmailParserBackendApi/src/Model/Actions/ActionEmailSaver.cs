/*
 * Writes the email being processed to a file named after its cleaned UID, inside the folder built
 * from save_emails_to. It saves as EML, or converts to MSG with MailBee's converter, and then sets
 * the saved_email_file_name and saved_email_file_path fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionEmailSaver : Action
    {
        public enum EmailFormat { EML, MSG};

        public ActionEmailSaver() : base() { }

        [System.Runtime.Serialization.DataMember()]
        public string save_emails_to { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public EmailFormat save_as_format { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (save_emails_to == null) save_emails_to = "";
        }
        protected override void RunSpecific()
        {
            //Compose the relative path for the file
            string psEmailFolder = ReplacePlaceHoldersWithFieldValues(save_emails_to, InternalServices.EmailProcessor.email_being_processed.fields);
            //Don't allow special chars, just in case... Because filaname could come from email subject in a previous step
            string special = @"[\^\\'/;:,&*.]";
            // Removes ^ \ ' / ; : , & * and . from the UID, so the name cannot add folders or an
            // extension. For example, a UID of a/b.c gives abc.
            string psFileName = System.Text.RegularExpressions.Regex.Replace(InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_UID), special, "");

            // The folder and file name are always joined with a backslash.
            string psTargetFile = psEmailFolder + @"\" + psFileName;
            // The check resolves the folder with a trailing separator, so it tests only where the
            // folder lands, not the file name.
            if (!ActionCSV.IsInsideFixedFolder(save_emails_to, psEmailFolder, System.IO.Path.GetFullPath(psEmailFolder + System.IO.Path.DirectorySeparatorChar)))
                throw new Exception(psEmailFolder + " is outside the configured folder.");

            //Save the email in the specified location
            if (save_as_format == ActionEmailSaver.EmailFormat.MSG)
            {
                // MSG goes through a temporary EML. The message is saved to a temp file, any
                // existing target is deleted, the converter writes the MSG, and the temp file is
                // removed.
                var msgPath = psTargetFile + ".msg";
                var tmpPath = System.IO.Path.GetTempFileName();
                InternalServices.OutputHandler.SendMessage($"Saving email to disk on {msgPath}");

                bool res = InternalServices.EmailProcessor.email_being_processed.mailbee_email.SaveMessage(tmpPath);
                MailBee.Outlook.MsgConvert converter = new MailBee.Outlook.MsgConvert();
                if (System.IO.File.Exists(msgPath))
                    System.IO.File.Delete(msgPath);
                converter.EmlToMsg(tmpPath, msgPath);
                System.IO.File.Delete(tmpPath);

                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("saved_email_file_name", System.IO.Path.GetFileName(msgPath));
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("saved_email_file_path", msgPath);
                
            }
            else //save as EML by default
            {
                // EML is saved straight to the target, with .eml appended to the cleaned UID path.
                psTargetFile = psTargetFile + ".eml";
                InternalServices.OutputHandler.SendMessage($"Saving email to disk on {psTargetFile}");

                bool res = InternalServices.EmailProcessor.email_being_processed.mailbee_email.SaveMessage(psTargetFile);
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("saved_email_file_name", InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_UID) + ".eml");
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("saved_email_file_path", psTargetFile);
            }
        }
        /// <summary>
        /// Names the two fields this action sets, so later steps can refer to them.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { "saved_email_file_name", "saved_email_file_path" };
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
