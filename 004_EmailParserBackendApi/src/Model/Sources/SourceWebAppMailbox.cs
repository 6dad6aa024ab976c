/*
 * Defines a mailbox source type whose operations do nothing. Checks, resets, moves and deletes are
 * empty, fetching and listing return null, and the page lookup returns 0. Its only check builds a
 * path under the user's application data folder and throws if that path is null or blank.
 */
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.SmtpMail;
using Microsoft.Exchange.WebServices.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Sources
{
	[Serializable]
	[DataContract]
	public class SourceWebAppMailbox : Source
	{
		public SourceWebAppMailbox() : base() { }

		protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific() { }

		protected override Email GetEmailFromUidSpecific(string uid)
		{
			return null;
		}

		protected override void CheckThatWeHaveTheEssentialParametersSpecific()
		{
			// The path is built by concatenating a fixed suffix onto the application data folder;
			// only the resulting string is tested below.
			string folder_path_ = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Applications\\EmailParserInboxSyncForPCs";
			if (folder_path_ == null || string.IsNullOrWhiteSpace(folder_path_))
			{
				throw new Exception("It seems that your computer has not be setup to sync with The Email Parser.");
			}
		}

        protected override void CheckAndFixNullPropertiesSpecific()
		{

		}

		protected override void ResetSpecific()
		{

		}

		protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
		{

		}

		/// <summary>
		/// Every page request returns null rather than an empty list and count.
		/// </summary>
		public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
		{
			return null;
		}

		public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
		{
			return null;
		}

		public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            return 0;
        }

		/// <summary>
		/// Reports search, sort, list and delete as supported, although the bodies here do no such
		/// work.
		/// </summary>
		public override SourceFeatureSet GetSupportedFeatures()
		{
			return new SourceFeatureSet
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

		}

		public override void EnqueueEmailsSince(string file_name)
		{

		}
	}
}
