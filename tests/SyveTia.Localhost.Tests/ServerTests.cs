/*
 * Runs the local web server on a free port against a temporary site folder reached through a link
 * file. It then checks over HTTP the files, folder listings with icons, redirects, the admin page
 * and not-found answers. Each test gets its own site, link and server, which Dispose stops and
 * cleans up. Two tests stand apart: a second server on the busy port must report StartFailed, and
 * the single-instance activator must hand a second start's arguments to the first.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SyveTia.Localhost.Tests
{
    /// <summary>
    /// Requests over 127.0.0.1 to a Server started as the form starts it: a free port, a folder made by the test
    /// and a link file for it in the server's link folder (%TEMP%/SyveTia/localhost).
    /// </summary>
    public class ServerTests : IDisposable
    {
        static readonly string LinkFolder = Path.Combine(Path.GetTempPath(), "SyveTia", "localhost");

        /// <summary>
        /// A unique site folder and link name per test, so tests never serve each other's files.
        /// </summary>
        readonly string mSite = Path.Combine(Path.GetTempPath(), "localhost-test-" + Guid.NewGuid().ToString("N"));
        readonly string mLink = "t" + Guid.NewGuid().ToString("N");
        readonly int mPort = FreePort();
        readonly Server mServer;
        /// <summary>
        /// Redirects are not followed, so the redirect test sees the 302 itself.
        /// </summary>
        readonly HttpClient mClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        public ServerTests()
        {
            Directory.CreateDirectory(Path.Combine(mSite, "sub"));
            File.WriteAllText(Path.Combine(mSite, "style.css"), "body {}");
            File.WriteAllText(Path.Combine(mSite, "sub", "index.html"), "<p>index</p>");
            Directory.CreateDirectory(LinkFolder);
            // A link file may carry ".txt"; the first line names the folder served under /<link>/.
            File.WriteAllText(Path.Combine(LinkFolder, mLink + ".txt"), mSite + Environment.NewLine);
            mServer = new Server(new Uri(string.Format("http://localhost:{0}/", mPort)));
            // The handler rethrows whatever exception a failed start reports.
            mServer.StartFailed += (s, e) => throw e.Exception;
            mServer.StartServer();
        }

        public void Dispose()
        {
            // The server stops before its link file and site are deleted.
            mServer.StopServer();
            mClient.Dispose();
            File.Delete(Path.Combine(LinkFolder, mLink + ".txt"));
            Directory.Delete(mSite, true);
        }

        static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so the server can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        HttpResponseMessage Get(string path)
        {
            return mClient.GetAsync(string.Format("http://127.0.0.1:{0}{1}", mPort, path)).Result;
        }

        static string Body(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        static byte[] Bytes(HttpResponseMessage response)
        {
            return response.Content.ReadAsByteArrayAsync().Result;
        }

        [Fact]
        public void Serves_a_linked_file_with_its_content_type()
        {
            var response = Get("/" + mLink + "/style.css");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // A .css file is sent as text/css, and the response carries no-cache.
            Assert.Equal("text/css", response.Content.Headers.ContentType.MediaType);
            Assert.True(response.Headers.CacheControl.NoCache);
            Assert.Equal("body {}", Body(response));
        }

        [Fact]
        public void Lists_a_linked_folder_with_its_icons()
        {
            var response = Get("/" + mLink + "/");
            string html = Body(response);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("href=\"/" + mLink + "/sub/\"", html);
            Assert.Contains("href=\"/" + mLink + "/style.css\"", html);
            // The listing's first icon is a relative src, fetched under the link path.
            string icon = Regex.Match(html, "img src=\"([^\"]+)\"").Groups[1].Value;
            var image = Get("/" + mLink + "/" + icon);
            Assert.Equal("image/png", image.Content.Headers.ContentType.MediaType);
            Assert.StartsWith("\u0089PNG", Encoding.GetEncoding("ISO-8859-1").GetString(Bytes(image)));
        }

        [Fact]
        public void Link_root_without_slash_redirects_and_a_root_index_is_served()
        {
            var redirect = Get("/" + mLink);
            Assert.Equal(HttpStatusCode.Found, redirect.StatusCode);
            // The Location is absolute, on the host and port the request used.
            Assert.Equal(string.Format("http://127.0.0.1:{0}/{1}/", mPort, mLink), redirect.Headers.Location.ToString());

            // Rewritten without a trailing newline, now naming sub. The next request serves sub's
            // index.html for the link root, so the link file is read again on each request.
            File.WriteAllText(Path.Combine(LinkFolder, mLink + ".txt"), Path.Combine(mSite, "sub"));
            Assert.Equal("<p>index</p>", Body(Get("/" + mLink + "/")));
        }

        [Fact]
        public void Admin_page_lists_the_links_to_existing_folders()
        {
            string html = Body(Get("/"));

            // The admin page links with the localhost host the server was started with.
            Assert.Contains(string.Format("<a href=\"http://localhost:{0}/{1}/\">", mPort, mLink), html);
        }

        [Fact]
        public void Missing_file_and_unknown_link_give_not_found()
        {
            Assert.Equal(HttpStatusCode.NotFound, Get("/" + mLink + "/missing.html").StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, Get("/nolink" + Guid.NewGuid().ToString("N") + "/").StatusCode);
        }

        [Fact]
        public void Busy_port_reports_start_failed()
        {
            // The same port as the server that is already running.
            var server = new Server(new Uri(string.Format("http://localhost:{0}/", mPort)));
            Exception failure = null;
            server.StartFailed += (s, e) => failure = e.Exception;

            server.StartServer();

            Assert.NotNull(failure);
        }

        [Fact]
        public void Second_start_hands_its_arguments_to_the_first()
        {
            string[] received = null;
            object result;

            // With no instance yet the call returns false, and the callback is kept for later
            // starts.
            Assert.False(InitialInstanceActivator.Activate(new ApplicationContext(), args => { received = args; return "taken"; }, new string[0], out result));
            // A second call passes 9393 to the first call's callback and returns true along with
            // that callback's result.
            Assert.True(InitialInstanceActivator.Activate(new ApplicationContext(), null, new[] { "9393" }, out result));

            Assert.Equal(new[] { "9393" }, received);
            Assert.Equal("taken", result);
        }
    }
}
