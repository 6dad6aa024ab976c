/*
 * Drives the Helper Adapter through PublishHost as the host would: each test writes a map and a
 * shell helper into its own temporary folder, loads the adapter from the build output and calls
 * one job. The helper first saves the JSON request it reads on stdin as request.json, so a test
 * can check what the adapter sent. It then runs the test's own shell lines to give an answer,
 * write output files or fail. Load must come before any job or Request read, and Dispose frees the
 * last loaded adapter and deletes the whole folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using SyveTia.Publish.Host;
using SyveTia.Publish.ToolAdapter.Api;
using SyveTia.Publish.ToolAdapter.Api.DataModel;
using Xunit;

namespace SyveTia.Publish.Adapters.Helper.Tests
{
    /// <summary>
    /// The Helper Adapter as the host loads and calls it (stubs/SyveTia.Publish), with a helper folder of each
    /// test's own: map.json for ".md" and a sh helper that keeps the request it read on stdin and answers what
    /// the test gives. cmd.exe is the stand-in of stubs/cmd, FOP that of stubs/helpers over Debian's fop. The
    /// licence provider grants no licence, so the tests run behind the host's licence check.
    /// </summary>
    public class HelperAdapterTests : IDisposable
    {
        /// <summary>
        /// The test assembly's folder, where the adapter DLL is expected to sit beside it.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(HelperAdapterTests).Assembly.Location);
        private static readonly string Stubs = Path.Combine(RepoRoot(), "stubs");
        /// <summary>
        /// A fresh GUID per instance; xUnit makes a new instance for each test, so no two tests
        /// share helper files or outputs.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "HelperAdapterTests-" + Guid.NewGuid().ToString("N"));
        private readonly PublishHost mHost = new PublishHost();
        private IToolAdapter mAdapter;

        static HelperAdapterTests()
        {
            // Runs once for the class and changes PATH for the whole process, so programs started
            // by name find stubs/cmd first.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Stubs, "cmd") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public HelperAdapterTests()
        {
            Directory.CreateDirectory(mRoot);
            // Points wwadapter at this test's temporary folder, so the adapter looks for its
            // helpers under mRoot/adapters.
            mHost.MapScheme("wwadapter", Path.Combine(mRoot, "adapters"));
            mHost.MapScheme("wwhelper", Path.Combine(Stubs, "helpers"));
        }

        public void Dispose()
        {
            // Null when a test never called Load.
            mAdapter?.Dispose();
            Directory.Delete(mRoot, true);
        }

        /// <summary>
        /// Climbs parent folders from the build output until one holds Enterprise.sln, so the tests
        /// must run from a build inside the repository.
        /// </summary>
        private static string RepoRoot()
        {
            var dir = new DirectoryInfo(Bin);
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        private string HelperFolder => Path.Combine(mRoot, "adapters", "helper", "md");

        /// <summary>
        /// Throws when the helper never started, because only the helper writes this file; tests
        /// that expect no run check File.Exists instead.
        /// </summary>
        private string Request => File.ReadAllText(Path.Combine(HelperFolder, "request.json"));

        /// <summary>
        /// The extension of name decides which map entry applies: ".md" reaches the helper and
        /// ".txt" reaches none.
        /// </summary>
        private string Doc(string name = "doc.md")
        {
            string path = Path.Combine(mRoot, name);
            File.WriteAllText(path, "# Doc\n");
            return path;
        }

        /// <summary>Writes the helper (its sh lines run after it has kept the request) and loads the adapter.</summary>
        private IToolAdapter Load(string helperLines, string map = "{\"extension\": \".md\", \"command\": \"helper.sh\"}")
        {
            Directory.CreateDirectory(HelperFolder);
            File.WriteAllText(Path.Combine(HelperFolder, "map.json"), map);
            string helper = Path.Combine(HelperFolder, "helper.sh");
            // The helper saves stdin into request.json before the test's lines run, and Request
            // reads that file from HelperFolder.
            File.WriteAllText(helper, "#!/bin/sh\ncat > request.json\n" + helperLines + "\n");
            // The script needs its execute bit before the adapter can start it, so the test waits
            // for chmod to finish.
            Process.Start("chmod", "+x " + helper).WaitForExit();
            // Loaded with an empty configuration and kept in mAdapter so Dispose can free it.
            return mAdapter = mHost.LoadToolAdapter(Assembly.LoadFrom(Path.Combine(Bin, "SyveTia.Publish.Adapters.Helper.dll")), new Dictionary<string, string>());
        }

        [Fact]
        public void CreateReadsTheHelperMapAndAWifFileFindsItsDocumentsHelper()
        {
            var adapter = Load("echo '{\"result\": true}'");
            // The path ends "book.md.wif", and the request sent to the ".md" helper shows the WIF
            // file was traced to its document's helper.
            Assert.Equal(DocumentEntry.DocumentType.Book, adapter.GetDocumentType(mHost, Doc("book.md") + ".wif"));
            Assert.Contains("\"command\":\"GetBookComponents\"", Request);
        }

        [Fact]
        public void GeneratePdfReportsTheHelpersResult()
        {
            string pdf = Path.Combine(mRoot, "doc.pdf");
            // The stale PDF must be gone after the call, although the helper writes no PDF and
            // success rests on its "result": true alone.
            File.WriteAllText(pdf, "old");
            var adapter = Load("echo '{\"result\": true}'");
            Assert.True(adapter.GeneratePDF(mHost, Doc(), Doc(), true, null, new Hashtable { ["a.md"] = "1" }, "screen", pdf));
            Assert.False(File.Exists(pdf));
            Assert.Contains("\"command\":\"GeneratePDF\"", Request);
            // The request is compact JSON with no spaces, and the Hashtable goes out as a plain
            // object.
            Assert.Contains("\"projectFiles\":{\"a.md\":\"1\"},\"pdfSettings\":\"screen\",\"pdfFilePath\":\"" + pdf + "\"", Request);
        }

        [Fact]
        public void GenerateXmlSucceedsWhenTheHelperWritesTheFile()
        {
            string xml = Path.Combine(mRoot, "doc.xml");
            var adapter = Load("echo '<Document/>' > '" + xml + "'; echo '{}'");
            Assert.True(adapter.GenerateXML(mHost, Doc(), Doc(), xml));
            Assert.Contains("\"xmlPath\":\"" + xml + "\"", Request);
        }

        [Fact]
        public void GetDocumentComponentsMarksWhatTheHelperFound()
        {
            // The answer's "result" is false, yet the call succeeds. Each name found is added with
            // an empty value, existing entries such as Body keep theirs, and found conditions
            // become "visible".
            var adapter = Load("echo '{\"result\": false, \"params\": {\"paragraphStyles\": [\"Heading1\"], \"conditions\": [\"Print\"]}}'");
            Hashtable paragraphStyles = new Hashtable { ["Body"] = "x" }, conditions = new Hashtable();
            Assert.True(adapter.GetDocumentComponents(mHost, new ArrayList { Doc() }, conditions, null, null, paragraphStyles, null, null, null, null, null, null));
            Assert.Equal("", paragraphStyles["Heading1"]);
            Assert.Equal("x", paragraphStyles["Body"]);
            Assert.Equal("visible", conditions["Print"]);
        }

        [Fact]
        public void GetFileIncludesLeavesOutTheDocumentItself()
        {
            string doc = Doc(), other = Path.Combine(mRoot, "other.md");
            var adapter = Load("echo '{\"result\": true, \"params\": {\"includes\": [\"" + doc + "\", \"" + other + "\"]}}'");
            var includes = new ArrayList();
            Assert.True(adapter.GetFileIncludes(doc, includes));
            // The helper listed doc itself and other, and only other is kept.
            Assert.Equal(new object[] { other }, includes.ToArray());
        }

        [Fact]
        public void DuplicateDocumentSendsTheSettingsAndSucceedsWithTheCopy()
        {
            string copy = Path.Combine(mRoot, "copy.md");
            // The helper prints nothing and only writes the copy, and the call still succeeds.
            var adapter = Load("echo copy > '" + copy + "'");
            Assert.True(adapter.DuplicateDocumentAndApplySettings(mHost, Doc(), copy, true, new Hashtable { ["product"] = "P" }, null, null,
                new ArrayList { new DocumentXRef("Page", "p.<n>") }, "MarkdownDocument"));
            // Null Hashtables go out as JSON null, and each DocumentXRef goes out as a Name/Value
            // object.
            Assert.Contains("\"variables\":{\"product\":\"P\"},\"conditions\":null,\"conditionExpressions\":null,\"xrefFormats\":[{\"Name\":\"Page\",\"Value\":\"p.<n>\"}]", Request);
        }

        [Fact]
        public void GeneratePostScriptForPdfGivesTheHelpersPageCount()
        {
            var adapter = Load("echo '{\"result\": 3}'");
            Assert.Equal(3, adapter.GeneratePostScriptForPDF(mHost, Doc(), Doc(), 0, true, null, null, Path.Combine(mRoot, "doc.ps")));
            Assert.Contains("\"command\":\"GeneratePostScriptForPDF\"", Request);
        }

        [Fact]
        public void AnAnswerWrittenInPartsIsReadToItsEnd()
        {
            // The answer comes in two writes one second apart, and the adapter must read stdout to
            // its end to parse 3.
            var adapter = Load("echo '{\"result\":'; sleep 1; echo ' 3}'");
            Assert.Equal(3, adapter.GeneratePostScriptForPDF(mHost, Doc(), Doc(), 0, true, null, null, Path.Combine(mRoot, "doc.ps")));
        }

        [Fact]
        public void GeneratePostScriptForImageRendersThroughFop()
        {
            string png = Path.Combine(mRoot, "a.png"), svg = Path.Combine(mRoot, "b.svg"), ps = Path.Combine(mRoot, "a.ps"), svgPs = Path.Combine(mRoot, "b.ps");
            using (var bitmap = new Bitmap(40, 20))
            {
                bitmap.Save(png);
            }
            File.WriteAllText(svg, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"4\" height=\"2\"/>");
            // The helper fails on any call, so these images must be rendered without it. The 40x20
            // PNG at a width of 30pt gets height 15, and the 4x2 SVG sized 160 by 80 comes out as
            // 120 by 60.
            var adapter = Load("exit 1");
            Assert.True(adapter.GeneratePostScriptForImage(mHost, new Hashtable { ["path"] = Doc() + ".ps", ["image-path"] = png, ["width"] = "30pt" }, ps));
            Assert.Contains("%%BoundingBox: 0 0 30 15", File.ReadAllText(ps));
            Assert.True(adapter.GeneratePostScriptForImage(mHost, new Hashtable { ["image-path"] = svg }, svgPs, 160, 80));
            Assert.Contains("%%BoundingBox: 0 0 120 60", File.ReadAllText(svgPs));
        }

        [Fact]
        public void GeneratePostScriptForImageWritesSizesWithAPointUnderACommaCulture()
        {
            string svg = Path.Combine(mRoot, "b.svg"), ps = Path.Combine(mRoot, "b.ps");
            File.WriteAllText(svg, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"4\" height=\"2\"/>");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE, 162 and 82 give 121.5 and 61.5, which would print as "121,5". The box
            // must still read 122 62, with no comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.True(Load("exit 1").GeneratePostScriptForImage(mHost, new Hashtable { ["image-path"] = svg }, ps, 162, 82));
            }
            finally
            {
                // Culture belongs to the thread, so it is restored even when the assertion inside
                // fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Contains("%%BoundingBox: 0 0 122 62", File.ReadAllText(ps));
        }

        [Fact]
        public void GeneratePostScriptForImageGoesToAHelperWithGraphics()
        {
            string ps = Path.Combine(mRoot, "a.ps");
            // The "graphics" flag in the map sends image jobs to the helper, which here only
            // writes the PS file.
            var adapter = Load("echo ps > '" + ps + "'", "{\"extension\": \".md\", \"command\": \"helper.sh\", \"graphics\": \"yes\"}");
            Assert.True(adapter.GeneratePostScriptForImage(mHost, new Hashtable { ["path"] = Doc() + ".ps", ["image-path"] = "a.png" }, ps));
            Assert.Contains("\"command\":\"GeneratePostScriptForImage\"", Request);
        }

        [Fact]
        public void CreatePreviewImagesRunsTheHelpersStylesheetWithTheCatalog()
        {
            Directory.CreateDirectory(Path.Combine(HelperFolder, "xsl"));
            File.WriteAllText(Path.Combine(HelperFolder, "settings.xml"), "<S size='7'/>");
            // The catalog maps the public ID to settings.xml, so document() in the stylesheet
            // resolves through it and reads size 7.
            File.WriteAllText(Path.Combine(HelperFolder, "catalog.xml"), "<XmlCatalog xmlns='urn:SyveTia-XmlToolAdapter-Xml-Catalog-Schema'>"
                + "<DTD public-id='-//T//Settings//EN' system-uri='wwhelperadapter:md/settings.xml'/></XmlCatalog>");
            File.WriteAllText(Path.Combine(HelperFolder, "xsl", "create-preview-images.xsl"), "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'"
                + " xmlns:msxsl='urn:schemas-microsoft-com:xslt' xmlns:doc='urn:SyveTia-Xsl-ExslDocument'><xsl:param name='ParameterPreviewImagesInfoPath'/>"
                + "<xsl:template match='/'><xsl:variable name='info'><Info size='{document(\"-//T//Settings//EN\")/S/@size}'/></xsl:variable>"
                + "<xsl:value-of select='doc:Document(msxsl:node-set($info), $ParameterPreviewImagesInfoPath)'/></xsl:template></xsl:stylesheet>");
            // The helper fails on any call, so the stylesheet must run inside the adapter.
            var adapter = Load("exit 1");
            string info = Path.Combine(mRoot, "previews", "info.xml");
            Assert.True(adapter.CreatePreviewImages(mHost, Doc(), Doc("doc.wif"), Path.Combine(mRoot, "previews"), info));
            Assert.Contains("<Info size=\"7\"", File.ReadAllText(info));
        }

        [Fact]
        public void ChecksumFollowsTheConfiguration()
        {
            var adapter = Load("exit 1");
            string checksum = adapter.Checksum;
            // 32 lowercase hex digits.
            Assert.Matches("^[0-9a-f]{32}$", checksum);
            // New configuration passed to Create must change the checksum.
            adapter.Create(mHost, new Dictionary<string, string> { ["Mode"] = "print" });
            Assert.NotEqual(checksum, adapter.Checksum);
        }

        [Fact]
        public void AJobFailsWithoutAHelperForTheExtension()
        {
            var adapter = Load("echo '{\"result\": true}'");
            Assert.False(adapter.GeneratePDF(mHost, Doc("doc.txt"), Doc("doc.txt"), true, null, null, "", Path.Combine(mRoot, "doc.pdf")));
            // No request.json means the helper was never started for ".txt".
            Assert.False(File.Exists(Path.Combine(HelperFolder, "request.json")));
        }

        [Fact]
        public void AJobFailsWhenTheHelperFailsOrAnswersNoResult()
        {
            // Both a failed exit and stderr output count as failure: GeneratePDF gives false and
            // the page count gives 0.
            var adapter = Load("echo broken >&2; exit 1");
            Assert.False(adapter.GeneratePDF(mHost, Doc(), Doc(), true, null, null, "", Path.Combine(mRoot, "doc.pdf")));
            Assert.Equal(0, adapter.GeneratePostScriptForPDF(mHost, Doc(), Doc(), 0, true, null, null, Path.Combine(mRoot, "doc.ps")));
            // Loading again overwrites the map and helper. This answer has params but no "result",
            // and both jobs must fail.
            adapter = Load("echo '{\"log\": \"nothing\", \"params\": {\"includes\": []}}'");
            Assert.False(adapter.GeneratePDF(mHost, Doc(), Doc(), true, null, null, "", Path.Combine(mRoot, "doc.pdf")));
            Assert.False(adapter.GetFileIncludes(Doc(), new ArrayList()));
        }

        [Fact]
        public void AJobFailsWhenTheHelperWritesNoOutputFile()
        {
            var adapter = Load("echo '{\"result\": true}'");
            // "result" is true, but the expected XML file is never written.
            Assert.False(adapter.GenerateXML(mHost, Doc(), Doc(), Path.Combine(mRoot, "doc.xml")));
        }
    }
}
