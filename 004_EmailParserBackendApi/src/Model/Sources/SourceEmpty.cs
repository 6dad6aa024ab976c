/*
 * A Source whose provider hooks do nothing: checks, reset and settings transfer are empty,
 * listings return empty results with zero, and GetEmailFromUidSpecific returns null. Its feature
 * set reports no searching, sorting, listing or deleting, and delete or move requests only log an
 * error message.
 */
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EmailParserBackendApi.Model.Sources
{
    [Serializable]
    [DataContract]
    public class SourceEmpty : Source
    {
        public SourceEmpty() : base()
        {
        }

        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            
        }

        /// <summary>
        /// No email exists for any uid.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            return null;
        }

        /// <summary>
        /// Adds no requirement, so only the base class name check applies.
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
        /// An empty uid list paired with 0, reached only after the base wrapper's parameter and
        /// login checks.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            return (new Tuple<List<string>, int>(new List<string>(), 0));  
        }

        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            return new List<BriefEmail>();  
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            return 0;
        }

        /// <summary>
        /// Every flag is false, telling callers that none of these operations are available.
        /// </summary>
        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet { searching = false, sorting = false, listing = false, deleting = false };
        }

        public override void DeleteEmail(string email_uid)
        {
            OutputHandler.SendMessage("Wrong source configuration. Not deleting the email", OutputHandler.MessageType.error);
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            OutputHandler.SendMessage("Wrong source configuration. Not deleting the email", OutputHandler.MessageType.error);
        }

        /// <summary>
        /// Empty, so the re-enqueue that SetStatus triggers on entering a "Logged" status adds
        /// nothing for this source.
        /// </summary>
        public override void EnqueueEmailsSince(string email_source_specific_param)
        {
            
        }
    }

}
