/*
 * A Source subclass that connects to no mail server. Its polling, reset, parameter-check,
 * settings-copy and null-fix hooks do nothing, and its listing and paging calls return empty
 * results. Delete and move only send an error message. Emails can still enter the shared queue
 * through the base EnqueueEmail.
 */
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EmailParserBackend.InternalServices;

namespace EmailParserBackend.Model.Sources
{

    //This email service just don't connect to anything - it is used when the user select to process manually downloaded emails
    [Serializable]
    [DataContract]
    public class SourceEmpty : Source
    {

        public SourceEmpty()
        {

        }


        /// <summary>
        /// Queue and status are left untouched, so base polling does nothing after its enabled and
        /// penalty checks.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {

        }

        /// <summary>
        /// Null is returned for any uid, as there is no mailbox to read from.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            return null;
        }

        /// <summary>
        /// Nothing extra is required here; the base check still demands a non-empty name, since
        /// this is not a file-system folder source.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {

        }

        protected override void ResetSpecific()
        {

        }

        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        /// <summary>
        /// Empty uid list with a total of 0, in line with listing = false below.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            return new Tuple<List<string>, int>(new List<string>(), 0);
        }

        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {

            return new List<BriefEmail>();

        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {


            return 0;
        }


        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet()
            {
                searching = false,
                sorting = false,
                listing = false,
                deleting = false
            };
        }

        /// <summary>
        /// Only an error message is sent; no email is changed.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            OutputHandler.SendMessage("Emails can't be deleted from a " + "\"GetEmailWhenLaunchedFromLocalPowershell\"" + " email source.", OutputHandler.MessageType.error);
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            OutputHandler.SendMessage("Emails can't be deleted from a " + "\"GetEmailWhenLaunchedFromLocalPowershell\"" + " email source.", OutputHandler.MessageType.error);
        }

        /// <summary>
        /// There is no backlog to fetch, so when the base SetStatus switches to OK and calls this,
        /// nothing is queued.
        /// </summary>
        public override void EnqueueEmailsSince(string email_source_specific_param)
        {
        }
    }
}
