/*
 * Declares the WCF service contract through which a client manages and runs the email-processing
 * backend. The contract covers OAuth checks, editing the item lists, folder and label lookups,
 * license checks, the processed-email archive, chunked file transfers, settings files, logging,
 * auto-run and test runs. Many lookups are split into a void Begin operation and a matching Result
 * operation that returns the data, so a client must call Begin before it reads the Result.
 * Parameters typed as base classes, such as ActionBase and Item, carry subclasses, which relies on
 * the known-type lists on those classes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EmailParserBackend.Actions;
using EmailParserBackend.EmailSources;
using EmailParserBackend.EmailParsers;

namespace EmailParserBackend.ServiceContract
{
    /// <summary>
    /// Each method marked OperationContract is exposed as a service operation. Methods without the
    /// attribute would not be callable remotely.
    /// </summary>
    [ServiceContract()]
    public interface EmailParserBackendContract
    {
        [OperationContract()]
        GoogleOAuthState CheckOAuthGmail(EmailSourceGmail email_source);

        [OperationContract()]
        GoogleOAuthState CheckOAuthGoogleSheets(ActionInsertToGoogleSheet action_google_sheet);

        [OperationContract()]
        string StartOAuthGmail(EmailSourceGmail email_source);

        [OperationContract()]
        string StartOAuthGoogleSheets(ActionInsertToGoogleSheet action_google_sheet);

        [OperationContract()]
        void CancelOAuthWaitingForAuthorization();

        /// <summary>
        /// Receives the ids the caller holds but has not saved yet.
        /// </summary>
        [OperationContract()]
        int GetNewId(List<int> not_saved_ids);

        /// <summary>
        /// Takes the id of the action to look up.
        /// </summary>
        [OperationContract()]
        List<State.FieldNameList> GetFieldNamesThatAnActionExpects(int id);

        /// <summary>
        /// ListType selects which of the five item lists receives the new items.
        /// </summary>
        [OperationContract()]
        void AddItems(ListType list_type, List<Item> new_items);

        [OperationContract()]
        Item GetItem(int id);

        [OperationContract()]
        void DeleteItems(List<int> ids);

        [OperationContract()]
        void ReplaceItems(List<Item> new_items);

        /// <summary>
        /// Moves an item from old_index to new_index within the list chosen by list_type, scoped by
        /// parent_id.
        /// </summary>
        [OperationContract()]
        void MoveItem(ListType list_type, int old_index, int new_index, int parent_id);

        /// <summary>
        /// parent_item_id scopes which items of the chosen list type are returned.
        /// </summary>
        [OperationContract()]
        List<Item> GetList(ListType list_type, int parent_item_id);

        [OperationContract()]
        void SetList(ListType list_type, List<Item> list, int parent_item_id);

        [OperationContract()]
        MicrosoftGraphOAuthState CheckOAuthExcelOnline(ActionExcelOnline action_excel_online);

        [OperationContract()]
        string StartOAuthExcelOnline(ActionExcelOnline action_excel_online);

        /// <summary>
        /// Starts an IMAP folder lookup. The folder names come back only from ResultGetImapFolders.
        /// </summary>
        [OperationContract()]
        void BeginGetImapFolders(EmailSourceIMAP email_source);

        [OperationContract()]
        List<string> ResultGetImapFolders();

        [OperationContract()]
        void BeginGetOutlookFolders(EmailSourceOutlookFolder email_source);

        /// <summary>
        /// Unlike the other folder results, each Outlook folder comes back with an int alongside
        /// its name.
        /// </summary>
        [OperationContract()]
        List<Tuple<string, int>> ResultGetOutlookFolders();

        [OperationContract()]
        void BeginGetGmailLabels(EmailSourceGmail email_source);

        [OperationContract()]
        List<string> ResultGetGmailLabels();

        [OperationContract()]
        void BeginGetExchangeFolders(EmailSourceExchange email_source);

        [OperationContract()]
        List<string> ResultGetExchangeFolders();

        [OperationContract()]
        void BeginGetDriveItems(ActionInsertToGoogleSheet action_google_sheet);

        /// <summary>
        /// Each drive item is returned as three strings.
        /// </summary>
        [OperationContract()]
        List<Tuple<string, string, string>> ResultGetDriveItems();

        [OperationContract()]
        Tuple<License.LicenseStatus, string, int> GetLicenseStatus();

        [OperationContract()]
        Tuple<License.LicenseCodeValidationResult, DateTime, DateTime> ValidateLicenseKey(string key);

        [OperationContract()]
        void StartEwsUrlAutodiscovery(string email_address);

        [OperationContract()]
        List<string> GetEwsUrlAutodiscoveryOutput();

        [OperationContract()]
        string RetrieveLastEwsAutodiscoveredUrl();

        /// <summary>
        /// Starts a paged search of processed emails, with page_number choosing the page. The uids
        /// come from ResultGetEmailUidsFromProcessedEmails together with an int.
        /// </summary>
        [OperationContract()]
        void BeginGetEmailUidsFromProcessedEmails(string search_query, EmailSortOrder sort_order, bool using_processed_dates, int email_source_id, int page_number);

        [OperationContract()]
        Tuple<List<string>, int> ResultGetEmailUidsFromProcessedEmails();

        [OperationContract()]
        int GetEmailPageNumberFromProcessedEmails(int email_source_id, string email_uid, EmailSortOrder sort_order, bool using_processed_dates);

        [OperationContract()]
        List<BriefEmail> GetBriefEmailsFromProcessedEmails(List<string> uid, int email_source_id);

        [OperationContract()]
        Email GetEmailFromProcessedEmails(string uid, int email_source_id);

        /// <summary>
        /// The two flags choose whether the emails are removed from the internal store, from the
        /// email source, or from both.
        /// </summary>
        [OperationContract()]
        void BeginDeleteEmailsFromProcessedEmailsByUid(List<string> uids, int email_source_id, bool delete_internally, bool delete_in_email_source);

        [OperationContract()]
        void BeginDeleteEmailsFromProcessedEmailsBySearchQuery(string search_query, int email_source_id, bool delete_internally, bool delete_in_email_source);

        [OperationContract()]
        void CancelAnyDeleteOrSearchOperation();

        /// <summary>
        /// Returns a count once a delete started by either Begin delete operation has been issued.
        /// </summary>
        [OperationContract()]
        int ResultDeleteEmailsFromProcessedEmails();

        [OperationContract()]
        Tuple<long, string> GetProcessedEmailsSizeAndPath();

        [OperationContract()]
        Tuple<long, DateTime> GetTotalProcessedEmailsAndDateOfLastProcessingOne();

        /// <summary>
        /// Reads the email file in parts: the caller passes offset and size for each request and
        /// repeats the call to get further parts.
        /// </summary>
        [OperationContract()]
        Tuple<byte[], long, long> DownloadEmailFile(string uid, int email_source_id, long offset, long size);

        [OperationContract()]
        List<Tuple<string, long>> GetAttachmentList(string uid, int email_source_id);

        /// <summary>
        /// attachment_index refers to the position in the list returned by GetAttachmentList for
        /// the same uid and source.
        /// </summary>
        [OperationContract()]
        byte[] DownloadEmailAttachment(string uid, int attachment_index, int email_source_id, long offset, long size);

        [OperationContract()]
        void Run();

        [OperationContract()]
        void ReprocessEmailsByUids(List<string> uids, int email_source_id);

        [OperationContract()]
        void ReprocessEmailsBySearchQuery(string search_query, int email_source_id);

        [OperationContract()]
        void Stop();

        [OperationContract()]
        Tuple<string, bool> GetOutput();

        /// <summary>
        /// Sets auto-run on or off, with seconds as the interval value.
        /// </summary>
        [OperationContract()]
        void SetAutoRun(bool enabled, int seconds);

        [OperationContract()]
        Tuple<bool, int> GetAutoRun();

        [OperationContract()]
        bool PauseAutorun();

        [OperationContract()]
        void ResumeAutoRun();

        [OperationContract()]
        void SetLogging(bool enabled, string path, int max_mb);

        [OperationContract()]
        Tuple<bool, string, int> GetLogging();

        [OperationContract()]
        void SetDebugMode(bool is_enabled);

        /// <summary>
        /// Receives a settings file in parts: each call carries one piece with its offset and size,
        /// plus total_size for the whole file. LoadEPSettingsFile is a separate call.
        /// </summary>
        [OperationContract()]
        void UploadEPSettingsFile(byte[] data, long offset, long size, long total_size);

        [OperationContract()]
        void LoadEPSettingsFile();

        /// <summary>
        /// The two flags choose whether email history items and passwords go into the saved file.
        /// </summary>
        [OperationContract()]
        void SaveToEPSettingsFile(bool save_email_history_items,
                                    bool save_passwords);

        /// <summary>
        /// Reports progress of an upload, load or save started by the EPSettings operations.
        /// </summary>
        [OperationContract()]
        Tuple<bool, int, string> GetEPSettingsOperationProgress();

        [OperationContract()]
        void CancelEPSettingsOperation();

        [OperationContract()]
        Tuple<byte[], long, long> DownloadEPSettingsFile(long offset, long size);

        [OperationContract()]
        void TestEmailSource(EmailSourceBase email_source);

        [OperationContract()]
        void TestEmailFilter(EmailFilter email_filter, Email email);

        [OperationContract()]
        void TestEmailParser(EmailParser email_parser, Email email);

        [OperationContract()]
        FieldBase.FieldParsingResults TestField(FieldBase field, string input_text);

        /// <summary>
        /// Takes an action with an explicit email and field list, the same two inputs that
        /// ActionBase.Run accepts.
        /// </summary>
        [OperationContract()]
        void TestAction(ActionBase action, Email email, FieldValueList fields);
    }

    /// <summary>
    /// Names the five item lists that AddItems, MoveItem, GetList and SetList work on.
    /// </summary>
    public enum ListType
    {
        email_sources,
        email_filters,
        email_parsers,
        fields,
        actions
    }
    /// <summary>
    /// Returned by CheckOAuthGmail and CheckOAuthGoogleSheets.
    /// </summary>
    public enum GoogleOAuthState
    {
        not_authorized,
        waiting_from_authorization_in_browser,
        busy_checking_authorization,
        no_refresh_token,
        authorized,
        error
    }
    /// <summary>
    /// Has the same members as GoogleOAuthState but is a separate type, returned by
    /// CheckOAuthExcelOnline.
    /// </summary>
    public enum MicrosoftGraphOAuthState
    {
        not_authorized,
        waiting_from_authorization_in_browser,
        busy_checking_authorization,
        no_refresh_token,
        authorized,
        error
    }

    /// <summary>
    /// Ordering used by the processed-email search and page-number operations. The value none
    /// requests no ordering.
    /// </summary>
    public enum EmailSortOrder
    {
        by_date_ascending,
        by_date_descending,
        by_sender_address_ascending,
        by_sender_address_descending,
        none
    }

}
