/*
 * Drives the viewer's HTTP API against a DiskSite whose cache is set to "apiHandlers". Each test
 * uploads a generated document and waits until the info endpoint reports rendering complete. It
 * then reads pages, text, form HTML, bookmarks or the original file back. xUnit creates one
 * DiskSite for the whole class, so all tests share one running host and one cache folder, kept
 * apart by each upload's own id.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Obretec.Controls.ASP.Tests
{
    /// <summary>The viewer's jobs through DocumentHandler, with the disk cache back-end.</summary>
    public class DiskCacheTests : IClassFixture<DiskSite>
    {
        private readonly DiskSite site;

        public DiskCacheTests(DiskSite site)
        {
            this.site = site;
        }

        [Fact]
        public void InfoAnswersAcceptedWhileThePagesRenderIntoTheCacheFolder()
        {
            string id = site.Upload(TestFiles.SamplePdf(), "sample.pdf");
            // The first info request is sent right after the upload, before rendering can finish,
            // and is expected to answer 202 Accepted.
            var first = site.Get("documents/id/" + id + "/info");
            JObject info = JObject.Parse(site.WaitForInfo(id));
            // Pages render into App_Data/cache/<id> under the site folder; the files checked below
            // are page 2's view image and text.
            string folder = Path.Combine(site.Folder, "App_Data", "cache", id);

            Assert.Equal(HttpStatusCode.Accepted, first.StatusCode);
            Assert.Equal(2, (int)info["pageCount"]);
            Assert.True((bool)info["renderingCompleted"]);
            Assert.True(File.Exists(Path.Combine(folder, "__1.2.Page.View.jpg")));
            Assert.True(File.Exists(Path.Combine(folder, "__1.2.Page.Text")));
        }

        [Fact]
        public void RenderedPagesTextBookmarksAndFileAreServedFromTheCache()
        {
            byte[] pdf = TestFiles.SamplePdf();
            string id = site.Upload(pdf, "sample.pdf");
            site.WaitForInfo(id);

            JObject page = JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/2"));
            // SamplePdf's pages are 612 points wide, and 816 is 612 × 96 / 72.
            Assert.Equal(816, (int)page["width"]);
            Assert.NotNull((string)page["thumbnailImage"]);
            Assert.Equal("Second page text", (string)JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/2/text"))["text"]);
            // Page 1 carries the text field "name" with value Ann, which the page's HTML reports
            // as form data.
            Assert.Contains("\"fieldValue\":\"Ann\"", site.GetText("documents/id/" + id + "/pg=1/index/1/html"));
            Assert.Equal("Chapter 1", (string)JArray.Parse(site.GetText("documents/id/" + id + "/pg=1/url"))[0]["text"]);
            // The download returns the uploaded bytes unchanged.
            Assert.Equal(pdf, site.Get("documents/id/" + id + "/pg=1/download").Content.ReadAsByteArrayAsync().Result);
        }

        [Fact]
        public void DocxPageTextIsServedUnderItsPageNumber()
        {
            string id = site.Upload(TestFiles.Docx("First page words"), "one.docx");
            site.WaitForInfo(id);

            Assert.Equal("First page words", (string)JObject.Parse(site.GetText("documents/id/" + id + "/pg=1/index/1/text"))["text"]);
        }
    }
}
