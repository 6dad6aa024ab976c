// Stand-in for the Google Sheets v4 and Drive v3 client libraries (not served). The requests 004's
// Google Sheets action and spreadsheet operations make; each one fails before anything is sent.
using System.Collections.Generic;
using Google.Apis.Services;
using Google.Apis.Workspace;

namespace Google.Apis.Sheets.v4
{
    public class SheetsService : BaseClientService
    {
        public SheetsService(Initializer initializer) : base(initializer)
        {
            Spreadsheets = new SpreadsheetsResource(this);
        }

        public SpreadsheetsResource Spreadsheets { get; }
        public override string Name => "sheets";
        public override string BaseUri => "https://sheets.googleapis.com/";
        public override string BasePath => "";
        public override IList<string> Features => new string[0];
    }

    public class SpreadsheetsResource
    {
        private readonly IClientService service;

        internal SpreadsheetsResource(IClientService service)
        {
            this.service = service;
            Values = new ValuesResource(service);
        }

        public ValuesResource Values { get; }

        /// <summary>
        /// The body is ignored in this stub, while the library's Create sends it as the new
        /// spreadsheet.
        /// </summary>
        public GoogleRequest<Data.Spreadsheet> Create(Data.Spreadsheet body) => new GoogleRequest<Data.Spreadsheet>(service);

        public class ValuesResource
        {
            private readonly IClientService service;
            internal ValuesResource(IClientService service) { this.service = service; }

            /// <summary>
            /// The body, spreadsheet_id and range are all ignored here, while the library's Append
            /// puts each of them into its request.
            /// </summary>
            public GoogleRequest<Data.AppendValuesResponse> Append(Data.ValueRange body, string spreadsheet_id, string range) => new GoogleRequest<Data.AppendValuesResponse>(service);
        }
    }
}

namespace Google.Apis.Sheets.v4.Data
{
    public class ValueRange { public IList<IList<object>> Values { get; set; } }

    public class AppendValuesResponse { }

    public class SpreadsheetProperties { public string Title { get; set; } }

    public class Spreadsheet
    {
        public string SpreadsheetId { get; set; }
        public SpreadsheetProperties Properties { get; set; }
    }
}

namespace Google.Apis.Drive.v3
{
    public class DriveService : BaseClientService
    {
        public DriveService(Initializer initializer) : base(initializer)
        {
            Files = new FilesResource(this);
        }

        public FilesResource Files { get; }
        public override string Name => "drive";
        public override string BaseUri => "https://www.googleapis.com/drive/v3/";
        public override string BasePath => "";
        public override IList<string> Features => new string[0];
    }

    public class FilesResource
    {
        private readonly IClientService service;
        internal FilesResource(IClientService service) { this.service = service; }

        public ListRequest List() => new ListRequest(service);
        /// <summary>
        /// body and file_id are ignored here, as Delete ignores its file_id, while the library's
        /// requests send them.
        /// </summary>
        public GoogleRequest<Data.File> Update(Data.File body, string file_id) => new GoogleRequest<Data.File>(service);
        public GoogleRequest<string> Delete(string file_id) => new GoogleRequest<string>(service);

        public class ListRequest : GoogleRequest<Data.FileList>
        {
            internal ListRequest(IClientService service) : base(service) { }
            public string Q { get; set; }
        }
    }
}

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
    }

    public class FileList { public IList<File> Files { get; set; } }
}
