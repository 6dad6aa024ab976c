/*
 * Email source that performs no mail operations. Checks, reset and move do nothing, and fetching
 * by UID returns null. Listing, searching, paging and deleting throw NotSupportedException, and
 * the feature set reports every capability as false. Authorization always reports authorized. Its
 * only state is a serialized list of integers, which CheckAndFixNullPropertiesSpecific replaces
 * with an empty list when it is null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EmailParserBackend.EmailSources;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using MailBee.Mime;
using MailBee.Security;
using Newtonsoft.Json;
using Message = Google.Apis.Gmail.v1.Data.Message;
using Task = System.Threading.Tasks.Task;
using int32 = System.Int32;

namespace EmailParserBackend.EmailSources
{
	[Serializable]
	[DataContract]
	public class EmailSourceHub : EmailSource
	{
		/// <summary>
		/// Not read by any method here. The null repair keeps it usable after data-contract
		/// deserialization, which runs no constructor or field initialiser.
		/// </summary>
		[DataMember]
		private List<int> get_email_from;

		public EmailSourceHub()
		{
		}

		protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
		{
		}

		protected override Email GetEmailFromUidSpecific(string uid)
		{
			return null;
		}

		protected override void CheckThatWeHaveTheEssentialParametersSpecific()
		{
		}

		protected override void ResetSpecific()
		{
		}

		protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source)
		{
			// Only an instance of the same concrete type would be taken over, but nothing is
			// copied in either case.
			if (GetType() != old_email_source.GetType())
			{
				return;
			}
		}

		protected override void CheckAndFixNullPropertiesSpecific()
		{
			if (get_email_from == null)
			{
				get_email_from = new List<int>();
			}
		}

		public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, Service.EmailSortOrder sort_order,
			long page_number)
		{
			throw new NotSupportedException();
		}

		public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
		{
			throw new NotSupportedException();
		}

		public override int32 GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order,
			string email_uid)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// All four flags are false, matching the members that throw NotSupportedException.
		/// </summary>
		public override EmailSourceFeatureSet GetSupportedFeatures()
		{
			return new EmailSourceFeatureSet
			{
				searching = false,
				sorting = false,
				listing = false,
				deleting = false
			};
		}

		public override void DeleteEmail(string email_uid)
		{
			throw new NotSupportedException();
		}

		public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
		{
		}

		public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
		{
			return new Item.ItemAuthorizationInfo {is_authorized = true};
		}
	}
}
