/*
 * Declares the WCF service contract through which a client drives the email-processing backend. It
 * covers running and stopping, autorun and logging settings, and editing the lists of sources,
 * filters, parsers, fields and actions. It also covers transferring settings files, browsing and
 * marking email history, downloading stored emails and attachments, and testing single components.
 * Every operation except the last returns a BackendReply, in its generic form when a value comes
 * back. Transfer operations take an offset and a size, so a client moves a file in pieces over
 * several calls.
 */
using System;
using System.ServiceModel;
using EmailParserBackend.EmailSources;
using EmailParserBackend.EmailParsers;
using EmailParserBackend.Actions;
using System.Collections.Generic;

namespace EmailParserBackend
{
    [ServiceContract]
    public interface EmailParserBackendContract
    {
        [OperationContract]
        BackendReply Run();

        [OperationContract]
        BackendReply Stop();

        [OperationContract]
        BackendReply<string> GetOutput();

        /// <summary>
        /// GetAutoRun returns the same pair this call sets: the enabled flag and the interval in
        /// seconds.
        /// </summary>
        [OperationContract]
        BackendReply SetAutoRun(bool enabled, int seconds);
        [OperationContract]
        BackendReply<Tuple<bool, int>> GetAutoRun();
        [OperationContract]
        BackendReply<bool> PauseAutorun();
        [OperationContract]
        BackendReply ResumeAutoRun();

        /// <summary>
        /// GetLogging returns the same three values this call takes, as a tuple of flag, path and
        /// size limit in megabytes.
        /// </summary>
        [OperationContract]
        BackendReply SetLogging(bool enabled, string path, int max_mb);
        [OperationContract]
        BackendReply<Tuple<bool, string, int>> GetLogging();
        
        /// <summary>
        /// ListType picks which list is read or written, with parent_item_id selecting the parent
        /// item it belongs under.
        /// </summary>
        [OperationContract]
        BackendReply<List<Item>> GetList(ListType list_type, int parent_item_id);

        [OperationContract]
        BackendReply SetList(ListType list_type, List<Item> list, int parent_item_id);
        
        [OperationContract]
        BackendReply<Item> GetItem(int id);

        [OperationContract]
        BackendReply DeleteItems(List<int> ids);

        [OperationContract]
        BackendReply ReplaceItems(List<Item> new_items);

        /// <summary>
        /// Moves one entry within the chosen list from old_index to new_index.
        /// </summary>
        [OperationContract]
        BackendReply MoveItem(ListType list_type, int old_index, int new_index, int parent_id);
        
        // Settings file
        [OperationContract]
        BackendReply UploadEPSettingsFile(Byte[] data, long offset, long size, long total_size);

        [OperationContract]
        BackendReply LoadEPSettingsFile(Boolean replace_current_settings);

        /// <summary>
        /// The two flags choose whether email history items and passwords are written into the
        /// saved file.
        /// </summary>
        [OperationContract]
        BackendReply SaveToEPSettingsFile(Boolean save_email_history_items, Boolean save_passwords);

        /// <summary>
        /// Reports the state of the current settings-file operation as a flag, a number and a text;
        /// CancelEPSettingsOperation stops that operation.
        /// </summary>
        [OperationContract]
        BackendReply<Tuple<Boolean, int, string>> GetEPSettingsOperationProgress();

        [OperationContract]
        BackendReply CancelEPSettingsOperation();

        /// <summary>
        /// Returns one chunk of the settings file, selected by offset and size, together with two
        /// long values.
        /// </summary>
        [OperationContract]
        BackendReply<Tuple<Byte[], long, long>> DownloadEPSettingsFile(long offset, long size);

        // History
        [OperationContract]
        BackendReply<String[]> GetEmailUidsFromHistory(EmailHistoryWindowParameters search_parameters, int email_source_id);

        /// <summary>
        /// Takes uid strings of the kind GetEmailUidsFromHistory returns and gives back brief
        /// records for them.
        /// </summary>
        [OperationContract]
        BackendReply<List<BriefEmail>> GetBriefEmailsFromHistory(List<string> uid, int email_source_id);

        [OperationContract]
        BackendReply<Email> GetEmailFromHistory(string uid, int email_source_id);

        /// <summary>
        /// History can be trimmed either by explicit uids or by the same window parameters used for
        /// searching; the reprocessing marks below offer the same two choices.
        /// </summary>
        [OperationContract]
        BackendReply DeleteEmailsFromHistoryByUid(List<string> uids, int email_source_id);

