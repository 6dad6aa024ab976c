/*
 * Copies the viewer's web folder to a fresh temporary location, sets its caching type in
 * Web.config, and starts the in-process host on a free loopback port with an HttpClient pointed at
 * it. Tests call Upload, then WaitForInfo, then Get or GetText on paths under API/Viewer/. Dispose
 * closes the client, stops the host, and deletes the whole work folder, including the site folder
 * beneath it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Obretec.Controls.ASP.Tests
{
    /// <summary>
    /// The viewer's web folder served by the IIS stand-in (WebHost) on a free port of 127.0.0.1,
    /// with the cache back-end that the subclass names.
    /// </summary>
    public abstract class ViewerSite : IDisposable
    {
        private readonly WebHost.SiteHost host;
        private readonly string work;

        protected ViewerSite(string cachingType)
        {
            work = Path.Combine(Path.GetTempPath(), "viewer-test-" + Guid.NewGuid().ToString("N"));
            string web = Path.Combine(work, "web");
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web"), web);
            string config = Path.Combine(web, "Web.config");
            // Rewrites only a documentCachingType entry written exactly as key="…" value="…". If
            // the pattern does not match, the file is saved unchanged and the site keeps its own
            // setting.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"documentCachingType\" value=\"[^\"]*\"", "key=\"documentCachingType\" value=\"" + cachingType + "\""));
            // Port 0 asks the system for a free port; the probe is stopped so the host can bind
            // that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Folder = Path.Combine(work, "site");
            host = WebHost.Program.Start(web, Port, Folder);
            Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + Port + "/"), Timeout = TimeSpan.FromMinutes(2) };
        }

        public int Port { get; }

        /// <summary>The site folder that the host serves.</summary>
        public string Folder { get; }

        public HttpClient Client { get; }

        public const string Api = "API/Viewer/";

        /// <summary>Uploads a file as the viewer's multipart form does and answers the document id.</summary>
        public string Upload(byte[] file, string name)
        {
            var form = new MultipartFormDataContent();
            // The file goes in the form field "pdfUrl" under its own file name, whatever the
            // document's type.
            form.Add(new ByteArrayContent(file), "pdfUrl", name);
            // Returns null when the answer holds no id.
            return IdOf(Client.PostAsync(Api + "documents", form).Result.Content.ReadAsStringAsync().Result);
        }

        /// <summary>The id in an upload answer such as {"documents":[{"url":"documents/ID#"}]}, or null.</summary>
        public static string IdOf(string answer)
        {
            // Matches 36 characters of lowercase hex digits and hyphens, the textual form of a
            // GUID; uppercase ids would not match.
            var match = Regex.Match(answer, "documents/([0-9a-f-]{36})");
            return match.Success ? match.Groups[1].Value : null;
        }

        public HttpResponseMessage Get(string path)
        {
            return Client.GetAsync(Api + path).Result;
        }

        public string GetText(string path)
        {
            return Get(path).Content.ReadAsStringAsync().Result;
        }

        /// <summary>Asks for the document's info until it tells that rendering is complete (a back-end renders in the background).</summary>
        public string WaitForInfo(string id)
        {
            // At most 120 tries 250 ms apart, about 30 seconds, before throwing.
            for (int i = 0; i < 120; i++)
            {
                string info = Get("documents/id/" + id + "/info").Content.ReadAsStringAsync().Result;
                // A plain substring test, so it relies on the JSON having no space after the
                // colon.
                if (info.Contains("\"renderingCompleted\":true"))
                    return info;
                Thread.Sleep(250);
            }
            throw new TimeoutException("The document was not rendered.");
        }

        public string EventsLog
        {
            // Read from the host's site folder; reading throws if the log has not been written
            // yet.
            get { return File.ReadAllText(Path.Combine(Folder, "App_Data", "events.log")); }
        }

        private static void CopyFolder(string source, string target)
        {
            // Copies recursively. The target is new, so File.Copy never meets an existing file.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }

        public void Dispose()
        {
            Client.Dispose();
            // The host is stopped before its folder is deleted, since it serves from that folder.
            host.Stop();
            Directory.Delete(work, true);
        }
    }

    public class MemorySite : ViewerSite
    {
        /// <summary>
        /// These strings are written into Web.config's documentCachingType.
        /// </summary>
        public MemorySite() : base("gsdocumentviewer") { }
    }

    public class DiskSite : ViewerSite
    {
        public DiskSite() : base("apiHandlers") { }
    }
}
