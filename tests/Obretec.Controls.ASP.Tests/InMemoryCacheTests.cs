/*
 * Drives the viewer's HTTP API end to end against one site fixture that xUnit shares across every
 * test in the class, so uploads from earlier tests stay on the server and each test works only
 * with the ids it creates. Most tests upload a file, wait on the info route, then call page, text,
 * bookmark, link or annotation routes and parse the JSON answers. Save tests PUT a JSON body of
 * field values and annotations, then read them back through the xml and html routes or through a
 * download that is uploaded again. A few tests reach internal types by reflection to run
 * conversion or script parsing directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Obretec.Controls.ASP.Tests
{
    /// <summary>The viewer's jobs through DocumentHandler, with the in-memory cache back-end.</summary>
    public class InMemoryCacheTests : IClassFixture<MemorySite>
    {
        /// <summary>
        /// Save payload with two field values and one new annotation on page 1 carrying one reply;
        /// the "agree" field set to "Yes" is later expected to read back as checked.
        /// </summary>
        private const string Changes = @"{""formfields"":[{""fieldName"":""name"",""fieldValue"":""Bob""},{""fieldName"":""agree"",""fieldValue"":""Yes""}],
            ""annotations"":[{""name"":""note-1"",""val"":{""rectangle"":{""left"":100,""top"":100,""width"":24,""height"":24},""isNew"":true,
            ""content"":""Looks good"",""title"":""Bob"",""popupCommentThread"":{""comments"":[{""title"":""Ann"",""content"":""Agreed"",""time"":""t"",""annotationStates"":{}}]},
            ""pageNumber"":1,""time"":""t"",""isDeleted"":false,""annotationStates"":{}}}]}";

        /// <summary>
        /// Shared by all tests in the class, so state on the server persists between them.
        /// </summary>
        private readonly MemorySite site;

        public InMemoryCacheTests(MemorySite site)
        {
            this.site = site;
        }

        /// <summary>Uploads the sample PDF and opens it (the in-memory back-end loads it on the first info).</summary>
        private string OpenSample()
        {
            string id = site.Upload(TestFiles.SamplePdf(), "sample.pdf");
            // Waiting on info before returning lets callers hit page routes on a document that has
            // already been loaded.
            site.WaitForInfo(id);
            return id;
        }

        [Fact]
        public void UploadedFileAnswersItsInfo()
        {
            // WaitForInfo returns the info JSON as a string, which is parsed here in the same
            // expression as the upload.
            JObject info = JObject.Parse(site.WaitForInfo(site.Upload(TestFiles.SamplePdf(), "sample.pdf")));

            Assert.Equal(200, (int)info["oprStatusCode"]);
            Assert.Equal(2, (int)info["pageCount"]);
            Assert.Equal("Viewer sample", (string)info["docInfo"]["title"]);
            Assert.Equal("sample.pdf", (string)info["fileInfo"]["fileName"]);
            // The sample is expected to be two pages with a form, so these values come from the
            // file's own content.
            Assert.True((bool)info["docInfo"]["containsForm"]);
        }

        [Fact]
        public void UploadedBase64DataOpens()
        {
            // The pdfData field sends the file as base64 text in a URL-encoded form rather than as
            // a multipart file part.
            var form = new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("pdfData", Convert.ToBase64String(TestFiles.SamplePdf())) });
            // Result blocks on each async step; IdOf pulls the document id out of the POST answer.
            string id = ViewerSite.IdOf(site.Client.PostAsync(ViewerSite.Api + "documents", form).Result.Content.ReadAsStringAsync().Result);

            Assert.Equal(2, (int)JObject.Parse(site.WaitForInfo(id))["pageCount"]);
        }

        [Fact]
        public void UploadedUrlIsDownloadedByTheServer()
        {
            // Writing into the site folder makes the file reachable at /notes.txt on the fixture's
            // port, so the server has to fetch it itself through PdfClientUrl.
            File.WriteAllText(Path.Combine(site.Folder, "notes.txt"), "First line\nSecond line\n");
            var form = new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("PdfClientUrl", "http://127.0.0.1:" + site.Port + "/notes.txt") });
            string id = ViewerSite.IdOf(site.Client.PostAsync(ViewerSite.Api + "documents", form).Result.Content.ReadAsStringAsync().Result);

            Assert.Equal("text/plain", (string)JObject.Parse(site.WaitForInfo(id))["fileInfo"]["mimeType"]);
            // A plain text file still answers page 1 text, starting with the file's two lines.
            Assert.StartsWith("First line\nSecond line", (string)JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/text"))["text"]);
        }

        [Fact]
        public void DetailsAnswerThePageCount()
        {
            JObject details = JObject.Parse(site.GetText("documents/id/" + OpenSample() + "/details"));

            Assert.Equal(2, (int)details["pageCount"]);
            Assert.True((bool)details["renderingCompleted"]);
        }

        [Fact]
        public void PageImageIsOfThePageSizeAndCarriesTheTrialMark()
        {
            // The page route answers JSON holding the pixel size and a base64 image.
            JObject page = JObject.Parse(site.GetText("documents/id/" + OpenSample() + "/pg=1/index/1"));

            Assert.Equal(816, (int)page["width"]);
            Assert.Equal(1056, (int)page["height"]);
            using (var image = new Bitmap(new MemoryStream(Convert.FromBase64String((string)page["image"]))))
            {
                Assert.Equal(new Size(816, 1056), image.Size);
                // Row 528 is half of 1056, so this samples the vertical middle of the left edge,
                // two pixels in; a strong red with little green is taken as the mark.
                Color corner = image.GetPixel(2, 528);
                Assert.True(corner.R > 200 && corner.G < 150, "no trial mark at the page's edge: " + corner);
            }
        }

        [Fact]
        public void PrintImageAndThumbnailAnswer()
        {
            string id = OpenSample();
            // The image route's whole body is base64, while the thumbnail route answers JSON with
            // the image in thumbnailImage.
            byte[] image = Convert.FromBase64String(site.GetText("documents/id/" + id + "/pg=1/index/1/image"));
            JObject thumbnail = JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/thumbnail"));

            using (var print = new Bitmap(new MemoryStream(image)))
                Assert.Equal(816, print.Width);
            using (var thumb = new Bitmap(new MemoryStream(Convert.FromBase64String((string)thumbnail["thumbnailImage"]))))
                Assert.Equal(200, thumb.Width);
        }

        [Fact]
        public void PageTextHasTheWordsAndABoxPerCharacter()
        {
            string id = OpenSample();
            // Both routes are expected to answer the same text and boxes.
            foreach (string route in new[] { "pagetext", "text" })
            {
                JObject text = JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/" + route));

                Assert.Equal("Hello viewer\nName:", (string)text["text"]);
                // Rectangles are joined by '~' in one string; "HelloviewerName:" has 16
                // characters, while the text "Hello viewer\nName:" has 18, so the space and
                // newline are expected to get no box.
                Assert.Equal("HelloviewerName:".Length, ((string)text["charBoundingRects"]).Split('~').Length);
            }
        }

        [Fact]
        public void BookmarksListTheChapters()
        {
            // Bookmarks come from the url route as an array; index 1 is the second entry.
            JArray bookmarks = JArray.Parse(site.GetText("documents/id/" + OpenSample() + "/pg=1/url"));

            Assert.Equal("Chapter 2", (string)bookmarks[1]["text"]);
            Assert.Equal(2, (int)bookmarks[1]["actions"][0]["actionParams"]["pageNumber"]);
        }

        [Fact]
        public void LinksAnswerTheDocumentUrlAndCloseIt()
        {
            string id = OpenSample();
            JArray links = JArray.Parse(site.GetText("documents/id/" + id + "/pg=1/links"));

            // The link list holds the document's own page URL.
            Assert.EndsWith("/documents/id/" + id + "/pg=1/", (string)links[0]);
            // After the links call, info answers the not-present reason phrase, so the document is
            // no longer open.
            Assert.Equal("1051 FILE_NOT_PRESENT", site.Get("documents/id/" + id + "/info").ReasonPhrase);
        }

        [Fact]
        public void SavedAnnotationsAndFieldsAreReadBackAndDownloaded()
        {
            string id = OpenSample();
            // The user query value names who saved; the answer is checked only after all reads.
            var saved = site.Client.PutAsync(ViewerSite.Api + "documents/id/" + id + "/pg=1?user=bob", new StringContent(Changes, Encoding.UTF8, "application/json")).Result;
            // The xml and html routes answer JSON text, checked here by substring rather than
            // parsed.
            string annotations = site.GetText("documents/id/" + id + "/pg=1/index/1/xml");
            string fields = site.GetText("documents/id/" + id + "/pg=1/index/1/html");
            var download = site.Get("documents/id/" + id + "/pg=1/download");
            // Uploading the downloaded bytes as a new document shows the changes were written into
            // the PDF itself, not just held on the server.
            string reloaded = site.Upload(download.Content.ReadAsByteArrayAsync().Result, "saved.pdf");
            site.WaitForInfo(reloaded);

            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            Assert.Contains("\"content\":\"Looks good\"", annotations);
            Assert.Contains("\"content\":\"Agreed\"", annotations);
            Assert.Contains("\"fieldValue\":\"Bob\"", fields);
            // "agree" was sent as "Yes" and reads back as a checked box.
            Assert.Contains("\"isChecked\":true", fields);
            Assert.Equal("application/pdf", download.Content.Headers.ContentType.MediaType);
            Assert.Contains("\"content\":\"Looks good\"", site.GetText("documents/id/" + reloaded + "/pg=1/index/1/xml"));
            Assert.Contains("\"fieldValue\":\"Bob\"", site.GetText("documents/id/" + reloaded + "/pg=1/index/1/html"));
        }

        /// <summary>
        /// Builds one annotation whose single reply carries the state Ann=1; the name is put into
        /// the reply's content so replies can be told apart, and isNew decides between a new note
        /// and an update.
        /// </summary>
        private static string Note(string name, bool isNew)
        {
            return @"{""name"":""" + name + @""",""val"":{""rectangle"":{""left"":100,""top"":100,""width"":24,""height"":24},""isNew"":" + (isNew ? "true" : "false") + @",
                ""content"":""Note"",""title"":""Bob"",""popupCommentThread"":{""comments"":[{""title"":""Ann"",""content"":""Reply to " + name + @""",""time"":""t"",""annotationStates"":{""Ann"":1}}]},
                ""pageNumber"":1,""time"":""t"",""isDeleted"":false,""annotationStates"":{}}}";
        }

        [Fact]
        public void SavingOneNoteKeepsTheReplyStatesOfAnother()
        {
            string id = OpenSample();
            string page = ViewerSite.Api + "documents/id/" + id + "/pg=1?user=bob";
            // The first save creates both notes with their reply states.
            site.Client.PutAsync(page, new StringContent(@"{""annotations"":[" + Note("note-a", true) + "," + Note("note-b", true) + "]}", Encoding.UTF8, "application/json")).Wait();
            // The second save sends only note-a, as an existing note, leaving note-b out of the
            // request.
            site.Client.PutAsync(page, new StringContent(@"{""annotations"":[" + Note("note-a", false) + "]}", Encoding.UTF8, "application/json")).Wait();

            JObject noteB = (JObject)JArray.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/xml")).First(a => (string)a["name"] == "note-b");
            // Reading uses popupAnnot.comments, not the popupCommentThread key used on save; the
            // int? cast gives null for a missing token, so the assertion fails instead of
            // throwing.
            Assert.Equal(1, (int?)noteB.SelectToken("popupAnnot.comments[0].annotationStates.Ann"));
        }

        [Fact]
        public void NoteWithoutStatesOrCommentsIsSavedWithTheNotesAfterIt()
        {
            string id = OpenSample();
            // This note has neither popupCommentThread nor annotationStates, and it is placed
            // first so the note after it shows whether saving went on past it.
            string bare = @"{""name"":""note-bare"",""val"":{""rectangle"":{""left"":100,""top"":100,""width"":24,""height"":24},""isNew"":true,""content"":""Bare"",""title"":""Bob"",""pageNumber"":1,""time"":""t"",""isDeleted"":false}}";
            var saved = site.Client.PutAsync(ViewerSite.Api + "documents/id/" + id + "/pg=1?user=bob", new StringContent(@"{""annotations"":[" + bare + "," + Note("note-c", true) + "]}", Encoding.UTF8, "application/json")).Result;

            JArray annotations = JArray.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/xml"));
            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            Assert.Equal("Note", (string)annotations.First(a => (string)a["name"] == "note-c")["content"]);
            Assert.Equal("Reply to note-c", (string)annotations.First(a => (string)a["name"] == "note-c").SelectToken("popupAnnot.comments[0].content"));
        }

        [Fact]
        public void UnknownComboBoxValueSelectsNoOption()
        {
            string id = site.Upload(TestFiles.ComboBoxPdf(), "combo.pdf");
            site.WaitForInfo(id);
            // "Blue" is written into the combo box named color.
            site.Client.PutAsync(ViewerSite.Api + "documents/id/" + id + "/pg=1?user=bob", new StringContent(@"{""formfields"":[{""fieldName"":""color"",""fieldValue"":""Blue""}]}", Encoding.UTF8, "application/json")).Wait();

            JToken color = JArray.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/html")).First(f => (string)f["fieldName"] == "color");
            // Index 0 must not be selected, so the unknown value must not fall back to the first
            // option.
            Assert.DoesNotContain(0, color["selectedItemIndices"].Values<int>());
        }

        [Fact]
        public void ServerEventsHandlerHooksRun()
        {
            string id = OpenSample();
            // Carol is the user name the NeedUsername hook is expected to log.
            site.Client.PutAsync(ViewerSite.Api + "documents/id/" + id + "/pg=1?user=carol", new StringContent(Changes, Encoding.UTF8, "application/json")).Wait();
            // A fixed half-second pause before the events log is read.
            System.Threading.Thread.Sleep(500);

            Assert.Contains("BeforeDocumentLoad " + id, site.EventsLog);
            Assert.Contains("NeedUsername " + id + " carol", site.EventsLog);
            Assert.Contains("AfterDocumentSave " + id, site.EventsLog);
            // The save hook's copy under App_Data/saved, named by document id, must begin with the
            // PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(site.Folder, "App_Data", "saved", id + ".pdf")));
        }

        [Fact]
        public void GlobalAssemblyWithoutAGlobalClassIsHttpApplications()
        {
            // Outside a site the global type is HttpApplication itself, as in a site without Global.asax.
            var dispatcher = typeof(DocumentHandler).Assembly.GetType("Obretec.Controls.ASP.ServerEventDispatcher");

            // GetGlobalAssembly is static and takes no arguments, hence the null target and null
            // argument list.
            Assert.Equal(typeof(System.Web.HttpApplication).Assembly, dispatcher.GetMethod("GetGlobalAssembly").Invoke(null, null));
        }

        [Fact]
        public void VersionAnswersTheViewerPreferences()
        {
            JObject version = JObject.Parse(site.GetText("version"));

            // The version route answers the viewer preferences, here a viewing DPI of 96.
            Assert.Equal(96, (int)version["Rendering"]["ViewingDPI"]);
            Assert.Contains("OnServerStart", site.EventsLog);
        }

        [Fact]
        public void ViewerControllerLoadsAPostedDocument()
        {
            // Load.ashx takes the raw PDF bytes as the body and answers a URI path, not JSON.
            string uri = site.Client.PostAsync("Load.ashx", new ByteArrayContent(TestFiles.SamplePdf())).Result.Content.ReadAsStringAsync().Result;

            Assert.StartsWith("/API/Viewer/Document/", uri);
            // The last path segment is the id; prefixing "documents/" lets IdOf read it, so
            // "/API/Viewer/Document/abc" becomes "documents/abc".
            Assert.Equal(2, (int)JObject.Parse(site.WaitForInfo(ViewerSite.IdOf("documents/" + uri.Substring(uri.LastIndexOf('/') + 1))))["pageCount"]);
        }

        [Fact]
        public void ViewerControllerConvertsAFileOfTheContentFolder()
        {
            Directory.CreateDirectory(Path.Combine(site.Folder, "ContentStream"));
            // ConvertFile is called with just the file name, so the file is placed in the
            // ContentStream folder.
            File.WriteAllBytes(Path.Combine(site.Folder, "ContentStream", "convert.pdf"), TestFiles.SamplePdf());
            // The handler records the cache keys, calls the non-public ConvertFile by reflection,
            // then writes "documents/" plus each new key, so the new document's id is found from
            // the cache difference.
            File.WriteAllText(Path.Combine(site.Folder, "Convert.ashx"), @"<%@ WebHandler Language=""C#"" Class=""ConvertHandler"" %>
                public class ConvertHandler : System.Web.IHttpHandler {
                    public bool IsReusable { get { return false; } }
                    public void ProcessRequest(System.Web.HttpContext context) {
                        var before = new System.Collections.Generic.List<object>();
                        foreach (System.Collections.DictionaryEntry entry in context.Cache) before.Add(entry.Key);
                        typeof(Obretec.Controls.ASP.ViewerController).GetMethod(""ConvertFile"", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(new Obretec.Controls.ASP.ViewerController(), new object[] { context.Request.QueryString[""name""] });
                        foreach (System.Collections.DictionaryEntry entry in context.Cache) if (!before.Contains(entry.Key)) context.Response.Write(""documents/"" + entry.Key);
                    } }");

            // IdOf reads the handler's output the same way as an upload answer; null would mean no
            // cache entry was added.
            string id = ViewerSite.IdOf(site.Client.GetStringAsync("Convert.ashx?name=convert.pdf").Result);

            Assert.NotNull(id);
            Assert.Equal(2, (int)JObject.Parse(site.WaitForInfo(id))["pageCount"]);
        }

        [Fact]
        public void EncryptedPdfAnswersPasswordRequired()
        {
            // Info is asked for with no password.
            var answer = site.Get("documents/id/" + site.Upload(TestFiles.EncryptedPdf(), "encrypted.pdf") + "/info");

            Assert.Equal("PASSWORD_REQUIRED", answer.ReasonPhrase);
            // The reason phrase carries the name, while the JSON body carries the numeric code
            // 1040.
            Assert.Equal(1040, (int)JObject.Parse(answer.Content.ReadAsStringAsync().Result)["oprStatusCode"]);
        }

        [Fact]
        public void WrongPasswordDoesNotOpenTheDocument()
        {
            string id = site.Upload(TestFiles.EncryptedPdf(), "encrypted.pdf");

            // A wrong password answers the same phrase as an unknown id.
            Assert.Equal("1051 FILE_NOT_PRESENT", site.Get("documents/id/" + id + "/info?password=wrong").ReasonPhrase);
            // A page request on the unopened document answers 202 instead of a page.
            Assert.Equal(202, (int)site.Get("documents/id/" + id + "/pg=1/index/1").StatusCode);
        }

        [Fact]
        public void UnknownDocumentIdAnswersFileNotPresent()
        {
            // A fresh Guid has never been uploaded.
            Assert.Equal("1051 FILE_NOT_PRESENT", site.Get("documents/id/" + Guid.NewGuid() + "/info").ReasonPhrase);
        }

        [Fact]
        public void NumberFormatScriptKeepsItsDecimalsSeparatorAndCurrency()
        {
            var assembly = typeof(DocumentHandler).Assembly;
            // Passing true lets Activator use the non-public constructors of these internal types.
            object converter = Activator.CreateInstance(assembly.GetType("AnnotationConverter"), true);
            object field = Activator.CreateInstance(assembly.GetType("Obretec.Controls.ASP.FormTextField"), true);
            var action = new Obretec.Documents.PDF.PDFJavaScriptAction { JavaScript = "AFNumber_Format(2, 0, 1, 0, \"$\", true);", TriggerType = Obretec.Documents.PDF.PDFTriggerEventType.Format };
            // Runs the format-script parsing straight on the field, with no document or HTTP round
            // trip.
            converter.GetType().GetMethod("ProcessPDFJavaScriptAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(converter, new[] { action, field });

            // Serializing the field exposes what the parser stored in dataFormat.
            JObject format = (JObject)JObject.FromObject(field)["dataFormat"];
            Assert.Equal(2, (int)format["decPlaces"]);
            Assert.Equal(",", (string)format["separator"]);
            // With the arguments 2, 0, 1, 0, "$", true, the asserts expect 2 decimals, separator
            // style 0 as ",", negative style 1 as "Red", and "$" placed before the number.
            Assert.Equal("Red", (string)format["negStyle"]);
            Assert.Equal("$", (string)format["currSymbol"]);
            Assert.True((bool)format["currPrepend"]);
            Assert.Null((string)format["pattern"]);
        }

        [Fact]
        public void UnsupportedFormatGivesNoDocument()
        {
            var form = new MultipartFormDataContent();
            // Five arbitrary bytes named data.bin, sent in the pdfUrl part of a multipart form.
            form.Add(new ByteArrayContent(new byte[] { 1, 0, 2, 0, 3 }), "pdfUrl", "data.bin");

            // IdOf finding no id in the answer means no document was created.
            Assert.Null(ViewerSite.IdOf(site.Client.PostAsync(ViewerSite.Api + "documents", form).Result.Content.ReadAsStringAsync().Result));
        }
    }
}
