/*
 * Serves a document viewer's HTTP API by reading the request's PathInfo, splitting it into
 * lower-cased segments and routing to one private method per endpoint. POST /documents uploads a
 * document, a PUT path containing documents/id/ saves edits, and GET paths under /documents return
 * document info, page images, thumbnails, text, HTML, XML, links or a file download. Every
 * endpoint works through the shared IDocumentService created in the constructor, and most read the
 * optional password from the query string the same way. Each GET reply is written straight into
 * the HttpResponse, and most endpoints finish it with Response.End.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Drawing.Imaging;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using Obretec.Documents;
using Obretec.Documents.PDF;
using Obretec.Documents.Image;
using Obretec.Documents.Word;
using Obretec.Graphics.GDIPlus;
using Obretec.Core.DOM;
using Obretec.Core.Graphics;
using log4net;
using Newtonsoft.Json;

namespace Obretec.Controls.ASP
{
    /// <summary>
    /// Request handler class for Viewer API requests.
    /// </summary>
    public class DocumentHandler : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        /// <summary>
        /// One static logger for the class. Most methods check IsInfoEnabled before building their
        /// log strings, so the string concatenation is skipped when info logging is off.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The document service that every endpoint delegates to. It is created once per handler
        /// instance, and because IsReusable is false that means once per request.
        /// </summary>
        private IDocumentService _coreInstance;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public DocumentHandler()
        {
            // Framework.Graphics is only filled when it is still null, so the first handler to be
            // built installs the GDI+ implementation and later instances keep whatever is already
            // there.
            if (Obretec.Documents.Framework.Graphics == null)
            {
                Obretec.Documents.Framework.Graphics = new GDIPlusGraphics();
            }
            // Settings are loaded before the facade is created. InitializeSettings calls
            // HttpContext.Current.Server.MapPath, so this constructor has to run while a request
            // is in progress.
            InitializeSettings();
            _coreInstance = new DocumentFacade();
        }

        /// <summary>
        /// Dispatches on the HTTP method and then on PathInfo. The POST, PUT and GET checks are
        /// separate ifs, but a request has only one method, so at most one branch runs. Any
        /// exception thrown by a branch, including a parse failure, is logged in the catch below
        /// and is not rethrown.
        /// </summary>
        void IHttpHandler.ProcessRequest(HttpContext context)
        {
            try
            {
                if (log.IsInfoEnabled)
                {
                    log.Info("ProcessRequest(): PathInfo = " + context.Request.PathInfo);
                }
                // POST is only handled when PathInfo is exactly "/documents". A POST to any other
                // path gets no reply from this handler.
                if (context.Request.HttpMethod == "POST")
                {
                    if (context.Request.PathInfo == "/documents")
                    {
                        this.UploadDoc(context);
                    }
                }
                // Contains is case-sensitive and runs on the raw PathInfo, so the path must
                // already use lower case here even though the segments are lower-cased later.
                if (context.Request.HttpMethod == "PUT" && context.Request.PathInfo.Contains("documents/id/"))
                {
                    // Example: "/documents/id/abc/pg=3" splits to ["", "documents", "id", "abc",
                    // "pg=3"]. The "id" segment sets GetId to "abc" and advances i, and the next
                    // pass parses "pg=3" into PageNo 3.
                    string[] GetUrlData = updateUrlString(context.Request);
                    string GetId = null;
                    int PageNo = 0;
                    if (GetUrlData.Length != 0)
                    {
                        for (int i = 0; i < GetUrlData.Length; i++)
                        {
                            if (GetUrlData[i].Equals("id"))
                            {
                                // Reading i + 1 takes the segment after "id" as the document id.
                                // After i++ the rest of this pass tests that id segment itself
                                // against "pg=".
                                GetId = GetUrlData[i + 1];
                                i++;
                            }
                            // The i++ inside this branch, together with the loop's own increment,
                            // skips the segment that follows a page token.
                            if (GetUrlData[i].StartsWith("pg="))
                            {
                                int.TryParse(GetUrlData[i].Remove(0, 3), out PageNo);
                                i++;
                            }
                        }
                    }
                    // PageNo stays 0 when no "pg=" segment is present or when the number fails to
                    // parse, because TryParse writes 0 on failure.
                    this.SaveAllAdvOptions(context, GetId, PageNo);
                }

                if (context.Request.HttpMethod == "GET")
                {
                    // The GET routing only needs "/documents" somewhere in PathInfo. The loop
                    // below then sets one flag per keyword segment, and the else-if chain after it
                    // picks a single endpoint.
                    if (context.Request.PathInfo.Contains("/documents"))
                    {
                        // Example: "/documents/id/abc/pg=2/text" yields PutId "abc", PutPageNo 2,
                        // getText true and Index -1, which routes to GetPlainTextRequest(context,
                        // "abc", 2, -1).
                        string[] PutUrlData = updateUrlString(context.Request);
                        string PutId = null;
                        int Index = -1;
                        string DocInfo = string.Empty;
                        string PageUrl = string.Empty;
                        string PageText = string.Empty;
                        string ImageBase = string.Empty;
                        string Links = string.Empty;
                        bool getText = false;
                        bool getHtml = false;
                        bool getXml = false;
                        bool getDocDetails = false;
                        bool checkPage = false;
                        bool download = false;

                        // The page number defaults to 1 for GET, unlike PUT where it defaults to
                        // 0. Index uses -1 to mean no "index" segment was given.
                        int PutPageNo = 1;
                        bool getThumbnail = false;

                        if (PutUrlData.Length != 0)
                        {
                            for (int i = 0; i < PutUrlData.Length; i++)
                            {
                                if (PutUrlData[i].Equals("id"))
                                {
                                    // As in the PUT loop, the checks that follow in this pass run
                                    // against the id segment, because i now points at it.
                                    PutId = PutUrlData[i + 1];
                                    i++;
                                }
                                if (PutUrlData[i].StartsWith("pg="))
                                {
                                    // A failed TryParse sets PutPageNo to 0, not back to the
                                    // default of 1.
                                    int.TryParse(PutUrlData[i].Remove(0, 3), out PutPageNo);
                                }
                                // StartsWith matches any segment beginning with "details", and the
                                // break stops parsing, so segments after it are never read.
                                if (PutUrlData[i].StartsWith("details"))
                                {
                                    getDocDetails = true;
                                    break;
                                }
                                if (PutUrlData[i].Equals("index"))
                                {
                                    // int.Parse throws on a missing or non-numeric value after
                                    // "index". That exception reaches the outer catch, which logs
                                    // it, and no endpoint runs.
                                    Index = int.Parse(PutUrlData[i + 1]);
                                    i++;
                                }
                                if (PutUrlData[i].Equals("text"))
                                {
                                    getText = true;
                                }
                                if (PutUrlData[i].Equals("html"))
                                {
                                    getHtml = true;
                                }
                                if (PutUrlData[i].Equals("thumbnail"))
                                {
                                    getThumbnail = true;
                                }
                                if (PutUrlData[i].Equals("xml"))
                                {
                                    getXml = true;
                                }
                                if (PutUrlData[i].Equals("info"))
                                {
                                    // DocInfo, PageUrl, PageText, ImageBase and Links only keep
                                    // the matched keyword, which acts as a non-empty marker for
                                    // the dispatch chain below.
                                    DocInfo = PutUrlData[i];
                                }
                                if (PutUrlData[i].Equals("url"))
                                {
                                    PageUrl = PutUrlData[i];
                                }
                                if (PutUrlData[i].Equals("pagetext"))
                                {
                                    PageText = PutUrlData[i];
                                }
                                if (PutUrlData[i].Equals("image"))
                                {
                                    ImageBase = PutUrlData[i];
                                }
                                if (PutUrlData[i].Equals("links"))
                                {
                                    Links = PutUrlData[i];
                                }
                                if (PutUrlData[i].Equals("download"))
                                {
                                    download = true;
                                }
                                if (PutUrlData[i].Equals("available"))
                                {
                                    checkPage = true;
                                }
                            }
                        }
                        // The order of this chain sets precedence when several keywords appear:
                        // details, info, links, url, thumbnail, text, html, xml, image, pagetext,
                        // available, index, download, and finally the plain document URL.
                        if (getDocDetails)
                        {
                            this.GetDocumentDetails(context, PutId, PutPageNo);
                        }
                        else if (DocInfo != string.Empty)
                        {
                            this.GetDocInfo(context, PutId);
                        }
                        else if (Links != string.Empty)
                        {
                            this.GetLinksRequest(context, PutId, PutPageNo);
                        }
                        else if (PageUrl != string.Empty)
                        {
                            this.GetPageUrlRequest(context, PutId, PutPageNo);
                        }
                        else if (getThumbnail)
                        {
                            // The parsed page number and index are passed positionally. The
                            // callee's parameter names do not always match what is passed in, so
                            // check call sites before renaming anything.
                            this.GetThumbnailRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (getText)
                        {
                            this.GetPlainTextRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (getHtml)
                        {
                            this.GetPageHtmlRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (getXml)
                        {
                            this.GetPageXmlRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (ImageBase != string.Empty)
                        {
                            this.GetPageImageRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (PageText != string.Empty)
                        {
                            this.GetTextRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (checkPage)
                        {
                            this.CheckPageAvailable(context, PutId, PutPageNo, Index);
                        }
                        else if (Index != -1)
                        {
                            // An "index" segment with no other keyword returns the page image
                            // together with its info.
                            this.GetSinglePageRequest(context, PutId, PutPageNo, Index);
                        }
                        else if (download)
                        {
                            this.GetAllPageRequest(context, PutId, PutPageNo);
                        }
                        else
                        {
                            // A bare "/documents/id/x" path returns the URL of its info endpoint,
                            // which GetDocumentUrl builds.
                            this.GetDocumentUrl(context, PutId);
                        }
                    }
                    else if (context.Request.PathInfo.Contains("version"))
                    {
                        // Only reached when PathInfo contains "version" but not "/documents".
                        this.GetVersion(context);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are swallowed after logging, so the client gets whatever status and
                // body had already been written before the failure.
                log.Error("ProcessRequest(): Unhandled error caught: HttpMethod = " + context.Request.HttpMethod + ", Message = " + e.Message, e);
            }
        }

        /// <summary>
        /// Replies 200 with a serialized empty DocumentInfoResponse when the service reports the
        /// page as available. Otherwise it replies 202 ACCEPTED with no body.
        /// </summary>
        private void CheckPageAvailable(HttpContext context, string GetId, int PageNo, int Index)
        {
            log.Info("CheckPageAvailable(): id = " + GetId + ", index = " + PageNo + ", pg = " + Index + ", PathInfo = " + context.Request.PathInfo);
            context.Response.Clear();
            context.Response.ClearHeaders();
            context.Response.ContentType = "application/json";
            string Password = string.Empty;
            // The password is optional. When the query key is absent an empty string is passed to
            // the service, and this pattern repeats in most endpoints below.
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            if (_coreInstance.IsPageAvailable(GetId, PageNo, Password, Index))
            {
                log.Info("CheckPageAvailable(): page available, pg = " + Index);
                context.Response.StatusCode = 200;
                DocumentInfoResponse response = new DocumentInfoResponse();
                // A default-constructed DocumentInfoResponse is serialized, so the 200 body
                // carries only default values and the status code is the real signal.
                JsonSerializer jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
                jsonSerializer.Serialize(context.Response.Output, response);
            }
            else
            {
                log.Info("CheckPageAvailable(): page not yet available, pg = " + Index);
                context.Response.StatusCode = 202;
                context.Response.StatusDescription = "ACCEPTED";
            }
            // Headers are set after the body has been written. That works because ASP.NET buffers
            // the response by default and sends it when End is called.
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Writes the service's version string as-is under a JSON content type. It does no
        /// serialization of its own.
        /// </summary>
        private void GetVersion(HttpContext context)
        {
            context.Response.Clear();
            context.Response.ClearHeaders();
            string version = _coreInstance.GetVersion();
            context.Response.ContentType = "application/json";
            context.Response.Output.Write(version);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Returns a JSON string holding the request URL with "/info" appended. Example:
        /// ".../documents/id/abc" becomes ".../documents/id/abc/info", and a GET on that URL routes
        /// to GetDocInfo through the "info" segment.
        /// </summary>
        private void GetDocumentUrl(HttpContext context, string GetId)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetDocumentUrl(): id = " + GetId + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.ContentType = "application/json";
            Uri url = context.Request.Url;
            JsonSerializer jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
            jsonSerializer.Serialize(context.Response.Output, url.AbsoluteUri + "/info");
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Returns 202 with no body while the service has no detailed info yet, and the serialized
        /// info once it does.
        /// </summary>
        private void GetDocumentDetails(HttpContext context, string GetId, int PageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetDocumentDetails(): id = " + GetId + ", pg = " + PageNo + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.ContentType = "application/json";
            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            DocumentInfoResponse documentInfo = _coreInstance.GetDocumentInfoDetailed(GetId, PageNo, Password);
            log.Info("GetDocumentDetails(): documentInfo = " + documentInfo);
            if (documentInfo == null)
            {
                context.Response.StatusCode = 202;
                context.Response.StatusDescription = "ACCEPTED";
            }
            else
            {
                JsonSerializer jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
                jsonSerializer.Serialize(context.Response.Output, documentInfo);
            }
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Thumbnails come from GetPageImageWithInfo. The status is set first, and the response
        /// object is then serialized in every case, even when the status is 401 or 202.
        /// </summary>
        private void GetThumbnailRequest(HttpContext context, string GetId, int PageNo, int Index)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("ThumbnailRequest(): id = " + GetId + ", index = " + PageNo + ", pg = " + Index + ", PathInfo = " + context.Request.PathInfo);
            }

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            PageImageAndInfoResponse imageInfoResponse = _coreInstance.GetPageImageWithInfo(GetId, PageNo, Password, Index);
            if (imageInfoResponse != null)
            {
                // An oprStatusCode of 1020 is mapped to HTTP 401 PASSWORD_REQUIRED. Note that the
                // single-page endpoint checks a different code, 1040.
                if (imageInfoResponse.oprStatusCode == 1020)
                {
                    context.Response.StatusCode = 401;
                    context.Response.StatusDescription = "PASSWORD_REQUIRED";
                }
                else if (imageInfoResponse.thumbnailImage == null && !imageInfoResponse.renderingComplete)
                {
                    context.Response.StatusCode = 202;
                    context.Response.StatusDescription = "ACCEPTED";
                }
            }
            // DataContractJsonSerializer is used here, not Json.NET, so the output follows the
            // response type's data-contract attributes.
            new DataContractJsonSerializer(
                      typeof(PageImageAndInfoResponse)).WriteObject(
                      context.Response.OutputStream, imageInfoResponse);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            // Expires is set to 0 here, while most JSON endpoints use -1.
            context.Response.Expires = 0;
            context.Response.End();
        }

        /// <summary>
        /// Same status flow as the thumbnail endpoint, but it calls GetPageImageAndInfo and maps
        /// oprStatusCode 1040 to 401.
        /// </summary>
        private void GetSinglePageRequest(HttpContext context, string GetId, int PageNo, int Index)
        {
            log.Info("GetSinglePageRequest(): id = " + GetId + ", index = " + PageNo + ", pg = " + Index + ", PathInfo = " + context.Request.PathInfo);

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }

            PageImageAndInfoResponse imageInfoResponse = _coreInstance.GetPageImageAndInfo(GetId, PageNo, Password, Index);
            if (imageInfoResponse != null)
            {
                if (imageInfoResponse.oprStatusCode == 1040)
                {
                    context.Response.StatusCode = 401;
                    context.Response.StatusDescription = "PASSWORD_REQUIRED";
                }
                else if (((imageInfoResponse.image == null) & (!imageInfoResponse.renderingComplete)))
                {
                    log.Info("GetSinglePageRequest(): id = " + GetId + ", pg = " + Index);
                    context.Response.StatusCode = 202;
                    context.Response.StatusDescription = "ACCEPTED";
                }
                else
                {
                    log.Info("GetSinglePageRequest(): id = " + GetId + ", pg = " + Index + ", Height = " + imageInfoResponse.height + ", Width = " + imageInfoResponse.width);
                }
            }

            var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(PageImageAndInfoResponse));
            serializer.WriteObject(context.Response.OutputStream, imageInfoResponse);

            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = 0;
            context.Response.End();
        }

        /// <summary>
        /// Looks up page text and always returns a JSON object. The last argument carries the
        /// parsed Index, so with no "index" segment it is -1.
        /// </summary>
        private void GetTextRequest(HttpContext context, string GetId, int PageNo, int PutPageNo)
        {
            log.Info("GetTextRequest(): id = " + GetId + ", index = " + PageNo + ", pg = " + PutPageNo + ", PathInfo = " + context.Request.PathInfo);
            context.Response.Clear();
            context.Response.ClearHeaders();
            context.Response.ContentType = "application/json";
            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            PageTextResponse textRequestResponse = _coreInstance.GetPageText(GetId, PageNo, Password, PutPageNo);
            // A null result from the service is replaced by an empty PageTextResponse, so the
            // client still gets a body. With no index segment its pageNumber is -1.
            if (textRequestResponse == null)
            {
                textRequestResponse = new PageTextResponse();
                textRequestResponse.pageNumber = PutPageNo;
            }
            if (textRequestResponse != null)
            {
                log.Info("GetTextRequest(): id = " + GetId + ", pg = " + PutPageNo + ", Text: " + textRequestResponse.text);
                var jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
                jsonSerializer.Serialize(context.Response.Output, textRequestResponse);
            }
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Does the same as GetTextRequest, with the same null fallback. The only difference is
        /// that it does not log the extracted text.
        /// </summary>
        private void GetPlainTextRequest(HttpContext context, string GetId, int PageNo, int PutPageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetPlainTextRequest(): id = " + GetId + ", index = " + PageNo + ", pg = " + PutPageNo + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.Clear();
            context.Response.ClearHeaders();
            context.Response.ContentType = "application/json";
            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            PageTextResponse textRequestResponse = _coreInstance.GetPageText(GetId, PageNo, Password, PutPageNo);
            if (textRequestResponse == null)
            {
                textRequestResponse = new PageTextResponse();
                textRequestResponse.pageNumber = PutPageNo;
            }
            if (textRequestResponse != null)
            {
                var jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
                jsonSerializer.Serialize(context.Response.Output, textRequestResponse);
            }
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Returns the page image as a base64 text body, not as binary and not as JSON. A null
        /// stream from the service means the image is not ready and yields 202.
        /// </summary>
        private void GetPageImageRequest(HttpContext context, string GetId, int PageNo, int Index)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetPageImageRequest(): index = " + PageNo + GetId + ", pg = " + Index + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.Clear();
            context.Response.ClearHeaders();
            try
            {
                string Password = string.Empty;
                if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
                {
                    Password = context.Request.QueryString[ViewerConstants.PasswordKey];
                }
                MemoryStream pageStream = _coreInstance.GetPageImageStream(GetId, PageNo, Password, Index);
                if (pageStream == null)
                {
                    context.Response.StatusCode = 202;
                    context.Response.StatusDescription = "ACCEPTED";
                }
                else
                {
                    // ToArray copies the whole MemoryStream no matter where its Position is, so no
                    // rewind is needed before encoding.
                    string imageData = Convert.ToBase64String(pageStream.ToArray());
                    context.Response.Write(imageData);
                }
            }
            catch (Exception e)
            {
                // Any failure while getting or encoding the image becomes a 400 reply whose status
                // description is the exception message.
                context.Response.StatusCode = 400;
                context.Response.StatusDescription = e.Message;
            }
            // Unlike the other endpoints, page images may be cached privately for 100 seconds from
            // the time of the request.
            context.Response.Cache.SetExpires(DateTime.Now.AddSeconds(100));
            context.Response.Cache.SetCacheability(HttpCacheability.Private);
            context.Response.Cache.SetValidUntilExpires(true);
            context.Response.End();
        }

        /// <summary>
        /// Chooses between the two SendFilestreamResponse overloads based on the "GetUrlData" query
        /// value. The "user" query value defaults to an empty string and is passed to both.
        /// </summary>
        private void GetAllPageRequest(HttpContext context, string GetId, int PageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetAllPageRequest(): id = " + GetId + ", index = " + PageNo + ", PathInfo = " + context.Request.PathInfo);
            }
            string UserAccount = "";

            if (context.Request.QueryString["user"] != null)
            {
                UserAccount = context.Request.QueryString["user"];
            }
            var UrlData = context.Request.QueryString["GetUrlData"];

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            // Without GetUrlData the plain download path is used. That overload reads the password
            // from the query string itself, so Password is not passed here.
            if (UrlData == null)
            {
                SendFilestreamResponse(context, GetId, PageNo, UserAccount);
                return;
            }
            SendFilestreamResponse(context, GetId, PageNo, Password, UrlData.ToString(), UserAccount);
        }

        /// <summary>
        /// Streams the stored document to the client and then sets the download headers. Index
        /// receives the page number parsed by ProcessRequest.
        /// </summary>
        private void SendFilestreamResponse(HttpContext context, string GetId, int Index, string userAccount)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("SendFilestreamResponse(): id = " + GetId + ", index = " + Index + ", user = " + userAccount + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.Clear();
            context.Response.ClearHeaders();
            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            DownloadDocumentInfo downloadDocumentInfo = _coreInstance.GetDownloadInfo(GetId, Index, Password, userAccount);
            string pageType = downloadDocumentInfo.FileExtension;

            // The stream is rewound before copying, so the copy starts at the first byte even if
            // the service left Position at the end.
            downloadDocumentInfo.documentStream.Position = 0;
            downloadDocumentInfo.documentStream.CopyTo(context.Response.OutputStream);
            // The headers are added after the body is copied. That is possible because output is
            // buffered until SetResponseHeader calls End.
            SetResponseHeader(context, GetId, Index, pageType, downloadDocumentInfo.fileName);
        }

        /// <summary>
        /// Maps the document's file-extension constant to a Content-Type and an inline
        /// Content-Disposition filename, then ends the response in every branch.
        /// </summary>
        private void SetResponseHeader(HttpContext context, string GetId, int Index, string FileExtension, string fileName)
        {
            // Falls back to the document id when no file name is available. Example: id "abc" with
            // the PDF type gives "inline; filename=abc.pdf".
            string fn = fileName;
            if (fn == null)
            {
                fn = GetId;
            }
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("SetResponseHeader(): id = " + GetId + ", index = " + Index + ", file name = " + fn + ", PathInfo = " + context.Request.PathInfo);
            }
            switch (FileExtension)
            {
                case ViewerConstants.pdfImageType:
                    context.Response.ContentType = "application/pdf";
                    context.Response.AddHeader("Content-Type", "application/pdf");
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".pdf");
                    context.Response.End();
                    break;
                case ViewerConstants.docxImageType:
                    context.Response.ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".docx");
                    context.Response.End();
                    break;
                case ViewerConstants.docImageType:
                    context.Response.ContentType = "application/msword";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".doc");
                    context.Response.End();
                    break;
                case ViewerConstants.tiffImageType:
                    context.Response.ContentType = "image/tiff";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".tiff");
                    context.Response.End();
                    break;
                case ViewerConstants.gifImageType:
                    context.Response.ContentType = "image/gif";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".gif");
                    context.Response.End();
                    break;
                case ViewerConstants.jpegImageType:
                    context.Response.ContentType = "image/jpeg";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".jpeg");
                    context.Response.End();
                    break;
                case ViewerConstants.bmpImageType:
                    context.Response.ContentType = "image/bmp";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".bmp");
                    context.Response.End();
                    break;
                case ViewerConstants.pngImageType:
                    context.Response.ContentType = "image/png";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".png");
                    context.Response.End();
                    break;
                case ViewerConstants.macpaintImageType:
                    context.Response.ContentType = "image/x-macpaint";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".mpnt");
                    context.Response.End();
                    break;
                case ViewerConstants.base64ImageType:
                    context.Response.ContentType = "application/octet-stream";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".base64");
                    context.Response.End();
                    break;
                case ViewerConstants.rtfImageType:
                    context.Response.ContentType = "application/octet-stream";
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn + ".rtf");
                    context.Response.End();
                    break;
                // For an unrecognised extension no content type is set and the filename gets no
                // suffix.
                default:
                    context.Response.AddHeader("Content-Disposition", "inline; filename=" + fn);
                    context.Response.End();
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the requested type constant matches the concrete document class:
        /// PDF with PDF, DOCX with DOCX, DOC with DOC, and the image-convert type with any
        /// ImageBase. Every other pairing returns false.
        /// </summary>
        private bool IsSupportedConvertToImage(IDocument doc, string pageType)
        {
            if (pageType == ViewerConstants.pdfImageType && doc is Obretec.Documents.PDF.PDF)
            {
                return true;
            }

            if (pageType == ViewerConstants.docxImageType && doc is DOCX)
            {
                return true;
            }

            if (pageType == ViewerConstants.docImageType && doc is DOC)
            {
                return true;
            }

            if (pageType == ViewerConstants.imageConvertType && doc is ImageBase)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Download path used when the request asks for a conversion through urlData. A null result
        /// from the service skips the body and headers and leaves an empty reply.
        /// </summary>
        private void SendFilestreamResponse(HttpContext context, string GetId, int Index, string Password, string urlData, string userAccount)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("SendFilestreamResponse(): id = " + GetId + ", user = " + userAccount + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.Clear();
            context.Response.ClearHeaders();
            DownloadDocumentInfo downloadDocumentInfo = _coreInstance.GetDownloadInfoAs(GetId, Index, Password, urlData, userAccount);
            // When a download is found, SetResponseHeader calls End, which stops the request. The
            // cache headers and Flush below therefore only take effect when the service returns
            // null.
            if (downloadDocumentInfo != null)
            {
                downloadDocumentInfo.documentStream.Position = 0;
                downloadDocumentInfo.documentStream.CopyTo(context.Response.OutputStream);
                SetResponseHeader(context, GetId, Index, downloadDocumentInfo.FileExtension, downloadDocumentInfo.fileName);
            }
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.Flush();
        }

        /// <summary>
        /// Gets the page URLs from the service and overwrites the first entry with the current
        /// request URL. This expects the service to return an array with at least one element.
        /// </summary>
        private void GetLinksRequest(HttpContext context, string GetId, int PageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetLinksRequest(): id = " + GetId + ", index = " + PageNo + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.Clear();
            context.Response.ClearHeaders();
            string[] links = _coreInstance.GetPageUrls(GetId, PageNo);
            context.Response.ContentType = "application/json";
            // String.Replace removes every "links" substring in the absolute URI. Example:
            // ".../documents/id/abc/links" becomes ".../documents/id/abc/".
            string url = context.Request.Url.AbsoluteUri.Replace("links", "");
            links[0] = url;
            new DataContractJsonSerializer(typeof(string[])).WriteObject(context.Response.OutputStream, links);
            context.Response.End();
        }

        /// <summary>
        /// Saves the JSON body sent in a PUT and returns the service's SaveDocumentResponse with
        /// one extra UploadResponse that points at the saved document.
        /// </summary>
        private void SaveAllAdvOptions(HttpContext context, string GetId, int PageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("SaveAllAdvOptions(): id = " + GetId + ", PathInfo = " + context.Request.PathInfo);
            }
            context.Response.ContentType = "application/json";
            string requestdata = "";
            // The input stream is rewound before reading because earlier pipeline code may already
            // have read the body.
            context.Request.InputStream.Position = 0;
            using (StreamReader inputStream = new StreamReader(context.Request.InputStream))
            {
                requestdata = inputStream.ReadToEnd();
            }
            // The query-string password value is the one passed to SaveDocument as its third
            // argument.
            string RenhanceImageKey = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                RenhanceImageKey = context.Request.QueryString[ViewerConstants.PasswordKey];
            }

            try
            {
                SaveDocumentResponse saveDocumentResponse = _coreInstance.SaveDocument(GetId, PageNo, RenhanceImageKey, requestdata);
                Uri url = context.Request.Url;
                string url1 = "";
                // Example: for ".../app/DocumentHandler.ashx/documents/id/abc" the Segments are
                // ["/", "app/", "DocumentHandler.ashx/", "documents/", "id/", "abc"]. The match at
                // "documents/" gives url1 = "DocumentHandler.ashx/documents/" plus the new
                // document key.
                string[] segments = url.Segments;
                for (int index = 0; index < segments.Length; ++index)
                {
                    if (segments[index] == "documents/" && index > 0)
                    {
                        url1 = segments[index - 1] + "documents/" + saveDocumentResponse.documentKey;
                        break;
                    }
                }
                // If no "documents/" segment is found, url1 stays empty and the UploadResponse is
                // built with an empty URL.
                UploadResponse di = new UploadResponse(url1);
                saveDocumentResponse.Documents.Add(di);

                JsonSerializer jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
                jsonSerializer.Serialize(context.Response.Output, saveDocumentResponse);
            }
            catch (Exception)
            {
                // Any exception, whether from SaveDocument or from building the reply, becomes a
                // 400 with a fixed description and no body.
                context.Response.StatusCode = 400;
                context.Response.StatusDescription = "Unable to Save Document.";
            }
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Writes the HTML string from the service directly into the body under a JSON content
        /// type, without any serialization.
        /// </summary>
        private void GetPageHtmlRequest(HttpContext context, string GetId, int PageNo, int Index)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetPageHtmlRequest(): id = " + GetId + ", index = " + PageNo + ", pg = " + Index + ", PathInfo = " + context.Request.PathInfo);
            }

            context.Response.Clear();
            context.Response.ClearHeaders();

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }

            string imageData = _coreInstance.GetPageHtml(GetId, PageNo, Password, Index);
            context.Response.ContentType = "application/json";
            context.Response.Output.Write(imageData);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Writes the XML string from the service unchanged, labelled as JSON, in the same way as
        /// the HTML endpoint.
        /// </summary>
        private void GetPageXmlRequest(HttpContext context, string GetId, int PageNo, int Index)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetPageXmlRequest(): id = " + GetId + ", page = " + PageNo + ", index = " + Index + ", PathInfo = " + context.Request.PathInfo);
            }

            context.Response.Clear();
            context.Response.ClearHeaders();

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }
            string imageData = _coreInstance.GetPageXml(GetId, PageNo, Password, Index);
            context.Response.ContentType = "application/json";
            context.Response.Output.Write(imageData);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Writes the page URL string from the service directly into the body. No "index" value is
        /// used by this endpoint.
        /// </summary>
        private void GetPageUrlRequest(HttpContext context, string GetId, int PageNo)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("GetPageUrlRequest(): id = " + GetId + ", PathInfo = " + context.Request.PathInfo);
            }

            context.Response.Clear();
            context.Response.ClearHeaders();

            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }

            string pageUrl = _coreInstance.GetPageUrl(GetId, PageNo, Password);
            context.Response.ContentType = "application/json";
            context.Response.Output.Write(pageUrl);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Copies optional appSettings into AppConfigurationSettings and derives DocumentRootDir
        /// from them. A key that is absent leaves the earlier value in place.
        /// </summary>
        private void InitializeSettings()
        {
            if (System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.documentCachingTypeKey] != null)
            {
                // The caching type is lower-cased, so the stored value is compared in lower case.
                string documentCachingTypeString = System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.documentCachingTypeKey].ToLower();
                AppConfigurationSettings.DocumentCache = documentCachingTypeString;
            }

            if (System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.diskPathKey] != null)
            {
                AppConfigurationSettings.DiskPath = System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.diskPathKey];
            }

            if (System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.pathModeKey] != null)
            {
                AppConfigurationSettings.PathMode = System.Configuration.ConfigurationManager.AppSettings[ViewerConstants.pathModeKey];
            }

            // The default root is the site's mapped root with DiskPath appended directly. The two
            // path modes below replace it.
            AppConfigurationSettings.DocumentRootDir = System.Web.HttpContext.Current.Server.MapPath("~") +
                AppConfigurationSettings.DiskPath + "/";

            // Absolute mode uses DiskPath on its own, and relative mode inserts a "/" between the
            // site root and DiskPath. Example: DiskPath "Docs" gives "Docs/" in absolute mode and
            // site-root + "/Docs/" in relative mode.
            if (AppConfigurationSettings.PathMode == ViewerConstants.absolutePathMode)
            {
                AppConfigurationSettings.DocumentRootDir = AppConfigurationSettings.DiskPath + "/";
            }
            else if (AppConfigurationSettings.PathMode == ViewerConstants.relativePathMode)
            {
                AppConfigurationSettings.DocumentRootDir = System.Web.HttpContext.Current.Server.MapPath("~") +
                    @"/" + AppConfigurationSettings.DiskPath + "/";
            }
            log.Info("InitializeSettings(): Viewer API settings initialized");
        }

        /// <summary>
        /// Splits PathInfo on '/' and cleans each piece. Example: "/Documents/ID/Ab'c" gives ["",
        /// "documents", "id", "abc"]. Because the id is lower-cased too, the service always
        /// receives lower-case ids.
        /// </summary>
        private static string[] updateUrlString(HttpRequest request)
        {
            string[] UrlData = request.PathInfo.Split('/');
            // A PathInfo with no '/' splits into a single piece, and null is returned for it.
            if (UrlData.Length < 2)
            {
                return null;
            }
            for (int i = 0; i < UrlData.Length; ++i)
            {
                UrlData[i] = sanitizeUrlData(UrlData[i]);
            }
            return UrlData;
        }

        /// <summary>
        /// Removes single quotes and lower-cases a segment. Null input returns null.
        /// </summary>
        private static string sanitizeUrlData(string urlData)
        {
            if (urlData == null)
            {
                return null;
            }
            return urlData.Replace("'", "").ToLower();
        }

        /// <summary>
        /// Uploads a document from the first source present, in this order: a posted file named
        /// "pdfUrl", a "PdfClientUrl" form field, a "pdfData" form field, and otherwise the "Json"
        /// form field. It replies with a JSON list holding one document URL.
        /// </summary>
        private void UploadDoc(HttpContext context)
        {
            bool isInfoLoggingEnabled = log.IsInfoEnabled;
            if (isInfoLoggingEnabled)
            {
                log.Info("UploadDoc(): PathInfo = " + context.Request.PathInfo);
            }

            string url = "";
            if (HttpContext.Current.Request.Files["pdfUrl"] != null)
            {
                HttpPostedFile fileInput = HttpContext.Current.Request.Files["pdfUrl"];
                // The posted file is copied into memory and rewound so the service reads it from
                // the start.
                System.IO.MemoryStream result = new System.IO.MemoryStream();
                fileInput.InputStream.CopyTo(result);
                result.Position = 0;
                url = this._coreInstance.UploadFromStream(result, "", fileInput.FileName);
            }
            else
            {
                var clientUrl = HttpContext.Current.Request.Form["PdfClientUrl"];
                if (clientUrl != null)
                {
                    url = _coreInstance.UploadFromUrl(clientUrl);
                }
                else
                {
                    var PDFData = HttpContext.Current.Request.Form["pdfData"];
                    if (PDFData != null)
                    {
                        url = _coreInstance.UploadFromData(PDFData);
                    }
                    else
                    {
                        // The Json field is used as the last resort even when it is null. Its
                        // value is passed to ConvertDocument unchecked.
                        var jsonUrl = HttpContext.Current.Request.Form["Json"];
                        url = _coreInstance.ConvertDocument(jsonUrl);
                    }
                }
            }
            Uri uri = context.Request.Url;
            string[] Urls = uri.Segments;

            string segment = string.Empty;
            // Scans the URL segments from the end for one exactly equal to "id". Uri.Segments keep
            // the trailing "/" on all but the last segment. If no match is found, the prefix stays
            // empty.
            for (int index = Urls.Length - 1; index > 0; --index)
            {
                if (Urls[index] == "id")
                {
                    segment = Urls[index - 1];
                    break;
                }
            }
            // The returned URL is the prefix followed by "documents/" and the key the service
            // returned.
            UploadResponse di = new UploadResponse(segment + "documents/" + url);
            UploadResponses dis = new UploadResponses();
            dis.Documents.Add(di);
            context.Response.ContentType = "application/json";
            JsonSerializer jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings());
            jsonSerializer.Serialize(context.Response.Output, dis);
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
            context.Response.End();
        }

        /// <summary>
        /// Raises the BeforeDocumentLoad server event with the context and the id, so registered
        /// listeners run before the document's info is loaded for page 1.
        /// </summary>
        private void GetDocInfo(HttpContext context, string fileName)
        {
            BeforeDocumentLoadEventArgs beforeDocumentArgs = new BeforeDocumentLoadEventArgs();
            beforeDocumentArgs.SetHttpContext(context);
            beforeDocumentArgs.SetDocumentId(fileName);
            ServerEventDispatcher.DispatchBeforeDocumentLoad(beforeDocumentArgs);

            context.Response.ContentType = "application/json";
            string Password = string.Empty;
            if (context.Request.QueryString[ViewerConstants.PasswordKey] != null)
            {
                Password = context.Request.QueryString[ViewerConstants.PasswordKey];
            }

            DocumentInfoResponse documentInfo = null;
            // A failure from the service is logged and then handled like a missing document.
            try
            {
                documentInfo = _coreInstance.GetDocumentInfo(fileName, 1, Password);
            }
            catch (Exception ex)
            {
                log.Error("Error occured : " + ex.Message, ex);
            }
            if (documentInfo != null)
            {
                log.Info("FileExtension : " + documentInfo.fileInfo.fileExtension + ", pageCount : " + documentInfo.pageCount + ", MimeType : " + documentInfo.fileInfo.mimeType + ", Status : " + documentInfo.oprStatusCode);
                // When fileExtension is non-null only a log line is written, the default status
                // stays, and the info is still serialized below.
                if (documentInfo.fileInfo.fileExtension != null)
                {
                    log.Info("GetDocInfo(): File is unknown, file name: " + fileName);
                }
                else if (documentInfo.oprStatusCode == 202)
                {
                    context.Response.StatusCode = documentInfo.oprStatusCode;
                    context.Response.StatusDescription = "ACCEPTED";
                }
                else if (documentInfo.oprStatusCode == 1040)
                {
                    context.Response.StatusCode = 200;
                    context.Response.StatusDescription = "PASSWORD_REQUIRED";
                }
                var serializer = new DataContractJsonSerializer(typeof(DocumentInfoResponse));
                serializer.WriteObject(context.Response.OutputStream, documentInfo);
            }
            else
            {
                log.Info("GetDocInfo(): file is not present, file name: " + fileName);
                // A null result sets the custom status 1051 FILE_NOT_PRESENT and writes no body.
                context.Response.StatusCode = 1051;
                context.Response.StatusDescription = "FILE_NOT_PRESENT";
            }
            // Unlike the other endpoints this one does not call End, so the response completes
            // when ProcessRequest returns.
            context.Response.CacheControl = "no-cache";
            context.Response.AddHeader("X-Frame-options", "no-cache");
            context.Response.Expires = -1;
        }

        /// <summary>
        /// Returning false stops ASP.NET from reusing the instance, so each request builds a new
        /// handler, a new facade and reloaded settings.
        /// </summary>
        bool IHttpHandler.IsReusable
        {
            get { return false; }
        }
    }
}
