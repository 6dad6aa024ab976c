// Stand-in for the Gmail API client library (Google.Apis.Gmail.v1, not served). The requests 004's
// Gmail source makes; each one fails before anything is sent, since Google's cloud can't be
// reached from here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Discovery;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Workspace;

namespace Google.Apis.Gmail.v1
{
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        public static class Scope
        {
            public const string MailGoogleCom = "https://mail.google.com/";
        }

        public UsersResource Users { get; }
        public override string Name => "gmail";
        public override string BaseUri => "https://gmail.googleapis.com/";
        public override string BasePath => "";
        public override IList<string> Features => new string[0];
    }

    public class UsersResource
    {
        private readonly IClientService service;

        internal UsersResource(IClientService service)
        {
            this.service = service;
            Messages = new MessagesResource(service);
            Labels = new LabelsResource(service);
            History = new HistoryResource(service);
        }

        public MessagesResource Messages { get; }
        public LabelsResource Labels { get; }
        public HistoryResource History { get; }

        /// <summary>
        /// user_id is ignored in this stub, and the request holds no parameters, while the
        /// library's request keeps the user id for the call it makes.
        /// </summary>
        public GoogleRequest<Profile> GetProfile(string user_id) => new GoogleRequest<Profile>(service);

        public class MessagesResource
        {
            private readonly IClientService service;
            internal MessagesResource(IClientService service) { this.service = service; }

            /// <summary>
            /// Get ignores user_id and id here, as List, BatchDelete and Modify ignore all their
            /// arguments, bodies included, while the library's requests carry them into the call.
            /// </summary>
            public GetRequest Get(string user_id, string id) => new GetRequest(service);
            public ListRequest List(string user_id) => new ListRequest(service);
            public GoogleRequest<string> BatchDelete(BatchDeleteMessagesRequest body, string user_id) => new GoogleRequest<string>(service);
            public GoogleRequest<Message> Modify(ModifyMessageRequest body, string user_id, string id) => new GoogleRequest<Message>(service);

            public class GetRequest : GoogleRequest<Message>
            {
                internal GetRequest(IClientService service) : base(service) { }
                public enum FormatEnum { Minimal, Full, Raw, Metadata }
                public FormatEnum? Format { get; set; }
            }

            public class ListRequest : GoogleRequest<ListMessagesResponse>
            {
                internal ListRequest(IClientService service) : base(service) { }
                public long? MaxResults { get; set; }
                public string Q { get; set; }
                public Google.Apis.Util.Repeatable<string> LabelIds { get; set; }
                public string PageToken { get; set; }
            }
        }

        public class LabelsResource
        {
            private readonly IClientService service;
            internal LabelsResource(IClientService service) { this.service = service; }

            /// <summary>
            /// Label requests ignore their user_id, id and body here too, unlike the library, which
            /// sends them.
            /// </summary>
            public ListRequest List(string user_id) => new ListRequest(service);
            public GoogleRequest<Label> Get(string user_id, string id) => new GoogleRequest<Label>(service);
            public GoogleRequest<Label> Create(Label body, string user_id) => new GoogleRequest<Label>(service);

            public class ListRequest : GoogleRequest<ListLabelsResponse>
            {
                internal ListRequest(IClientService service) : base(service) { }
            }
        }

        public class HistoryResource
        {
            private readonly IClientService service;
            internal HistoryResource(IClientService service) { this.service = service; }

            /// <summary>
            /// user_id is dropped here as well, where the library's history list request keeps it.
            /// </summary>
            public ListRequest List(string user_id) => new ListRequest(service);

            public class ListRequest : GoogleRequest<ListHistoryResponse>
            {
                internal ListRequest(IClientService service) : base(service) { }
                public ulong? StartHistoryId { get; set; }
                public string LabelId { get; set; }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    public class Profile { public ulong? HistoryId { get; set; } }

    public class MessagePartHeader { public string Name { get; set; } public string Value { get; set; } }

    public class MessagePart { public IList<MessagePartHeader> Headers { get; set; } }

    public class Message
    {
        public string Id { get; set; }
        public string Raw { get; set; }
        public long? InternalDate { get; set; }
        public IList<string> LabelIds { get; set; }
        public MessagePart Payload { get; set; }
    }

    public class ListMessagesResponse
    {
        public IList<Message> Messages { get; set; }
        public string NextPageToken { get; set; }
        public long? ResultSizeEstimate { get; set; }
    }

    public class Label
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int? MessagesTotal { get; set; }
    }

    public class ListLabelsResponse { public IList<Label> Labels { get; set; } }

    public class BatchDeleteMessagesRequest { public IList<string> Ids { get; set; } }

    public class ModifyMessageRequest
    {
        public IList<string> AddLabelIds { get; set; }
        public IList<string> RemoveLabelIds { get; set; }
    }

    public class HistoryLabelAdded { public IList<string> LabelIds { get; set; } public Message Message { get; set; } }

    public class HistoryMessageAdded { public Message Message { get; set; } }

    public class History
    {
        public IList<HistoryLabelAdded> LabelsAdded { get; set; }
        public IList<HistoryMessageAdded> MessagesAdded { get; set; }
    }

    public class ListHistoryResponse
    {
        public ulong? HistoryId { get; set; }
        public IList<History> History { get; set; }
    }
}
