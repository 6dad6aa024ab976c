/*
 * Takes the column templates, fills each one with values from the fields of the email being
 * processed, and sends them to the Google Sheets API as one appended row. The sheets client is
 * built from the access token stored in ItemsStore for the configured account under the
 * GoogleSheets service type, and no token renewal is tried here. The action adds no fields of its
 * own and keeps no state between emails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;

namespace EmailParserBackendApi.Model.Actions
{
    /// <summary>
    /// Appends one row to a sheet of a Google spreadsheet: one cell per column, each column a text
    /// with field placeholders. The Google account is the one signed in as email_address.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActionInsertToGoogleSheet : Action
    {
        /// <summary>
        /// Order is kept: the first entry fills the first cell of the row, the second the next, and
        /// so on.
        /// </summary>
        [DataMember]
        public List<string> columns { get; set; } = new List<string>();
        [DataMember]
        public string email_address { get; set; } = "";
        [DataMember]
        public string google_drive_file_id { get; set; } = "";
        [DataMember]
        public string google_drive_file_name { get; set; } = "";
        [DataMember]
        public string sheet_name { get; set; } = "";

        protected override void RunSpecific()
        {
            // This check comes before any placeholder work or network call, and a whitespace-only
            // id fails it too.
            if (string.IsNullOrWhiteSpace(google_drive_file_id))
                throw new Exception("No spreadsheet is selected.");

            // Each template becomes one cell. The cast to object fits the row into the API's
            // IList<object> value type.
            var row = columns.Select(c => (object)ReplacePlaceHoldersWithFieldValues(c, EmailProcessor.email_being_processed.fields)).ToList();
            OutputHandler.SendMessage("Adding a row to the sheet '" + sheet_name + "' of " + google_drive_file_name);
            // sheet_name is passed as the range, so the API decides where on that sheet the new
            // row goes.
            var request = CreateSheetsService().Spreadsheets.Values.Append(new ValueRange { Values = new List<IList<object>> { row } }, google_drive_file_id, sheet_name);
            request.Execute();
            OutputHandler.SendMessage("Done");
        }

        public SheetsService CreateSheetsService()
        {
            return new SheetsService(GetClientInitializer());
        }

        /// <summary>
        /// What a Google client needs to act for the signed-in account; throws when the account
        /// has not signed in.
        /// </summary>
        public Google.Apis.Services.BaseClientService.Initializer GetClientInitializer()
        {
            var credential = ItemsStore.oauth_credentials.FirstOrDefault(c => c.service_type == OAuthServiceType.GoogleSheets && email_address.Equals(c.email_address, StringComparison.OrdinalIgnoreCase));
            if (credential == null)
                throw new Exception("The Google account " + email_address + " has not signed in.");
            return new Google.Apis.Services.BaseClientService.Initializer
            {
                HttpClientInitializer = Google.Apis.Auth.OAuth2.GoogleCredential.FromAccessToken(credential.access_token)
            };
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        /// <summary>
        /// Deserialization skips property initializers, so a member missing from a settings file
        /// comes back null. This restores the same empty defaults the initializers give.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (columns == null) columns = new List<string>();
            if (email_address == null) email_address = "";
            if (google_drive_file_id == null) google_drive_file_id = "";
            if (google_drive_file_name == null) google_drive_file_name = "";
            if (sheet_name == null) sheet_name = "";
        }

        public override void ClearCachedPropertiesSpecific() { }

        public override void ClearStateBetweenEmailsSpecific() { }
    }
}
