// Part of the IIS stand-in: lives in the ASP.NET application domain, takes the HttpListener's
// requests and hands each to HttpRuntime through a ListenerWorkerRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;

namespace WebHost
{
    public class SiteHost : MarshalByRefObject
    {
        private HttpListener listener;

        public string Prefix { get; private set; }

        /// <summary>The handler paths of the site's Web.config (those without wildcards): a request below one has the rest as its PathInfo.</summary>
        internal List<string> HandlerPaths { get; } = new List<string>();

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Listen(string prefix)
        {
            Prefix = prefix;
            string config = Path.Combine(HttpRuntime.AppDomainAppPath, "Web.config");
            if (File.Exists(config))
                HandlerPaths.AddRange(XDocument.Load(config).Descendants("httpHandlers").Elements("add")
                    .Select(a => (string)a.Attribute("path")).Where(p => p != null && !p.Contains("*")).Select(p => "/" + p.TrimStart('~', '/')));
            // Mono opens the X display on the first Graphics.FromHwnd, with no lock: two of the site's
            // threads doing that at once can fail. Opening it here, before any request, avoids that.
            try { System.Drawing.Graphics.FromHwnd(IntPtr.Zero).Dispose(); } catch (NotSupportedException) { }
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
            HttpRuntime.Close();
        }

        private void Accept()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context, this)));
            }
        }
    }
}
