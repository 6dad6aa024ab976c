// Stand-in for the Microsoft Graph client, v4 request-builder API (not served). The request
// builders 004's Office 365 source walks; every GetAsync fails with ServiceException, since
// Microsoft's cloud can't be reached from here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    public class ServiceException : Exception
    {
        public ServiceException() : base("Microsoft Graph can't be reached from here.") { }
        /// <summary>
        /// Always ServiceUnavailable here; the real exception reports the status code of the failed
        /// response.
        /// </summary>
        public HttpStatusCode StatusCode => HttpStatusCode.ServiceUnavailable;

        internal static Task<T> Fail<T>()
        {
            var source = new TaskCompletionSource<T>();
            source.SetException(new ServiceException());
            return source.Task;
        }
    }

    public interface IAuthenticationProvider { }

    public class DelegateAuthenticationProvider : IAuthenticationProvider
    {
        /// <summary>
        /// The delegate is never called, whereas the real provider runs it on each request to
        /// authenticate it.
        /// </summary>
        public DelegateAuthenticationProvider(Func<HttpRequestMessage, Task> authenticate_request) { }
    }

    public class Option
    {
        public Option(string name, string value) { }
    }

    public class QueryOption : Option
    {
        public QueryOption(string name, string value) : base(name, value) { }
    }

    public class EmailAddress
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class Recipient
    {
        public EmailAddress EmailAddress { get; set; }
    }

    public class Message
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public DateTimeOffset? SentDateTime { get; set; }
        public Recipient From { get; set; }
        public IEnumerable<Recipient> ToRecipients { get; set; }
    }

    public class MailFolder
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
    }


    public class PageRequest<TPage>
    {
        public Task<TPage> GetAsync() => ServiceException.Fail<TPage>();
    }

    public interface IUserMailFoldersCollectionPage : IEnumerable<MailFolder>
    {
        PageRequest<IUserMailFoldersCollectionPage> NextPageRequest { get; }
    }

    public interface IMailFolderMessagesCollectionPage : IEnumerable<Message>
    {
        IDictionary<string, object> AdditionalData { get; }
        PageRequest<IMailFolderMessagesCollectionPage> NextPageRequest { get; }
    }

    public interface IMessageDeltaCollectionPage : IEnumerable<Message>
    {
        IDictionary<string, object> AdditionalData { get; }
        PageRequest<IMessageDeltaCollectionPage> NextPageRequest { get; }
    }

    public class Request<T>
    {
        /// <summary>
        /// Every GetAsync here returns an already faulted task; the real request sends the call to
        /// Microsoft Graph.
        /// </summary>
        public Task<T> GetAsync() => ServiceException.Fail<T>();
    }

    public class GraphServiceClient
    {
        /// <summary>
        /// The base URL and provider are dropped, and the indexers below ignore their ids.
        /// </summary>
        public GraphServiceClient(string base_url, IAuthenticationProvider authentication_provider) { }
        public UserRequestBuilder Me { get; } = new UserRequestBuilder();
        public UsersCollectionRequestBuilder Users { get; } = new UsersCollectionRequestBuilder();
    }

    public class UsersCollectionRequestBuilder
    {
        public IUserRequestBuilder this[string id] => new UserRequestBuilder();
    }

    public interface IUserRequestBuilder
    {
        MessagesRequestBuilder Messages { get; }
        UserMailFoldersCollectionRequestBuilder MailFolders { get; }
    }

    public class UserRequestBuilder : IUserRequestBuilder
    {
        public MessagesRequestBuilder Messages { get; } = new MessagesRequestBuilder();
        public UserMailFoldersCollectionRequestBuilder MailFolders { get; } = new UserMailFoldersCollectionRequestBuilder();
    }

    public class MessagesRequestBuilder
    {
        public MessageRequestBuilder this[string id] => new MessageRequestBuilder();
    }

    public class MessageRequestBuilder
    {
        public Request<Message> Request() => new Request<Message>();
        public ContentRequestBuilder Content { get; } = new ContentRequestBuilder();
    }

    public class ContentRequestBuilder
    {
        public Request<Stream> Request() => new Request<Stream>();
    }

    public class UserMailFoldersCollectionRequestBuilder
    {
        public IMailFolderRequestBuilder Inbox => new MailFolderRequestBuilder();
        public IMailFolderRequestBuilder this[string id] => new MailFolderRequestBuilder();
        public Request<IUserMailFoldersCollectionPage> Request() => new Request<IUserMailFoldersCollectionPage>();
    }

    public interface IMailFolderRequestBuilder
    {
        Request<MailFolder> Request();
        MailFolderMessagesCollectionRequestBuilder Messages { get; }
    }

    public class MailFolderRequestBuilder : IMailFolderRequestBuilder
    {
        public Request<MailFolder> Request() => new Request<MailFolder>();
        public MailFolderMessagesCollectionRequestBuilder Messages { get; } = new MailFolderMessagesCollectionRequestBuilder();
    }

    public class MailFolderMessagesCollectionRequestBuilder
    {
        public Request<IMailFolderMessagesCollectionPage> Request(IEnumerable<Option> options) => new Request<IMailFolderMessagesCollectionPage>();
        public MessageDeltaRequestBuilder Delta() => new MessageDeltaRequestBuilder();
    }

    public class MessageDeltaRequestBuilder
    {
        public Request<IMessageDeltaCollectionPage> Request() => new Request<IMessageDeltaCollectionPage>();
        public Request<IMessageDeltaCollectionPage> Request(IEnumerable<Option> options) => new Request<IMessageDeltaCollectionPage>();
    }
}
