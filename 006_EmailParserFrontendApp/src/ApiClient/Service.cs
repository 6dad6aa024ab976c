namespace EmailParserFrontendApp.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ApiClient.Service")]
    public interface Service
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/ListAvailableAwsLambdaFunctions", ReplyAction="http://tempuri.org/Service/ListAvailableAwsLambdaFunctionsResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.LambdaFunctionInfo> ListAvailableAwsLambdaFunctions(int aws_lambda_action_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetImapFolders", ReplyAction="http://tempuri.org/Service/BeginTaskGetImapFoldersResponse")]
        int BeginTaskGetImapFolders(int email_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetImapFolders", ReplyAction="http://tempuri.org/Service/GetTaskResultGetImapFoldersResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetImapFolders(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskCheckOAuthState", ReplyAction="http://tempuri.org/Service/BeginTaskCheckOAuthStateResponse")]
        int BeginTaskCheckOAuthState(int item_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskRestultCheckOAuthState", ReplyAction="http://tempuri.org/Service/GetTaskRestultCheckOAuthStateResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfOAuthState GetTaskRestultCheckOAuthState(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/StartOAuthFlow", ReplyAction="http://tempuri.org/Service/StartOAuthFlowResponse")]
        string StartOAuthFlow(string account_email_address, EmailParserFrontendApp.ApiClient.Model.OAuthServiceType service_type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/CancelOAuthWaitingForAuthorization", ReplyAction="http://tempuri.org/Service/CancelOAuthWaitingForAuthorizationResponse")]
        void CancelOAuthWaitingForAuthorization();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetOffice365Folders", ReplyAction="http://tempuri.org/Service/BeginTaskGetOffice365FoldersResponse")]
        int BeginTaskGetOffice365Folders(int source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetOffice365Folders", ReplyAction="http://tempuri.org/Service/GetTaskResultGetOffice365FoldersResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfOffice365FolderInfo GetTaskResultGetOffice365Folders(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetDriveItems", ReplyAction="http://tempuri.org/Service/BeginTaskGetDriveItemsResponse")]
        int BeginTaskGetDriveItems(int action_google_sheets_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetDriveItems", ReplyAction="http://tempuri.org/Service/GetTaskResultGetDriveItemsResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfGoogleDriveItemInfo GetTaskResultGetDriveItems(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/CreateNewSpreadSheet", ReplyAction="http://tempuri.org/Service/CreateNewSpreadSheetResponse")]
        void CreateNewSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/RenameSpreadSheet", ReplyAction="http://tempuri.org/Service/RenameSpreadSheetResponse")]
        void RenameSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet, string drive_file_id, string new_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DeleteSpreadSheet", ReplyAction="http://tempuri.org/Service/DeleteSpreadSheetResponse")]
        void DeleteSpreadSheet(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet action_google_sheet, string drive_file_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/SetGroupList", ReplyAction="http://tempuri.org/Service/SetGroupListResponse")]
        ulong SetGroupList(System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemGroup> groups_list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetGroupsList", ReplyAction="http://tempuri.org/Service/GetGroupsListResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemGroup> GetGroupsList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetLicenseStatus", ReplyAction="http://tempuri.org/Service/GetLicenseStatusResponse")]
        EmailParserFrontendApp.ApiClient.Model.LicenseInfo GetLicenseStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/ValidateLicenseKey", ReplyAction="http://tempuri.org/Service/ValidateLicenseKeyResponse")]
        EmailParserFrontendApp.ApiClient.Model.ValidateLicenseKeyResult ValidateLicenseKey(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetSettingsPath", ReplyAction="http://tempuri.org/Service/GetSettingsPathResponse")]
        string GetSettingsPath();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetExchangeFolders", ReplyAction="http://tempuri.org/Service/BeginTaskGetExchangeFoldersResponse")]
        int BeginTaskGetExchangeFolders(int exchange_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetExchangeFolders", ReplyAction="http://tempuri.org/Service/GetTaskResultGetExchangeFoldersResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetExchangeFolders(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/TestField", ReplyAction="http://tempuri.org/Service/TestFieldResponse")]
        EmailParserFrontendApp.ApiClient.Model.Fields.FieldParsingResults TestField(int field_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/IsTestFieldAttachedFileAvailable", ReplyAction="http://tempuri.org/Service/IsTestFieldAttachedFileAvailableResponse")]
        bool IsTestFieldAttachedFileAvailable(string file_checksum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/UploadTestFieldAttachedFile", ReplyAction="http://tempuri.org/Service/UploadTestFieldAttachedFileResponse")]
        void UploadTestFieldAttachedFile(byte[] data, long offset, long size, long total_size, string file_checksum, string file_extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetGmailLabels", ReplyAction="http://tempuri.org/Service/BeginTaskGetGmailLabelsResponse")]
        int BeginTaskGetGmailLabels(int gmail_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetGmailLabels", ReplyAction="http://tempuri.org/Service/GetTaskResultGetGmailLabelsResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfstring GetTaskResultGetGmailLabels(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetNewId", ReplyAction="http://tempuri.org/Service/GetNewIdResponse")]
        int GetNewId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetItemStatus", ReplyAction="http://tempuri.org/Service/GetItemStatusResponse")]
        string GetItemStatus(int item_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetItemsStatus", ReplyAction="http://tempuri.org/Service/GetItemsStatusResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.ItemIdStatusPair> GetItemsStatus(System.Collections.ObjectModel.ObservableCollection<int> items_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetFieldNamesGeneratedByPreviousItems", ReplyAction="http://tempuri.org/Service/GetFieldNamesGeneratedByPreviousItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.FieldNameList> GetFieldNamesGeneratedByPreviousItems(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/AddItems", ReplyAction="http://tempuri.org/Service/AddItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<ulong> AddItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> new_items, int position);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetItem", ReplyAction="http://tempuri.org/Service/GetItemResponse")]
        EmailParserFrontendApp.ApiClient.Model.Item GetItem(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DeleteItems", ReplyAction="http://tempuri.org/Service/DeleteItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<ulong> DeleteItems(System.Collections.ObjectModel.ObservableCollection<int> ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/ReplaceItems", ReplyAction="http://tempuri.org/Service/ReplaceItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<ulong> ReplaceItems(System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> new_items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/MoveItems", ReplyAction="http://tempuri.org/Service/MoveItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<ulong> MoveItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.MovePair> moves);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/SwapItems", ReplyAction="http://tempuri.org/Service/SwapItemsResponse")]
        System.Collections.ObjectModel.ObservableCollection<ulong> SwapItems(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.SwapPair> swaps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/MoveItems2", ReplyAction="http://tempuri.org/Service/MoveItems2Response")]
        System.Collections.ObjectModel.ObservableCollection<ulong> MoveItems2(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<int> indexes, int new_index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetList", ReplyAction="http://tempuri.org/Service/GetListResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> GetList(EmailParserFrontendApp.ApiClient.Model.ListType list_type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/SetList", ReplyAction="http://tempuri.org/Service/SetListResponse")]
        ulong SetList(EmailParserFrontendApp.ApiClient.Model.ListType list_type, System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.Item> list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/CreateLogSnapshot", ReplyAction="http://tempuri.org/Service/CreateLogSnapshotResponse")]
        int CreateLogSnapshot();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DownloadLogSnapshot", ReplyAction="http://tempuri.org/Service/DownloadLogSnapshotResponse")]
        EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadLogSnapshot(int log_snapshot_id, long offset, long size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetUpTime", ReplyAction="http://tempuri.org/Service/GetUpTimeResponse")]
        double GetUpTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/Exit", ReplyAction="http://tempuri.org/Service/ExitResponse")]
        void Exit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetEmailUids", ReplyAction="http://tempuri.org/Service/BeginTaskGetEmailUidsResponse")]
        int BeginTaskGetEmailUids(string search_query, EmailParserFrontendApp.ApiClient.Model.EmailSortOrder sort_order, int email_source_id, int page_number, int emails_per_page);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetEmailUids", ReplyAction="http://tempuri.org/Service/GetTaskResultGetEmailUidsResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfEmailUidsSubset GetTaskResultGetEmailUids(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/CancelTaskGetEmailUids", ReplyAction="http://tempuri.org/Service/CancelTaskGetEmailUidsResponse")]
        void CancelTaskGetEmailUids(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetEmailPageNumber", ReplyAction="http://tempuri.org/Service/GetEmailPageNumberResponse")]
        int GetEmailPageNumber(int email_source_id, string email_uid, EmailParserFrontendApp.ApiClient.Model.EmailSortOrder sort_order);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetEmail", ReplyAction="http://tempuri.org/Service/BeginTaskGetEmailResponse")]
        int BeginTaskGetEmail(int email_source_id, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetEmail", ReplyAction="http://tempuri.org/Service/GetTaskResultGetEmailResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfEmail GetTaskResultGetEmail(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetEmailLog", ReplyAction="http://tempuri.org/Service/GetEmailLogResponse")]
        string GetEmailLog(int email_source_id, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/IsEmailProcessed", ReplyAction="http://tempuri.org/Service/IsEmailProcessedResponse")]
        bool IsEmailProcessed(int email_source_id, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetProcessedEmailLabelData", ReplyAction="http://tempuri.org/Service/GetProcessedEmailLabelDataResponse")]
        System.Collections.ObjectModel.ObservableCollection<EmailParserFrontendApp.ApiClient.Model.EmailLabelData> GetProcessedEmailLabelData(int email_source_id, System.Collections.ObjectModel.ObservableCollection<string> list_of_uids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/BeginTaskGetListOfBriefEmails", ReplyAction="http://tempuri.org/Service/BeginTaskGetListOfBriefEmailsResponse")]
        int BeginTaskGetListOfBriefEmails(int email_source_id, System.Collections.ObjectModel.ObservableCollection<string> uids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetTaskResultGetListOfBriefEmails", ReplyAction="http://tempuri.org/Service/GetTaskResultGetListOfBriefEmailsResponse")]
        EmailParserFrontendApp.ApiClient.Model.TaskResultOfArrayOfBriefEmail GetTaskResultGetListOfBriefEmails(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/CancelTaskGetListOfBriefEmails", ReplyAction="http://tempuri.org/Service/CancelTaskGetListOfBriefEmailsResponse")]
        void CancelTaskGetListOfBriefEmails(int task_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DownloadEmailFile", ReplyAction="http://tempuri.org/Service/DownloadEmailFileResponse")]
        EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEmailFile(string uid, int email_source_id, int offset, int size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DownloadEmailAttachment", ReplyAction="http://tempuri.org/Service/DownloadEmailAttachmentResponse")]
        EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEmailAttachment(int email_source_id, string uid, int attachment_index, int offset, int size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetAttachmentSize", ReplyAction="http://tempuri.org/Service/GetAttachmentSizeResponse")]
        long GetAttachmentSize(int email_source_id, string uid, int attachment_index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetAttachmentsSize", ReplyAction="http://tempuri.org/Service/GetAttachmentsSizeResponse")]
        System.Collections.ObjectModel.ObservableCollection<long> GetAttachmentsSize(int email_source_id, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/AddEmailUidsToTheProcessingQueue", ReplyAction="http://tempuri.org/Service/AddEmailUidsToTheProcessingQueueResponse")]
        void AddEmailUidsToTheProcessingQueue(System.Collections.ObjectModel.ObservableCollection<string> uids, int email_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetUidsInProcessingQueue", ReplyAction="http://tempuri.org/Service/GetUidsInProcessingQueueResponse")]
        System.Collections.ObjectModel.ObservableCollection<string> GetUidsInProcessingQueue(int email_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetSourceIdAndEmailIdOfEmailBeingProcessed", ReplyAction="http://tempuri.org/Service/GetSourceIdAndEmailIdOfEmailBeingProcessedResponse")]
        EmailParserFrontendApp.ApiClient.Model.SourceIdEmailUidPair GetSourceIdAndEmailIdOfEmailBeingProcessed();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/ResetSource", ReplyAction="http://tempuri.org/Service/ResetSourceResponse")]
        void ResetSource(int email_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetSourceSupportedFeatures", ReplyAction="http://tempuri.org/Service/GetSourceSupportedFeaturesResponse")]
        EmailParserFrontendApp.ApiClient.Model.SourceFeatureSet GetSourceSupportedFeatures(int email_source_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetOutputAndEvents", ReplyAction="http://tempuri.org/Service/GetOutputAndEventsResponse")]
        EmailParserFrontendApp.ApiClient.Api.TupleOfOutputAndEventsLists GetOutputAndEvents(ulong from_events_history_id, ulong from_output_history_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetOutputAndEventsLastHistoryIds", ReplyAction="http://tempuri.org/Service/GetOutputAndEventsLastHistoryIdsResponse")]
        EmailParserFrontendApp.ApiClient.Model.PairOfHistoryIds GetOutputAndEventsLastHistoryIds();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/SetDebugMode", ReplyAction="http://tempuri.org/Service/SetDebugModeResponse")]
        void SetDebugMode(bool is_enabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/GetDebugMode", ReplyAction="http://tempuri.org/Service/GetDebugModeResponse")]
        bool GetDebugMode();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/UploadSettingsFile", ReplyAction="http://tempuri.org/Service/UploadSettingsFileResponse")]
        void UploadSettingsFile(byte[] data, long offset, long size, long total_size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/LoadEPSettingsFile", ReplyAction="http://tempuri.org/Service/LoadEPSettingsFileResponse")]
        void LoadEPSettingsFile(bool disable_sources);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/SaveToEPSettingsFile", ReplyAction="http://tempuri.org/Service/SaveToEPSettingsFileResponse")]
        void SaveToEPSettingsFile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Service/DownloadEPSettingsFile", ReplyAction="http://tempuri.org/Service/DownloadEPSettingsFileResponse")]
        EmailParserFrontendApp.ApiClient.Model.FileChunk DownloadEPSettingsFile(long offset, long size);
    }
}
