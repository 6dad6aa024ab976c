// Part of the IIS stand-in: one HttpListener request as System.Web sees it. The path is split into
// FilePath and PathInfo after a handler path of Web.config, or else after the first segment with a dot.
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    /// <summary>
    /// Adapts one HttpListenerContext to the HttpWorkerRequest that HttpRuntime reads. The
    /// constructor fixes FilePath and PathInfo once, most getters pass straight through to the
    /// listener's request, and the Send methods write the status, headers and body to the
    /// listener's response, which EndOfRequest closes. Unlike IIS, it never preloads the request
    /// body, so HttpRuntime pulls all of it through ReadEntityBody.
    /// </summary>
    internal class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly string filePath, pathInfo;

        public ListenerWorkerRequest(HttpListenerContext context, SiteHost host)
        {
            this.context = context;
            string path = context.Request.Url.AbsolutePath;
            filePath = path;
            pathInfo = "";
            foreach (string handlerPath in host.HandlerPaths)
                if (path.StartsWith(handlerPath + "/", StringComparison.OrdinalIgnoreCase))
                {
                    filePath = path.Substring(0, handlerPath.Length);
                    pathInfo = path.Substring(handlerPath.Length);
                    return;
                }
            int dot = path.IndexOf('.');
            int end = dot < 0 ? -1 : path.IndexOf('/', dot);
            if (end > 0)
            {
                filePath = path.Substring(0, end);
                pathInfo = path.Substring(end);
            }
        }

        public override string GetUriPath() { return context.Request.Url.AbsolutePath; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return pathInfo; }
        public override string GetQueryString() { return context.Request.Url.Query.TrimStart('?'); }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + context.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return context.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return context.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return context.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return context.Request.Url.Host; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePathTranslated() { return MapPath(filePath); }
        /// <summary>
        /// Always reports http, where IIS gives https for a secure connection; only plain http
        /// prefixes are served here.
        /// </summary>
        public override string GetProtocol() { return "http"; }

        public override string MapPath(string virtualPath)
        {
            string relative = virtualPath.Substring(Math.Min(virtualPath.Length, HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/').Length)).TrimStart('/');
            return Path.Combine(HttpRuntime.AppDomainAppPath, relative.Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index)
        {
            return context.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return context.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = context.Request.Headers;
            var result = new string[headers.Count][];
            for (int i = 0; i < headers.Count; i++)
                result[i] = new[] { headers.GetKey(i), headers.Get(i) };
            return result;
        }

        public override bool IsEntireEntityBodyIsPreloaded() { return false; }
        public override byte[] GetPreloadedEntityBody() { return null; }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return context.Request.InputStream.Read(buffer, 0, size);
        }

        /// <summary>
        /// HttpListener sends three-digit codes only: a larger one (the viewer answers 1051 for a
        /// missing document) goes out as 500, with the code at the start of the reason phrase.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription)
        {
            if (statusCode > 999)
            {
                statusDescription = statusCode + " " + statusDescription;
                statusCode = 500;
            }
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                context.Response.ContentLength64 = long.Parse(value);
            else if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                context.Response.ContentType = value;
            else if (!name.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase) && !name.Equals("Keep-Alive", StringComparison.OrdinalIgnoreCase))
                context.Response.AddHeader(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
                context.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
                SendResponseFromFile(file.SafeFileHandle.DangerousGetHandle(), offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                file.Position = offset;
                var buffer = new byte[length];
                int read = file.Read(buffer, 0, buffer.Length);
                SendResponseFromMemory(buffer, read);
            }
        }

        public override void FlushResponse(bool finalFlush)
        {
            context.Response.OutputStream.Flush();
        }

        public override void EndOfRequest()
        {
            context.Response.Close();
        }
    }
}