        [OperationContract]
        BackendReply DeleteEmailsFromHistoryByHistoryParameters(EmailHistoryWindowParameters history_parameters, int email_source_id);

        /// <summary>
        /// mark sets or clears the reprocessing flag on the emails matched by the parameters.
        /// </summary>
        [OperationContract]
        BackendReply MarkEmailsForReprocessingByHistoryParameters(EmailHistoryWindowParameters history_parameters, int email_source_id, bool mark);

        [OperationContract]
        BackendReply MarkEmailsForReprocessingByUid(List<string> uids, int email_source_id, bool mark);

        // Files
        [OperationContract]
        BackendReply<Tuple<long, string>> GetEmailHistorySizeAndPath();
   
        /// <summary>
        /// Same chunked pattern as DownloadEPSettingsFile, for one stored email identified by uid
        /// and source id.
        /// </summary>
        [OperationContract]
        BackendReply<Tuple<byte[], long, long>> DownloadEmailFile(string uid, int email_source_id, long offset, long size);

        [OperationContract]
        BackendReply<List<Tuple<string, long>>> GetAttachmentList(string uid, int email_source_id); // name, size

        /// <summary>
        /// attachment_index selects an attachment of the email, and offset and size select a slice
        /// of it.
        /// </summary>
        [OperationContract]
        BackendReply<byte[]> DownloadEmailAttachment(string uid, int attachment_index, int email_source_id, long offset, long size);

        // Tests
        [OperationContract]
        BackendReply TestEmailSource(EmailSourceBase email_source);

        [OperationContract]
        BackendReply TestEmailFilter(EmailFilter email_filter, Email email);

        [OperationContract]
        BackendReply TestEmailParser(EmailParser email_parser, Email email);

        [OperationContract]
        BackendReply<FieldBase.FieldParsingResults> TestField( FieldBase field, string input_text);

        /// <summary>
        /// Tests one action against a given email and field list, without using the stored
        /// configuration.
        /// </summary>
        [OperationContract]
        BackendReply TestAction(ActionBase action, Email email, FieldValueList fields);

        // misc
        [OperationContract]
        BackendReply<int> GetNewId(List<int> not_saved_ids);

        [OperationContract]
        BackendReply<List<State.FieldNameList>> GetFieldNamesThatAnActionExpects(int id);

        [OperationContract]
        BackendReply<List<string>> GetImapFolders(EmailSourceIMAP email_source);

        [OperationContract]
        BackendReply<List<Tuple<string, int>>> GetOutlookFolders(EmailSourceOutlookFolder email_source);

        [OperationContract]
        BackendReply<List<string>> GetGmailLabels(EmailSourceGmail email_source);

        [OperationContract]
        BackendReply<string> CheckGmailAuthorization(EmailSourceGmail email_source);

        /// <summary>
        /// StartGoogleOAuth begins an authorization for the given Gmail source;
        /// RetrieveLastGoogleOAuthAccessToken later returns a pair of strings from the most recent
        /// one.
        /// </summary>
        [OperationContract]
        BackendReply<string> StartGoogleOAuth(EmailSourceGmail email_source);

        [OperationContract]
        BackendReply<Tuple<string, string>> RetrieveLastGoogleOAuthAccessToken();

        // exposes the derived types to the service contract; not meant to be called
        [OperationContract]
        void foo(Email l, EmailSourceFileSystemFolder b, EmailSourceGmail c, EmailSourceIMAP d, EmailSourcePOP e,
                            EmailParser ee,
                            FieldEmpty a, FieldBase.FieldParsingResults h, FieldFilteringAndReplacing br, FieldRegExp cr, 
                            FieldScript fd, FieldStartsWithContinuesUntil se, FieldWildcardExp f,
                            ActionAccess na, ActionAttachmentSaver nb, ActionBase cn, ActionBifurcator an, ActionEmailDeleter ne,
                            ActionEmailForward sf, ActionEmailSaver fa, ActionEmpty rb, ActionExcel sc, ActionExcelDelete sd, 
                            ActionExcelFind de, ActionExcelRead vf, ActionExcelUpdate ga, ActionMsSQL ba, ActionODBC lc, 
                            ActionRepeat ld, ActionRunExternalProgram le, ActionRunShellCommand cf, ActionScript ea,
                            ActionSendEmail eb, ActionStaticFields ec, ActionTXT ead,
                            State.FieldNameList xa);
        };

        /// <summary>
        /// Names the five lists a client can read, replace or reorder through GetList, SetList and
        /// MoveItem.
        /// </summary>
        public enum ListType
        {
            email_sources,
            email_filters,
            email_parsers,
            fields,
            actions,
        }
}
