namespace EmailParserFrontendApp.ApiClient
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<Service>, Service
    {

        public ServiceClient()
        {
        }

        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.LambdaFunctionInfo> ListAvailableAwsLambdaFunctions(int aws_lambda_action_id)
        {
            return base.Channel.ListAvailableAwsLambdaFunctions(aws_lambda_action_id);
        }
        
        public int BeginTaskGetImapFolders(int email_source_id)
        {
            return base.Channel.BeginTaskGetImapFolders(email_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetImapFolders(int task_id)
        {
            return base.Channel.GetTaskResultGetImapFolders(task_id);
        }
        
        public int BeginTaskCheckOAuthState(int item_id)
        {
            return base.Channel.BeginTaskCheckOAuthState(item_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfOAuthState GetTaskRestultCheckOAuthState(int task_id)
        {
            return base.Channel.GetTaskRestultCheckOAuthState(task_id);
        }
        
        public string StartOAuthFlow(string account_email_address, EmailParserFrontendApp.ApiClient.Model.OAuthServiceType service_type)
        {
            return base.Channel.StartOAuthFlow(account_email_address, service_type);
        }
        
        public void CancelOAuthWaitingForAuthorization()
        {
            base.Channel.CancelOAuthWaitingForAuthorization();
        }
        
        public int BeginTaskGetOffice365Folders(int source_id)
        {
            return base.Channel.BeginTaskGetOffice365Folders(source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfOffice365FolderInfo GetTaskResultGetOffice365Folders(int task_id)
        {
            return base.Channel.GetTaskResultGetOffice365Folders(task_id);
        }
        
        public int BeginTaskGetDriveItems(int action_google_sheets_id)
        {
            return base.Channel.BeginTaskGetDriveItems(action_google_sheets_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfGoogleDriveItemInfo GetTaskResultGetDriveItems(int task_id)
        {
            return base.Channel.GetTaskResultGetDriveItems(task_id);
        }
        
        public void CreateNewSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet)
        {
            base.Channel.CreateNewSpreadSheet(action_google_sheet);
        }
        
        public void RenameSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet, string drive_file_id, string new_name)
        {
            base.Channel.RenameSpreadSheet(action_google_sheet, drive_file_id, new_name);
        }
        
        public void DeleteSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet, string drive_file_id)
        {
            base.Channel.DeleteSpreadSheet(action_google_sheet, drive_file_id);
        }
        
        public ulong SetGroupList(System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemGroup> groups_list)
        {
            return base.Channel.SetGroupList(groups_list);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemGroup> GetGroupsList()
        {
            return base.Channel.GetGroupsList();
        }
        
        public EmailParserFrontendApp.ApiClient.Model.LicenseInfo GetLicenseStatus()
        {
            return base.Channel.GetLicenseStatus();
        }
        
        public EmailParserFrontendApp.ApiClient.Model.ValidateLicenseKeyResult ValidateLicenseKey(string key)
        {
            return base.Channel.ValidateLicenseKey(key);
        }
        
        public string GetSettingsPath()
        {
            return base.Channel.GetSettingsPath();
        }
        
        public int BeginTaskGetExchangeFolders(int exchange_source_id)
        {
            return base.Channel.BeginTaskGetExchangeFolders(exchange_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetExchangeFolders(int task_id)
        {
            return base.Channel.GetTaskResultGetExchangeFolders(task_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults TestField(int field_id)
        {
            return base.Channel.TestField(field_id);
        }
        
        public bool IsTestFieldAttachedFileAvailable(string file_checksum)
        {
            return base.Channel.IsTestFieldAttachedFileAvailable(file_checksum);
        }
        
        public void UploadTestFieldAttachedFile(byte[] data, long offset, long size, long total_size, string file_checksum, string file_extension)
        {
            base.Channel.UploadTestFieldAttachedFile(data, offset, size, total_size, file_checksum, file_extension);
        }
        
        public int BeginTaskGetGmailLabels(int gmail_source_id)
        {
            return base.Channel.BeginTaskGetGmailLabels(gmail_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetGmailLabels(int task_id)
        {
            return base.Channel.GetTaskResultGetGmailLabels(task_id);
        }
        
        public int GetNewId()
        {
            return base.Channel.GetNewId();
        }
        
        public string GetItemStatus(int item_id)
        {
            return base.Channel.GetItemStatus(item_id);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemIdStatusPair> GetItemsStatus(System.Collections.ObjectModel.ObservableCollection<int> items_id)
        {
            return base.Channel.GetItemsStatus(items_id);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.FieldNameList> GetFieldNamesGeneratedByPreviousItems(int id)
        {
            return base.Channel.GetFieldNamesGeneratedByPreviousItems(id);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> AddItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> new_items, int position)
        {
            return base.Channel.AddItems(list_type, new_items, position);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.Item GetItem(int id)
        {
            return base.Channel.GetItem(id);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> DeleteItems(System.Collections.ObjectModel.ObservableCollection<int> ids)
        {
            return base.Channel.DeleteItems(ids);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> ReplaceItems(System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> new_items)
        {
            return base.Channel.ReplaceItems(new_items);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> MoveItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.MovePair> moves)
        {
            return base.Channel.MoveItems(list_type, moves);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> SwapItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.SwapPair> swaps)
        {
            return base.Channel.SwapItems(list_type, swaps);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<ulong> MoveItems2(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<int> indexes, int new_index)
        {
            return base.Channel.MoveItems2(list_type, indexes, new_index);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> GetList(EmailParserFrontendApp.ApiClient.Model.ListType list_type)
        {
            return base.Channel.GetList(list_type);
        }
        
        public ulong SetList(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> list)
        {
            return base.Channel.SetList(list_type, list);
        }
        
        public int CreateLogSnapshot()
        {
            return base.Channel.CreateLogSnapshot();
        }
        
        public EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadLogSnapshot(int log_snapshot_id, long offset, long size)
        {
            return base.Channel.DownloadLogSnapshot(log_snapshot_id, offset, size);
        }
        
        public double GetUpTime()
        {
            return base.Channel.GetUpTime();
        }
        
        public void Exit()
        {
            base.Channel.Exit();
        }
        
        public int BeginTaskGetEmailUids(string search_query, EmailParserFrontendApp.ApiClient.Model.EmailSortOrder sort_order, int email_source_id, int page_number, int emails_per_page)
        {
            return base.Channel.BeginTaskGetEmailUids(search_query, sort_order, email_source_id, page_number, emails_per_page);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfEmailUidsSubset GetTaskResultGetEmailUids(int task_id)
        {
            return base.Channel.GetTaskResultGetEmailUids(task_id);
        }
        
        public void CancelTaskGetEmailUids(int task_id)
        {
            base.Channel.CancelTaskGetEmailUids(task_id);
        }
        
        public int GetEmailPageNumber(int email_source_id, string email_uid, EmailParserFrontendApp.ApiClient.Model.EmailSortOrder sort_order)
        {
            return base.Channel.GetEmailPageNumber(email_source_id, email_uid, sort_order);
        }
        
        public int BeginTaskGetEmail(int email_source_id, string uid)
        {
            return base.Channel.BeginTaskGetEmail(email_source_id, uid);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfEmail GetTaskResultGetEmail(int task_id)
        {
            return base.Channel.GetTaskResultGetEmail(task_id);
        }
        
        public string GetEmailLog(int email_source_id, string uid)
        {
            return base.Channel.GetEmailLog(email_source_id, uid);
        }
        
        public bool IsEmailProcessed(int email_source_id, string uid)
        {
            return base.Channel.IsEmailProcessed(email_source_id, uid);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.EmailLabelData> GetProcessedEmailLabelData(int email_source_id, System.Collections.ObjectModel.ObservableCollection<string> list_of_uids)
        {
            return base.Channel.GetProcessedEmailLabelData(email_source_id, list_of_uids);
        }
        
        public int BeginTaskGetListOfBriefEmails(int email_source_id, System.Collections.ObjectModel.ObservableCollection<string> uids)
        {
            return base.Channel.BeginTaskGetListOfBriefEmails(email_source_id, uids);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfBriefEmail GetTaskResultGetListOfBriefEmails(int task_id)
        {
            return base.Channel.GetTaskResultGetListOfBriefEmails(task_id);
        }
        
        public void CancelTaskGetListOfBriefEmails(int task_id)
        {
            base.Channel.CancelTaskGetListOfBriefEmails(task_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEmailFile(string uid, int email_source_id, int offset, int size)
        {
            return base.Channel.DownloadEmailFile(uid, email_source_id, offset, size);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEmailAttachment(int email_source_id, string uid, int attachment_index, int offset, int size)
        {
            return base.Channel.DownloadEmailAttachment(email_source_id, uid, attachment_index, offset, size);
        }
        
        public long GetAttachmentSize(int email_source_id, string uid, int attachment_index)
        {
            return base.Channel.GetAttachmentSize(email_source_id, uid, attachment_index);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<long> GetAttachmentsSize(int email_source_id, string uid)
        {
            return base.Channel.GetAttachmentsSize(email_source_id, uid);
        }
        
        public void AddEmailUidsToTheProcessingQueue(System.Collections.ObjectModel.ObservableCollection<string> uids, int email_source_id)
        {
            base.Channel.AddEmailUidsToTheProcessingQueue(uids, email_source_id);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<string> GetUidsInProcessingQueue(int email_source_id)
        {
            return base.Channel.GetUidsInProcessingQueue(email_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.SourceIdEmailUidPair GetSourceIdAndEmailIdOfEmailBeingProcessed()
        {
            return base.Channel.GetSourceIdAndEmailIdOfEmailBeingProcessed();
        }
        
        public void ResetSource(int email_source_id)
        {
            base.Channel.ResetSource(email_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.SourceFeatureSet GetSourceSupportedFeatures(int email_source_id)
        {
            return base.Channel.GetSourceSupportedFeatures(email_source_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Api.TupleOfOutputAndEventsLists GetOutputAndEvents(ulong from_events_history_id, ulong from_output_history_id)
        {
            return base.Channel.GetOutputAndEvents(from_events_history_id, from_output_history_id);
        }
        
        public EmailParserFrontendApp.ApiClient.Model.PairOfHistoryIds GetOutputAndEventsLastHistoryIds()
        {
            return base.Channel.GetOutputAndEventsLastHistoryIds();
        }
        
        public void SetDebugMode(bool is_enabled)
        {
            base.Channel.SetDebugMode(is_enabled);
        }
        
        public bool GetDebugMode()
        {
            return base.Channel.GetDebugMode();
        }
        
        public void UploadSettingsFile(byte[] data, long offset, long size, long total_size)
        {
            base.Channel.UploadSettingsFile(data, offset, size, total_size);
        }
        
        public void LoadEPSettingsFile(bool disable_sources)
        {
            base.Channel.LoadEPSettingsFile(disable_sources);
        }
        
        public void SaveToEPSettingsFile()
        {
            base.Channel.SaveToEPSettingsFile();
        }
        
        public EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEPSettingsFile(long offset, long size)
        {
            return base.Channel.DownloadEPSettingsFile(offset, size);
        }
    }
}
