// Stands in for the HttpServer library's listener (namespace HttpServer), which 025 calls: the members it uses,
// over System.Net.HttpListener. Each request is raised as RequestReceived; the response the handler fills is sent
// when the handler returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using HttpServer.Headers;

namespace HttpServer
{
    /// <summary>Listens on one address and port and raises <see cref="RequestReceived"/> for each request.</summary>
    public class HttpListener
    {
        readonly System.Net.HttpListener mListener = new System.Net.HttpListener();

        public event EventHandler<RequestEventArgs> RequestReceived;

        HttpListener(IPAddress address, int port)
        {
            string host = address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? "[" + address + "]" : address.ToString();
            mListener.Prefixes.Add(string.Format("http://{0}:{1}/", host, port));
            // Browsers name the loopback address "localhost"; it is the same socket.
            if (IPAddress.IsLoopback(address))
                mListener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
        }

        /// <summary>Creates a listener for the given address and port; <see cref="Start"/> opens it.</summary>
        public static HttpListener Create(IPAddress address, int port)
        {
            return new HttpListener(address, port);
        }

        /// <summary>Opens the port and begins taking requests; throws when the port cannot be opened.</summary>
        /// <param name="backlog">Pending connections allowed; System.Net.HttpListener keeps its own queue.</param>
        public void Start(int backlog)
        {
            mListener.Start();
            mListener.BeginGetContext(OnContext, null);
        }

        /// <summary>Stops taking requests and releases the port.</summary>
        public void Stop()
        {
            mListener.Close();
        }

        void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = mListener.EndGetContext(result);
                mListener.BeginGetContext(OnContext, null);
            }
            catch (Exception ex) when (ex is ObjectDisposedException || ex is HttpListenerException || ex is InvalidOperationException)
            {
                return; // stopped
            }

            var args = new RequestEventArgs(new Request(context.Request), new Response());
            try
            {
                var handler = RequestReceived;
                if (handler != null)
                    handler(this, args);
                args.Response.Send(context.Response);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.Abort();
            }
        }
    }

    /// <summary>The request and the response that the handler fills.</summary>
    public class RequestEventArgs : EventArgs
    {
        public RequestEventArgs(Request request, Response response)
        {
            Request = request;
            Response = response;
        }

        public Request Request { get; private set; }
        public Response Response { get; private set; }
    }

    /// <summary>The received request.</summary>
    public class Request
    {
        internal Request(HttpListenerRequest request)
        {
            Uri = request.Url;
            Method = request.HttpMethod;
        }

        public Uri Uri { get; private set; }
        public string Method { get; private set; }
    }

    /// <summary>The response, sent after the handler returns: 200 and text/html unless the handler says otherwise.</summary>
    public class Response
    {
        readonly List<IHeader> mHeaders = new List<IHeader>();

        public Response()
        {
            Body = new MemoryStream();
            ContentType = new ContentTypeHeader("text/html");
            Status = HttpStatusCode.OK;
        }

        public Stream Body { get; private set; }
        public ContentTypeHeader ContentType { get; set; }
        public HttpStatusCode Status { get; set; }

        public void Add(IHeader header)
        {
            mHeaders.Add(header);
        }

        /// <summary>Sends the client to the given URI (302 Found).</summary>
        public void Redirect(string uri)
        {
            Status = HttpStatusCode.Found;
            Add(new Header("Location", uri));
        }

        internal void Send(HttpListenerResponse response)
        {
            response.StatusCode = (int)Status;
            response.ContentType = ContentType.HeaderValue;
            foreach (IHeader header in mHeaders)
                response.AddHeader(header.Name, header.HeaderValue);
            Body.Position = 0;
            response.ContentLength64 = Body.Length;
            Body.CopyTo(response.OutputStream);
            response.Close();
        }

        class Header : IHeader
        {
            public Header(string name, string value)
            {
                Name = name;
                HeaderValue = value;
            }

            public string Name { get; private set; }
            public string HeaderValue { get; private set; }
        }
    }
}
