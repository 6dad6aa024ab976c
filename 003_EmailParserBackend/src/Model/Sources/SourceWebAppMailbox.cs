/*
 * Defines a mail source whose source-specific hooks do no mail work: checking, fetching and
 * listing return right away with null, zero or nothing. Only the parameter check computes
 * anything. It builds the per-version emails path under the user's application-data folder and
 * throws if that string is blank.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using EmailParserBackend.InternalServices;

namespace EmailParserBackend.Model.Sources
{
    [Serializable, DataContract]
    public class SourceWebAppMailbox : Source
    {
        public SourceWebAppMailbox() {}        
        
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            
        }

        protected override Email GetEmailFromUidSpecific(string uid)
        {
           return null;
        }

        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // The path is ApplicationData\EmailParser\ followed by the entry assembly version and
            // \emails\, and a missing version leaves that segment empty.
            string user_directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EmailParser\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + @"\emails\";

            if (user_directory == null || string.IsNullOrWhiteSpace(user_directory))
            {
                throw new Exception("Error generating filepath and foldername of emails");
            }

        }
        
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            
        }

        protected override void ResetSpecific()
        {
            // do nothing
        }

        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            
        }

        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            // Returns null rather than an empty page, so callers get neither a uid list nor a
            // count.
            return null;
        }

        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            return null;
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            // Reports page 0 for any email, whatever the query or order.
            return 0;
        }

        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet()
            {
                searching = true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        public override void DeleteEmail(string email_uid)
        {
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            return;
        }

        public override void EnqueueEmailsSince(string file_name)
        {
            return;
        }
    }
}
