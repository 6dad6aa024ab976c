/*
 * Serves local files and directories over HTTP on the loopback address, using the HttpServer
 * library's listener. The first segment of each request path is a token naming a small file in a
 * temp folder, and that file's first line holds the real file-system path. The remaining segments
 * are resolved beneath that path with TryResolveWithin, which rejects any result outside it.
 * HandleRequest sends "/" to an admin page of live tokens and otherwise answers with a file, an
 * embedded icon, an HTML directory listing or a 404, while OnRequest turns its exceptions into 500
 * pages. StartServer must run before requests are handled and StopServer releases the listener;
 * the static constructor fills the MIME table and icon bytes that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HttpServer;
using HttpServer.Headers;
using System.Net.NetworkInformation;

namespace SyveTia.Localhost {
    class Server {
        /// <summary>
        /// Folder holding the token files, &lt;temp&gt;/SyveTia/localhost. The admin page
        /// enumerates it, and HandleRequest resolves the first URL segment inside it.
        /// </summary>
        static string smWebDirectories = Path.Combine(Path.Combine(Path.GetTempPath(), "SyveTia"), "localhost");
        /// <summary>
        /// Captures each non-empty run of characters between slashes, so "/abc//docs/a.txt" yields
        /// "abc", "docs" and "a.txt", and the empty segment from the doubled slash is dropped.
        /// </summary>
        static Regex smPathsExpression = new Regex(@"\/([^\/]+)");
        /// <summary>
        /// One shared header instance is added to file, image and listing responses so browsers do
        /// not reuse cached copies.
        /// </summary>
        static ServerHeader smCacheControl = new ServerHeader("Cache-Control", "no-cache");
        /// <summary>
        /// Null until StartServer succeeds, and null again after StopServer or a failed start.
        /// </summary>
        HttpServer.HttpListener mListener;
        /// <summary>
        /// Passed to Start as the length of the pending-connection queue.
        /// </summary>
        const int BacklogLength = 64;
        /// <summary>
        /// Chunk size in bytes that SendFile uses when copying a file into the response body.
        /// </summary>
        const int CopyBufferLength = 8192;

        /// <summary>The URI of the local HTTP server.</summary>
        Uri mServerUri;

        /// <summary>
        /// Raised by StartServer with the caught exception when creating or starting the listener
        /// throws; with no subscriber the failure produces no other signal.
        /// </summary>
        internal event EventHandler<StartFailedEventArgs> StartFailed;

        // HTML and images

        static Dictionary<string, ContentTypeHeader> smMimeTypes = new Dictionary<string, ContentTypeHeader>();

        /// <summary>
        /// Decoded from base64 text in the static constructor; SendImage returns these bytes when a
        /// request path contains smDirectoryName.
        /// </summary>
        static readonly byte[] smDirectoryBytes;
        /// <summary>
        /// Decoded like smDirectoryBytes; SendImage returns these bytes when a request path
        /// contains smFileName.
        /// </summary>
        static readonly byte[] smFileBytes;
        /// <summary>
        /// GUID-based name, regenerated on each process start, that directory listings use as the
        /// img src for folders; HandleRequest matches it anywhere in the request path.
        /// </summary>
        static readonly string smDirectoryName;
        /// <summary>
        /// GUID-based name used as the img src for file rows in listings, matched by HandleRequest
        /// in the same way as smDirectoryName.
        /// </summary>
        static readonly string smFileName;

        /// <summary>
        /// Admin page template. SendAdminPage swaps the "{0}" marker with string.Replace rather
        /// than string.Format, because the CSS braces would make Format throw a FormatException.
        /// </summary>
        string mAdminHtml = @"<!DOCTYPE >
<html>
  <head>
    <title>SyveTia localhost</title>
    <style type=""text/css"">
a, a:link, a:visited, a:link:visited, a:hover, a:link:hover {
    color: steelblue;
    text-decoration: none;
}
body {
    font-family: Tahoma;
}
h2 {
    padding: 0.6em;
    background-color: #ccc;
}
#items-container {
    padding: 0.7em;
    border: 1px solid #444;
    border-radius: 7px;
}
    </style>
  </head>

  <body>
    <h2>SyveTia localhost</h2>
    <div id=""items-container"">
      <div> Serving files at these URIs: </div>
      <ul>
{0}
      </ul>
    </div>
  </body>
</html>
";

        /// <summary>
        /// Runs once before Server is first used. The token folder therefore exists before
        /// SendAdminPage enumerates it, and the MIME table and icon bytes are ready before any
        /// request.
        /// </summary>
        static Server() {
            smDirectoryName = Guid.NewGuid().ToString() + ".png";
            smFileName = Guid.NewGuid().ToString() + ".png";

            // CreateDirectory also creates the intermediate "SyveTia" folder when it is missing.
            if(!Directory.Exists(smWebDirectories)) {
                Directory.CreateDirectory(smWebDirectories);
            }

            // Keys include the leading dot because SendFile looks up the output of
            // Path.GetExtension, such as ".html". The dictionary uses the default ordinal
            // comparer, so ".HTML" finds no entry and no Content-Type is set. Add throws on a
            // duplicate key, which would fail this static constructor and make the type unusable.
            smMimeTypes.Add(".html", new ContentTypeHeader("text/html"));
            smMimeTypes.Add(".htm", new ContentTypeHeader("text/html"));
            smMimeTypes.Add(".js", new ContentTypeHeader("application/javascript"));
            smMimeTypes.Add(".xml", new ContentTypeHeader("text/xml"));
            smMimeTypes.Add(".xsl", new ContentTypeHeader("text/xsl"));
            smMimeTypes.Add(".xslt", new ContentTypeHeader("application/xslt+xml"));
            smMimeTypes.Add(".txt", new ContentTypeHeader("text/plain"));
            smMimeTypes.Add(".css", new ContentTypeHeader("text/css"));
            smMimeTypes.Add(".png", new ContentTypeHeader("image/png"));
            smMimeTypes.Add(".gif", new ContentTypeHeader("image/gif"));
            smMimeTypes.Add(".jpeg", new ContentTypeHeader("image/jpeg"));
            smMimeTypes.Add(".jpg", new ContentTypeHeader("image/jpeg"));
            smMimeTypes.Add(".svg", new ContentTypeHeader("image/svg+xml"));
            smMimeTypes.Add(".ico", new ContentTypeHeader("image/x-icon"));
            smMimeTypes.Add(".ai", new ContentTypeHeader("application/postscript"));
            smMimeTypes.Add(".aif", new ContentTypeHeader("audio/x-aiff"));
            smMimeTypes.Add(".aifc", new ContentTypeHeader("audio/x-aiff"));
            smMimeTypes.Add(".aiff", new ContentTypeHeader("audio/x-aiff"));
            smMimeTypes.Add(".asc", new ContentTypeHeader("text/plain"));
            smMimeTypes.Add(".atom", new ContentTypeHeader("application/atom+xml"));
            smMimeTypes.Add(".au", new ContentTypeHeader("audio/basic"));
            smMimeTypes.Add(".avi", new ContentTypeHeader("video/x-msvideo"));
            smMimeTypes.Add(".bcpio", new ContentTypeHeader("application/x-bcpio"));
            smMimeTypes.Add(".bin", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".bmp", new ContentTypeHeader("image/bmp"));
            smMimeTypes.Add(".cdf", new ContentTypeHeader("application/x-netcdf"));
            smMimeTypes.Add(".cgm", new ContentTypeHeader("image/cgm"));
            smMimeTypes.Add(".class", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".cpio", new ContentTypeHeader("application/x-cpio"));
            smMimeTypes.Add(".cpt", new ContentTypeHeader("application/mac-compactpro"));
            smMimeTypes.Add(".csh", new ContentTypeHeader("application/x-csh"));
            smMimeTypes.Add(".dcr", new ContentTypeHeader("application/x-director"));
            smMimeTypes.Add(".dif", new ContentTypeHeader("video/x-dv"));
            smMimeTypes.Add(".dir", new ContentTypeHeader("application/x-director"));
            smMimeTypes.Add(".djv", new ContentTypeHeader("image/vnd.djvu"));
            smMimeTypes.Add(".djvu", new ContentTypeHeader("image/vnd.djvu"));
            smMimeTypes.Add(".dll", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".dmg", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".dms", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".doc", new ContentTypeHeader("application/msword"));
            smMimeTypes.Add(".dtd", new ContentTypeHeader("application/xml-dtd"));
            smMimeTypes.Add(".dv", new ContentTypeHeader("video/x-dv"));
            smMimeTypes.Add(".dvi", new ContentTypeHeader("application/x-dvi"));
            smMimeTypes.Add(".dxr", new ContentTypeHeader("application/x-director"));
            smMimeTypes.Add(".eps", new ContentTypeHeader("application/postscript"));
            smMimeTypes.Add(".etx", new ContentTypeHeader("text/x-setext"));
            smMimeTypes.Add(".exe", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".ez", new ContentTypeHeader("application/andrew-inset"));
            smMimeTypes.Add(".gram", new ContentTypeHeader("application/srgs"));
            smMimeTypes.Add(".grxml", new ContentTypeHeader("application/srgs+xml"));
            smMimeTypes.Add(".gtar", new ContentTypeHeader("application/x-gtar"));
            smMimeTypes.Add(".hdf", new ContentTypeHeader("application/x-hdf"));
            smMimeTypes.Add(".hqx", new ContentTypeHeader("application/mac-binhex40"));
            smMimeTypes.Add(".ice", new ContentTypeHeader("x-conference/x-cooltalk"));
            smMimeTypes.Add(".ics", new ContentTypeHeader("text/calendar"));
            smMimeTypes.Add(".ief", new ContentTypeHeader("image/ief"));
            smMimeTypes.Add(".ifb", new ContentTypeHeader("text/calendar"));
            smMimeTypes.Add(".iges", new ContentTypeHeader("model/iges"));
            smMimeTypes.Add(".igs", new ContentTypeHeader("model/iges"));
            smMimeTypes.Add(".jnlp", new ContentTypeHeader("application/x-java-jnlp-file"));
            smMimeTypes.Add(".jp2", new ContentTypeHeader("image/jp2"));
            smMimeTypes.Add(".jpe", new ContentTypeHeader("image/jpeg"));
            smMimeTypes.Add(".kar", new ContentTypeHeader("audio/midi"));
            smMimeTypes.Add(".latex", new ContentTypeHeader("application/x-latex"));
            smMimeTypes.Add(".lha", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".lzh", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".m3u", new ContentTypeHeader("audio/x-mpegurl"));
            smMimeTypes.Add(".m4a", new ContentTypeHeader("audio/mp4a-latm"));
            smMimeTypes.Add(".m4b", new ContentTypeHeader("audio/mp4a-latm"));
            smMimeTypes.Add(".m4p", new ContentTypeHeader("audio/mp4a-latm"));
            smMimeTypes.Add(".m4u", new ContentTypeHeader("video/vnd.mpegurl"));
            smMimeTypes.Add(".m4v", new ContentTypeHeader("video/x-m4v"));
            smMimeTypes.Add(".mac", new ContentTypeHeader("image/x-macpaint"));
            smMimeTypes.Add(".man", new ContentTypeHeader("application/x-troff-man"));
            smMimeTypes.Add(".mathml", new ContentTypeHeader("application/mathml+xml"));
            smMimeTypes.Add(".me", new ContentTypeHeader("application/x-troff-me"));
            smMimeTypes.Add(".mesh", new ContentTypeHeader("model/mesh"));
            smMimeTypes.Add(".mid", new ContentTypeHeader("audio/midi"));
            smMimeTypes.Add(".midi", new ContentTypeHeader("audio/midi"));
            smMimeTypes.Add(".mif", new ContentTypeHeader("application/vnd.mif"));
            smMimeTypes.Add(".mov", new ContentTypeHeader("video/quicktime"));
            smMimeTypes.Add(".movie", new ContentTypeHeader("video/x-sgi-movie"));
            smMimeTypes.Add(".mp2", new ContentTypeHeader("audio/mpeg"));
            smMimeTypes.Add(".mp3", new ContentTypeHeader("audio/mpeg"));
            smMimeTypes.Add(".mp4", new ContentTypeHeader("video/mp4"));
            smMimeTypes.Add(".mpe", new ContentTypeHeader("video/mpeg"));
            smMimeTypes.Add(".mpeg", new ContentTypeHeader("video/mpeg"));
            smMimeTypes.Add(".mpg", new ContentTypeHeader("video/mpeg"));
            smMimeTypes.Add(".mpga", new ContentTypeHeader("audio/mpeg"));
            smMimeTypes.Add(".ms", new ContentTypeHeader("application/x-troff-ms"));
            smMimeTypes.Add(".msh", new ContentTypeHeader("model/mesh"));
            smMimeTypes.Add(".mxu", new ContentTypeHeader("video/vnd.mpegurl"));
            smMimeTypes.Add(".nc", new ContentTypeHeader("application/x-netcdf"));
            smMimeTypes.Add(".oda", new ContentTypeHeader("application/oda"));
            smMimeTypes.Add(".ogg", new ContentTypeHeader("application/ogg"));
            smMimeTypes.Add(".pbm", new ContentTypeHeader("image/x-portable-bitmap"));
            smMimeTypes.Add(".pct", new ContentTypeHeader("image/pict"));
            smMimeTypes.Add(".pdb", new ContentTypeHeader("chemical/x-pdb"));
            smMimeTypes.Add(".pdf", new ContentTypeHeader("application/pdf"));
            smMimeTypes.Add(".pgm", new ContentTypeHeader("image/x-portable-graymap"));
            smMimeTypes.Add(".pgn", new ContentTypeHeader("application/x-chess-pgn"));
            smMimeTypes.Add(".pic", new ContentTypeHeader("image/pict"));
            smMimeTypes.Add(".pict", new ContentTypeHeader("image/pict"));
            smMimeTypes.Add(".pnm", new ContentTypeHeader("image/x-portable-anymap"));
            smMimeTypes.Add(".pnt", new ContentTypeHeader("image/x-macpaint"));
            smMimeTypes.Add(".pntg", new ContentTypeHeader("image/x-macpaint"));
            smMimeTypes.Add(".ppm", new ContentTypeHeader("image/x-portable-pixmap"));
            smMimeTypes.Add(".ppt", new ContentTypeHeader("application/vnd.ms-powerpoint"));
            smMimeTypes.Add(".ps", new ContentTypeHeader("application/postscript"));
            smMimeTypes.Add(".qt", new ContentTypeHeader("video/quicktime"));
            smMimeTypes.Add(".qti", new ContentTypeHeader("image/x-quicktime"));
            smMimeTypes.Add(".qtif", new ContentTypeHeader("image/x-quicktime"));
            smMimeTypes.Add(".ra", new ContentTypeHeader("audio/x-pn-realaudio"));
            smMimeTypes.Add(".ram", new ContentTypeHeader("audio/x-pn-realaudio"));
            smMimeTypes.Add(".ras", new ContentTypeHeader("image/x-cmu-raster"));
            smMimeTypes.Add(".rdf", new ContentTypeHeader("application/rdf+xml"));
            smMimeTypes.Add(".rgb", new ContentTypeHeader("image/x-rgb"));
            smMimeTypes.Add(".rm", new ContentTypeHeader("application/vnd.rn-realmedia"));
            smMimeTypes.Add(".roff", new ContentTypeHeader("application/x-troff"));
            smMimeTypes.Add(".rtf", new ContentTypeHeader("text/rtf"));
            smMimeTypes.Add(".rtx", new ContentTypeHeader("text/richtext"));
            smMimeTypes.Add(".sgm", new ContentTypeHeader("text/sgml"));
            smMimeTypes.Add(".sgml", new ContentTypeHeader("text/sgml"));
            smMimeTypes.Add(".sh", new ContentTypeHeader("application/x-sh"));
            smMimeTypes.Add(".shar", new ContentTypeHeader("application/x-shar"));
            smMimeTypes.Add(".silo", new ContentTypeHeader("model/mesh"));
            smMimeTypes.Add(".sit", new ContentTypeHeader("application/x-stuffit"));
            smMimeTypes.Add(".skd", new ContentTypeHeader("application/x-koan"));
            smMimeTypes.Add(".skm", new ContentTypeHeader("application/x-koan"));
            smMimeTypes.Add(".skp", new ContentTypeHeader("application/x-koan"));
            smMimeTypes.Add(".skt", new ContentTypeHeader("application/x-koan"));
            smMimeTypes.Add(".smi", new ContentTypeHeader("application/smil"));
            smMimeTypes.Add(".smil", new ContentTypeHeader("application/smil"));
            smMimeTypes.Add(".snd", new ContentTypeHeader("audio/basic"));
            smMimeTypes.Add(".so", new ContentTypeHeader("application/octet-stream"));
            smMimeTypes.Add(".spl", new ContentTypeHeader("application/x-futuresplash"));
            smMimeTypes.Add(".src", new ContentTypeHeader("application/x-wais-source"));
            smMimeTypes.Add(".sv4cpio", new ContentTypeHeader("application/x-sv4cpio"));
            smMimeTypes.Add(".sv4crc", new ContentTypeHeader("application/x-sv4crc"));
            smMimeTypes.Add(".swf", new ContentTypeHeader("application/x-shockwave-flash"));
            smMimeTypes.Add(".t", new ContentTypeHeader("application/x-troff"));
            smMimeTypes.Add(".tar", new ContentTypeHeader("application/x-tar"));
            smMimeTypes.Add(".tcl", new ContentTypeHeader("application/x-tcl"));
            smMimeTypes.Add(".tex", new ContentTypeHeader("application/x-tex"));
            smMimeTypes.Add(".texi", new ContentTypeHeader("application/x-texinfo"));
            smMimeTypes.Add(".texinfo", new ContentTypeHeader("application/x-texinfo"));
            smMimeTypes.Add(".tif", new ContentTypeHeader("image/tiff"));
            smMimeTypes.Add(".tiff", new ContentTypeHeader("image/tiff"));
            smMimeTypes.Add(".tr", new ContentTypeHeader("application/x-troff"));
            smMimeTypes.Add(".tsv", new ContentTypeHeader("text/tab-separated-values"));
            smMimeTypes.Add(".ustar", new ContentTypeHeader("application/x-ustar"));
            smMimeTypes.Add(".vcd", new ContentTypeHeader("application/x-cdlink"));
            smMimeTypes.Add(".vrml", new ContentTypeHeader("model/vrml"));
            smMimeTypes.Add(".vxml", new ContentTypeHeader("application/voicexml+xml"));
            smMimeTypes.Add(".wav", new ContentTypeHeader("audio/x-wav"));
            smMimeTypes.Add(".wbmp", new ContentTypeHeader("image/vnd.wap.wbmp"));
            smMimeTypes.Add(".wbmxl", new ContentTypeHeader("application/vnd.wap.wbxml"));
            smMimeTypes.Add(".wml", new ContentTypeHeader("text/vnd.wap.wml"));
            smMimeTypes.Add(".wmlc", new ContentTypeHeader("application/vnd.wap.wmlc"));
            smMimeTypes.Add(".wmls", new ContentTypeHeader("text/vnd.wap.wmlscript"));
            smMimeTypes.Add(".wmlsc", new ContentTypeHeader("application/vnd.wap.wmlscriptc"));
            smMimeTypes.Add(".wrl", new ContentTypeHeader("model/vrml"));
            smMimeTypes.Add(".xbm", new ContentTypeHeader("image/x-xbitmap"));
            smMimeTypes.Add(".xht", new ContentTypeHeader("application/xhtml+xml"));
            smMimeTypes.Add(".xhtml", new ContentTypeHeader("application/xhtml+xml"));
            smMimeTypes.Add(".xls", new ContentTypeHeader("application/vnd.ms-excel"));
            smMimeTypes.Add(".xpm", new ContentTypeHeader("image/x-xpixmap"));
            smMimeTypes.Add(".xul", new ContentTypeHeader("application/vnd.mozilla.xul+xml"));
            smMimeTypes.Add(".xwd", new ContentTypeHeader("image/x-xwindowdump"));
            smMimeTypes.Add(".xyz", new ContentTypeHeader("chemical/x-xyz"));
            smMimeTypes.Add(".zip", new ContentTypeHeader("application/zip"));

            // A single builder assembles each base64 text from fixed chunks before it is decoded.
            var sb = new StringBuilder();

            sb.Append("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlz");
            sb.Append("AAAOwgAADsIBFShKgAAAABh0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjA1G8PgXAAAAq1JREFU");
            sb.Append("OE+N02tIk1Ecx/GJmApeSgwiiEIi3bzNNSdTpyZqzducqc1tukzTeZ2KJGUgGYRWZEUQpPQiQhPB");
            sb.Append("hEJNi7yUm7rSSp1uQmGBFg2GpK7U/fq7XOALwQe+POfAcz4cOOexywz1cWcwGH8oL2qxdXjGSO/d");
            sb.Append("P9Iw5mpREnu9SsLF/dqYjRIRe4jQCurIrpTy00FflwzZeNWWjgZVBF4+ScNIlxT3aqIteSf9tQRd");
            sb.Append("onx2xGThzG5z3zGsaXhYMijwoC4WHTdCsTIthtGQh9ft6agvEyArkjVF0FWKQ9n9B2lyTd8SBPT7");
            sb.Append("wjLgh8WZfNxW+tLcj2JiXc2D+WMCFibk6GwSoVrOA635QDGtCA3EPTd5wFAIMMjFMu3ierkAnXWB");
            sb.Append("+PWCCwxwqADCWFgfDsbqZBL6WlI3EY0NOHi3jIC30VQU1rXxMH1W0tYzcKsqEo2FbPQ2BMH4nLDB");
            sb.Append("44QFYlkvQ1Ey28RgOLtZkeLEgDmLRgSoE4BhISzqU1gbF2N1WgrT7DmM9chQXxIGQ2so8CYcK7pM");
            sb.Append("XJAF09E7x9h20aTvEAMjZ6g0QENjTTKBiZSQdpWMn3OFuKPi0zweqzo5ahQhICDBBqQ0XzwBaHOB");
            sb.Append("sbNUFjAqpWxgKszTCjx7mAJ9WyLMuhwr4OTgkmoDHLOjfL/Md+cA74uBd4VU/jbQopXju64Aj2qi");
            sb.Append("CSiwAq5Obv+ArdPg5Mb6LzxtFME0WgJMVBCmomi8Bf7WKfG4QQjzTKkV8HBxT952wehoPKja7EjW");
            sb.Append("ZH2pAH3N6fihLsLGp0pgfDMVpvoVmNcorYCn6964HW8oQYckfO/cDL53e6WEa2y6EoehFgm+TRRg");
            sb.Append("cVaJalkw9rvtE+zqf3F0cNkTwTzMF7K9Lidxjvaejw+YiWd7ddEpsHYFbP/I2Z4WelIHKPu/nF+y");
            sb.Append("uqjZSkwAAAAASUVORK5CYII=");

            // The concatenated text is decoded once, and the bytes are kept for the life of the
            // process.
            smDirectoryBytes = Convert.FromBase64String(sb.ToString());
            // Clears the builder so the second image's text is not appended to the first.
            sb.Length = 0;

            sb.Append("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlz");
            sb.Append("AAAOwgAADsIBFShKgAAAABh0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjA1G8PgXAAAAYlJREFU");
            sb.Append("OE+VU8mqwkAQnKgf4P+fcvUgiFdBjAu4oqIB4wYqijcV97We1dCDec8cXqCcJDXWVHV3nNfrhcvl");
            sb.Append("Yg6Hg4nH48ZxHKMXAPPmDddkMmkSiYQ8655YLGZIotVqoVgsYjAYIAgCC9/30el0kE6nUS6XcT6f");
            sb.Append("cb/fcb1e8Xw++Vc5Ae12G9PpVF7yWfF4PGRzs9lEPp+H53l0K0LkRIA/tVpNBE6nE3a7nYWe2O12");
            sb.Append("USgURCSTyQgfEuAJ4/EY8/kcuVzOYjgciqvNZoNer4dqtYpsNiuRbQTekKDA7wiMou+40iH3lUol");
            sb.Append("iWkj1Ot1IRaLhZAKFpa5uRLMT5fkbQQqUWA0GuHdSqzX60jQxWq1ko7oJV2gwGQywX6//78AlVRg");
            sb.Append("NpshlUpFYrvdSsyQA2bRLtxuN2vt2w2HiBEqlUo4ArvACP1+H67rRoJD9VWg0WhIEY/HI2gzClrE");
            sb.Append("kAN6oQAd0KL291sEcsvl8m8EThxHlf1lnCiQ5zzwIwsNEotHezqeUZXUPZ/F/gFqxobMxXrEyQAA");
            sb.Append("AABJRU5ErkJggg==");

            // Decodes the second text into the bytes that SendImage uses for file rows.
            smFileBytes = Convert.FromBase64String(sb.ToString());
        }

        /// <summary>
        /// Only the port of serverUri is used when binding; the whole URI is the base for links on
        /// the admin page.
        /// </summary>
        internal Server(Uri serverUri) {
            mServerUri = serverUri;
        }

        /// <summary>Start the local HTTP server.</summary>
        internal void StartServer() {
            // Any failure while creating or starting the listener is reported through StartFailed
            // rather than thrown to the caller.
            try {
                // Binds to the loopback address only, whatever host mServerUri names, so only
                // connections from this machine reach the handler.
                mListener = HttpServer.HttpListener.Create(IPAddress.Loopback, mServerUri.Port);
                // The handler is attached before Start, so no request can arrive without it.
                mListener.RequestReceived += OnRequest;
                mListener.Start(BacklogLength);
            } catch (Exception ex) {
                // Reset so that StopServer treats a failed start as no listener.
                mListener = null;
                // Copying the delegate first means an unsubscribe between the null check and the
                // call cannot raise a NullReferenceException.
                var temp = StartFailed;

                if(temp != null) {
                    temp(this, new StartFailedEventArgs(ex));
                }
            }
        }

        /// <summary>Stop the local HTTP server.</summary>
        internal void StopServer() {
            // Calling this again, or before a successful start, does nothing.
            if(mListener != null) {
                mListener.Stop();
                mListener = null;
            }
        }

        /// <summary>Handle HTTP requests.</summary>
        void OnRequest(object sender, RequestEventArgs e) {
            // Any exception from HandleRequest, such as an unreadable token file or access denied
            // while listing a folder, is logged with method, URI and exception type name and
            // answered with a 500 page.
            try {
                HandleRequest(e);
            } catch(Exception ex) {
                Console.WriteLine(string.Format("{0} - {1} - 500 ({2})", e.Request.Method,
                    e.Request.Uri, ex.GetType().Name));
                SendStatusPage(e, HttpStatusCode.InternalServerError, "Server error");
            }
        }

        /// <summary>Handle HTTP requests.</summary>
        /// <param name="e">The HTTP request event to handle.</param>
        void HandleRequest(RequestEventArgs e) {
            // handle request for the admin page

            if(e.Request.Uri.PathAndQuery == "/") {
                // Only the bare root with no query gets the admin page. "/?x" falls through,
                // yields no segments after the query is cut off, and gets a 404.
                SendAdminPage(e);
                return;
            }

            // resolve requested directory and file

            string pathAndQuery = e.Request.Uri.PathAndQuery;

            // The query is cut off before splitting, so "/abc/a.txt?v=2" resolves as "/abc/a.txt".
            // The text is still escaped here; each segment is unescaped only after splitting, so
            // an encoded "%2F" becomes a "/" inside one segment and TryResolveWithin rejects it.
            if(pathAndQuery.IndexOf('?') >= 0) {
                pathAndQuery = pathAndQuery.Substring(0, pathAndQuery.IndexOf('?'));
            }

            List<string> paths = new List<string>();

            foreach(Match pathMatch in smPathsExpression.Matches(pathAndQuery)) {
                paths.Add(Uri.UnescapeDataString(pathMatch.Groups[1].Value));
            }

            // Reached when the path holds only slashes, such as "//".
            if(paths.Count == 0) {
                SendNotFound(e);
                return;
            }

            // The full URI includes scheme, host and query; only its last character decides the
            // redirect below.
            string fullUri = e.Request.Uri.ToString();

            // A bare token such as "/abc" is redirected to "/abc/". Listing links and icon src
            // values are relative to the request path, so they then resolve beneath the token.
            if((paths.Count == 1) && (fullUri[fullUri.Length - 1] != '/')) {
                e.Response.Redirect(fullUri + "/");
                return;
            }

            // the first path segment corresponds to a temporary file; that file
            // contains the path to the directory or file being requested; all
            // path segments besides the first correspond to subdirectories or
            // files requested within that directory

            string rootFile;

            // The token is resolved inside the token folder, so a token of ".." resolves outside
            // it and fails.
            if(!TryResolveWithin(smWebDirectories, paths, 0, 1, out rootFile)) {
                SendNotFound(e);
                return;
            }

            // A token file may be named with or without a ".txt" extension: "abc" is tried first,
            // then "abc.txt".
            if(!File.Exists(rootFile)) {
                rootFile = rootFile + ".txt";

                if(!File.Exists(rootFile)) {
                    SendNotFound(e);
                    return;
                }
            }

            string rootPath;

            // Only the first line is read; ReadLine returns null for an empty file, which the next
            // check catches.
            using(var reader = new StreamReader(rootFile)) {
                rootPath = reader.ReadLine();
            }

            if(string.IsNullOrEmpty(rootPath)) {
                SendNotFound(e);
                return;
            }

            string pathToServe;

            // The segments after the token are resolved beneath the stored path. For a bare token
            // the count is zero and the result is the full form of rootPath itself, whether that
            // is a file or a folder.
            if(!TryResolveWithin(rootPath, paths, 1, paths.Count - 1, out pathToServe)) {
                Console.WriteLine(string.Format("{0} - {1} - 404 (outside served directory)",
                    e.Request.Method, e.Request.Uri));
                SendNotFound(e);
                return;
            }

            // if there is just the top directory in the path, check for an
            // index.html file within it and serve it if it exists

            if((paths.Count == 1) && File.Exists(Path.Combine(pathToServe, "index.html"))) {
                // This applies only at the token's top level; a subdirectory that contains
                // index.html gets a listing instead.
                SendFile(e, Path.Combine(pathToServe, "index.html"));
                return;
            }

            // serve file, image, or directory listing

            if(File.Exists(pathToServe)) {
                // Order matters. A real file wins over the icon names. The icon checks come before
                // the directory check because an icon request such as "/abc/docs/<name>" resolves
                // to an entry that does not exist under the served folder.
                SendFile(e, pathToServe);
            } else if(pathAndQuery.Contains(smDirectoryName)) {
                // Matches the raw path with the query removed, at any depth, because listings at
                // every level use the same relative src.
                SendImage(e, smDirectoryBytes);
            } else if(pathAndQuery.Contains(smFileName)) {
                // Serves the file-row icon in the same way when the path contains smFileName.
                SendImage(e, smFileBytes);
            } else if(Directory.Exists(pathToServe)) {
                // The raw PathAndQuery becomes the link prefix. It ends in "/" when the folder was
                // reached through the redirect or a folder link from a listing.
                byte[] bytes = Encoding.UTF8.GetBytes(MakeDirectoryListing(pathToServe,
                    e.Request.Uri.PathAndQuery));
                e.Response.ContentType = new ContentTypeHeader("text/html");
                e.Response.Add(smCacheControl);
                e.Response.Status = HttpStatusCode.OK;
                e.Response.Body.Write(bytes, 0, bytes.Length);
                Console.WriteLine(string.Format("{0} - {1} - 200", e.Request.Method, e.Request.Uri));
            } else {
                SendNotFound(e);
            }
        }

        /// <summary>Attempt to resolve a list of path components relative to the given root
        /// directory.</summary>
        /// <param name="root">The directory the path is resolved within.</param>
        /// <param name="segments">The list of components that indicate the path to resolve.</param>
        /// <param name="startIndex">The index of the first component to use.</param>
        /// <param name="count">The number of components to use.</param>
        /// <param name="resolved">Receives the absolute path or null.</param>
        /// <returns>True if the path was resolved; false otherwise.</returns>
        /// <remarks>Resolution fails if the path refers to a file or directory outside the root
        /// directory.</remarks>
        static bool TryResolveWithin(string root, IList<string> segments, int startIndex,
            int count, out string resolved) {
            // resolved stays null on every false return.
            resolved = null;

            string rootFull;

            try {
                // GetFullPath throws for an empty or malformed root, and such a root counts as
                // unresolvable.
                rootFull = Path.GetFullPath(root);
            } catch {
                return false;
            }

            // Rejecting these characters keeps each segment a single name. The separator '/' is in
            // this set on every platform, so a segment cannot add extra levels or become a rooted
            // path that would make Path.Combine drop the root. ".." passes here and is handled by
            // the containment check.
            char[] badChars = Path.GetInvalidFileNameChars();

            string candidate = rootFull;

            // Walks segments[startIndex] through segments[startIndex + count - 1]; with a count of
            // zero the candidate stays the root.
            for(int index = startIndex; index < startIndex + count; index++) {
                string segment = segments[index];

                // Empty segments add no level.
                if(string.IsNullOrEmpty(segment)) {
                    continue;
                }

                if(segment.IndexOfAny(badChars) >= 0) {
                    return false;
                }

                // Path.Combine adds a separator only when candidate does not already end with one.
                candidate = Path.Combine(candidate, segment);
            }

            string candidateFull;

            try {
                // Normalizes "." and ".." so containment is judged on the real target. Root
                // "/tmp/SyveTia/localhost" with segment ".." gives "/tmp/SyveTia", which fails the
                // check below.
                candidateFull = Path.GetFullPath(candidate);
            } catch {
                return false;
            }

            // The trailing separator stops a sibling that shares a prefix from counting as inside:
            // "/data/site2" does not start with "/data/site/".
            string rootPrefix = rootFull.EndsWith(Path.DirectorySeparatorChar.ToString(),
                StringComparison.Ordinal) ? rootFull : rootFull + Path.DirectorySeparatorChar;

            // Accepts the root itself or anything beneath it, comparing without regard to case on
            // every platform.
            if(!candidateFull.Equals(rootFull, StringComparison.OrdinalIgnoreCase) &&
                !candidateFull.StartsWith(rootPrefix, StringComparison.OrdinalIgnoreCase)) {
                return false;
            }

            // The caller receives the normalized absolute path, not the combined form.
            resolved = candidateFull;

            return true;
        }

        /// <summary>Sends the admin page to the web browser via the given HTTP request.</summary>
        /// <param name="e">The HTTP request to respond to.</param>
        void SendAdminPage(RequestEventArgs e) {
            // Builds one list item for each token file whose first line names an existing file or
            // directory; tokens pointing to missing paths are left out.
            var builder = new StringBuilder();

            // update list with current temporary files

            foreach(var filePath in Directory.GetFiles(smWebDirectories)) {
                string path;

                // Every file in the folder is opened; one that cannot be read throws, and
                // OnRequest turns that into a 500 page.
                using(var reader = new StreamReader(filePath)) {
                    path = reader.ReadLine();
                }

                // Directory.Exists and File.Exists return false for null, so an empty token file
                // is skipped.
                if(Directory.Exists(path) || File.Exists(path)) {
                    // The extension is dropped, so "abc.txt" is listed as the server URI plus
                    // "abc/", which matches the ".txt" fallback in HandleRequest. The trailing
                    // slash avoids the redirect.
                    Uri uri = new Uri(mServerUri, Path.GetFileNameWithoutExtension(filePath) + "/");
                    builder.Append(string.Format("<li><a href=\"{0}\">{0}</a></li>",
                        WebUtility.HtmlEncode(uri.ToString())));
                }
            }

            // Inserts the list items into the template and encodes the page as UTF-8.
            var bytes = Encoding.UTF8.GetBytes(mAdminHtml.Replace("{0}", builder.ToString()));
            e.Response.ContentType = new ContentTypeHeader("text/html");
            e.Response.Body.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Sends the contents of the file at the given path to the web browser via the
        /// given HTTP request.</summary>
        /// <param name="e">The HTTP request to respond to.</param>
        /// <param name="path">The path of the file to send.</param>
        static void SendFile(RequestEventArgs e, string path) {
            // The extension includes the dot, matching the table keys. A file with no extension
            // yields "" and gets no Content-Type here.
            string extension = Path.GetExtension(path);

            if(smMimeTypes.ContainsKey(extension)) {
                e.Response.ContentType = smMimeTypes[extension];
            }
            // Added even when no Content-Type matched.
            e.Response.Add(smCacheControl);

            var buffer = new byte[CopyBufferLength];

            // FileShare.Read lets other readers open the file while it is sent. The open fails if
            // another process already holds it for writing, and OnRequest then answers with a 500
            // page.
            using(var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                int count;

                // Copies in 8192-byte chunks until Read returns 0, so this code never holds a
                // whole large file in memory.
                while((count = fs.Read(buffer, 0, buffer.Length)) > 0) {
                    e.Response.Body.Write(buffer, 0, count);
                }
            }

            // Logged only after the whole body has been written.
            Console.WriteLine(string.Format("{0} - {1} - 200", e.Request.Method, e.Request.Uri));
        }

        /// <summary>Sends the given image to the web browser via the given HTTP request.</summary>
        /// <param name="e">The HTTP request to respond to.</param>
        /// <param name="bytes">The bytes that constitute the image to send.</param>
        static void SendImage(RequestEventArgs e, byte[] bytes) {
            // Both embedded images are labeled with the ".png" entry, which the static constructor
            // always adds.
            e.Response.ContentType = smMimeTypes[".png"];
            e.Response.Add(smCacheControl);
            e.Response.Status = HttpStatusCode.OK;
            e.Response.Body.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Sends a "not found" response to the web browser via the given HTTP request.
        /// </summary>
        /// <param name="e">The HTTP request to respond to.</param>
        static void SendNotFound(RequestEventArgs e) {
            // Logs the method and URI before delegating to SendStatusPage.
            Console.WriteLine(string.Format("{0} - {1} - 404", e.Request.Method, e.Request.Uri));
            SendStatusPage(e, HttpStatusCode.NotFound, "Not found");
        }

        /// <summary>Sends a page indicating HTTP status to the web browser.</summary>
        /// <param name="status">The status to indicate.</param>
        /// <param name="message">The message to indicate.</param>
        static void SendStatusPage(RequestEventArgs e, HttpStatusCode status, string message) {
            // The message goes in without HTML encoding; the callers here pass fixed text.
            byte[] bytes = Encoding.UTF8.GetBytes(string.Format(
                "<!DOCTYPE html><html><body><h2>{0}</h2></body></html>", message));
            e.Response.ContentType = new ContentTypeHeader("text/html");
            e.Response.Status = status;
            e.Response.Body.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Makes an HTML page containing a directory listing.</summary>
        /// <param name="pathToServe">The file system path of the directory being listed.</param>
        /// <param name="pathAndQuery">The path and query part of the URI from the HTTP request.</param>
        /// <returns>The HTML page as a string.</returns>
        static string MakeDirectoryListing(string pathToServe, string pathAndQuery) {
            // Lists subdirectories first and files second, each in the order DirectoryInfo returns
            // them, under a heading that shows the file-system path.
            var builder = new StringBuilder();
            var dirInfo = new DirectoryInfo(pathToServe);

            // append HTML from head

            builder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            // An XML declaration and an XHTML namespace open the page.
            builder.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            builder.AppendLine(" <head>");
            builder.AppendLine("  <title>Directory Listing</title>");
            builder.AppendLine(" </head>");
            builder.AppendLine(" <body>");
            builder.AppendLine("  <h2 style=\"color: #999; border-bottom: 1pt solid #555; margin-bottom: 0.3in; font-size: 14pt; font-weight: bold;\"> Directory Listing: "
                + WebUtility.HtmlEncode(pathToServe) + "</h2>");
            builder.AppendLine("  <table style=\"border: 0px\">");

            // append HTML for each sub-directory

            foreach(var subDirInfo in dirInfo.GetDirectories()) {
                // Each folder link is pathAndQuery + name + "/", so with "/abc/docs/" a subfolder
                // "img" links to "/abc/docs/img/". The icon src is relative, so the browser
                // requests "/abc/docs/" followed by smDirectoryName, which HandleRequest answers
                // with the folder icon.
                builder.AppendLine(string.Format("<tr><td style=\"width: 35px;\"><img src=\"{0}\" alt=\"Directory\" /></td><td><div><a href=\"{1}{2}/\">{2}</a></div></td></tr>",
                    smDirectoryName, WebUtility.HtmlEncode(pathAndQuery),
                    WebUtility.HtmlEncode(subDirInfo.Name)));
            }

            // append HTML for each file

            foreach(var fileInfo in dirInfo.GetFiles()) {
                // File links have no trailing slash, so following one reaches the File.Exists
                // branch of HandleRequest.
                builder.AppendLine(string.Format("<tr><td style=\"width: 35px;\"><img src=\"{0}\" alt=\"File\" /></td><td><div><a href=\"{1}{2}\">{2}</a></div></td></tr>",
                    smFileName, WebUtility.HtmlEncode(pathAndQuery),
                    WebUtility.HtmlEncode(fileInfo.Name)));
            }

            // append HTML from tail

            builder.AppendLine(" </body>");
            // The page ends after the last row.
            builder.AppendLine("</html>");

            // HandleRequest encodes the returned string as UTF-8 before writing it.
            return builder.ToString();
        }
    }
}
