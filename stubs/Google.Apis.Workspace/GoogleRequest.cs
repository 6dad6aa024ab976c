// Stand-in for the Google API client libraries (not served): the request all stand-in requests
// share; it fails before anything is sent, since Google's cloud can't be reached from here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;

namespace Google.Apis.Workspace
{
    /// <summary>A request to a Google API; executing it, or building its HTTP message, fails.</summary>
    public class GoogleRequest<TResponse> : IClientServiceRequest<TResponse>
    {
        public GoogleRequest(IClientService service) { Service = service; }

        public string Fields { get; set; }
        public string MethodName => GetType().Name;
        public string RestPath => "";
        public string HttpMethod => "GET";
        public IDictionary<string, IParameter> RequestParameters { get; } = new Dictionary<string, IParameter>();
        public IClientService Service { get; }

        public HttpRequestMessage CreateRequest(bool? override_gzip_enabled = null) { throw Unreachable(); }
        public Task<Stream> ExecuteAsStreamAsync() { throw Unreachable(); }
        public Task<Stream> ExecuteAsStreamAsync(CancellationToken cancellation_token) { throw Unreachable(); }
        public Stream ExecuteAsStream() { throw Unreachable(); }
        public Task<TResponse> ExecuteAsync() { throw Unreachable(); }
        public Task<TResponse> ExecuteAsync(CancellationToken cancellation_token) { throw Unreachable(); }
        public TResponse Execute() { throw Unreachable(); }

        private static Exception Unreachable() => new HttpRequestException("Google's cloud can't be reached from here.");
    }
}
