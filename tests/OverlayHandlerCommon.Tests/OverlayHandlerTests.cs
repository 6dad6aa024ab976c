/*
 * Drives the overlay decision end to end in its two modes. With the XML cache on, config.xml and
 * per-file tag files written under a temporary root decide the answer. With it off, the test plays
 * the main program over a named memory map and mutex, then waits for the handler to pick up the
 * reply. The static constructor points the application-data folder at that root before any test
 * runs. Config and TagFile lay down the files the handler reads, and WaitFor polls for results the
 * handler's background work produces later. All tests share the one root, so tests that depend on
 * config.xml rewrite it first.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CommonSytadorAndExplorerExtensions;
using OverlayHandlerCommon;
using SytadorOverlayHandler;
using Xunit;

namespace OverlayHandlerCommon.Tests
{
    /// <summary>
    /// Asks the handler as Explorer does, with the application-data folder (XDG_CONFIG_HOME under
    /// Mono) and the shared data folder in a folder of the test's own. One class, so the tests that
    /// rewrite config.xml run one after another.
    /// </summary>
    public class OverlayHandlerTests
    {
        /// <summary>
        /// One root per test run; the GUID keeps separate runs from seeing each other's config, tag
        /// files or logs.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "OverlayHandlerTests-" + Guid.NewGuid().ToString("N"));
        private static readonly string Shared = Path.Combine(Root, "shared");

        static OverlayHandlerTests()
        {
            // Set in the static constructor so it is in place before the first test creates an
            // instance and calls the handler.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        /// <summary>
        /// Overwrites config.xml with one empty config element carrying the given attributes,
        /// creating the folder first on a fresh root.
        /// </summary>
        private static void Config(string attributes)
        {
            Directory.CreateDirectory(Path.Combine(Root, "Confidential", "Config"));
            File.WriteAllText(Path.Combine(Root, "Confidential", "Config", "config.xml"), "<config " + attributes + " />");
        }

        /// <summary>Writes the tag file of a Windows path where the handler looks for it.</summary>
        private static void TagFile(string windowsPath, string tagsXml)
        {
            // For C:\docs\report.txt the colon is dropped, giving <Shared>\C\docs\report.txt, and
            // the file written is that name plus .xml, holding the tags inside one file element.
            string name = Shared + "\\" + windowsPath.Replace(":", "");
            // The backslashes are joined by hand, so the folder is cut at the last backslash
            // rather than found with Path.GetDirectoryName.
            Directory.CreateDirectory(name.Substring(0, name.LastIndexOf('\\')));
            File.WriteAllText(name + ".xml", "<file>" + tagsXml + "</file>");
        }

        /// <summary>
        /// Turns on the XML cache and gives handler 1 the tag Secret owned by 1; it ends at the
        /// equals sign so callers append the quoted shared folder.
        /// </summary>
        private const string XmlMode = "use_xml_cache=\"true\" confid_tag_1_name=\"Secret\" confid_tag_1_owner=\"1\" xml_shared_data_folder=";

        [Fact]
        public void XmlCacheModeAnswersFromTheTagFiles()
        {
            Config(XmlMode + "\"" + Shared + "\"");
            TagFile(@"C:\docs\report.txt", "<tag name=\"Secret\" id_owner=\"1\" />");
            TagFile(@"C:\docs\notes.txt", "<tag name=\"Other\" id_owner=\"1\" />");

            // report.txt carries exactly Secret with owner 1, notes.txt carries a different tag
            // name, and untagged.txt has no tag file at all, so only the first is true for handler
            // 1.
            Assert.True(Common.CanShowOverlay_safe(@"C:\docs\report.txt", 1, new handlerData()));
            Assert.False(Common.CanShowOverlay_safe(@"C:\docs\notes.txt", 1, new handlerData()));
            Assert.False(Common.CanShowOverlay_safe(@"C:\docs\untagged.txt", 1, new handlerData()));
            // Handler 4 shows its overlay for any tag.
            Assert.True(Common.CanShowOverlay_safe(@"C:\docs\notes.txt", 4, new handlerData()));
        }

        [Fact]
        public void OverlaysDisabledInConfigGiveNoOverlay()
        {
            // disable_overlays wins even though report.txt carries the matching tag.
            Config("disable_overlays=\"true\" " + XmlMode + "\"" + Shared + "\"");
            TagFile(@"C:\docs\report.txt", "<tag name=\"Secret\" id_owner=\"1\" />");

            Assert.False(Common.CanShowOverlay_safe(@"C:\docs\report.txt", 1, new handlerData()));
        }

        [Fact]
        public void ATagMatchesOnlyWithItsOwner()
        {
            var secret = new LogicalTag { name = "Secret", idOwner = 1 };
            // Log messages are dropped; only the boolean results matter here.
            Action<string> log = s => { };
            // There are three ways to miss: a different owner, an owner that is not a number, and
            // XML that never closes its tag element. Each must give false rather than throw. Drive
            // D keeps these files apart from the C: files the other tests write into the same
            // folder.
            TagFile(@"D:\a.txt", "<tag name=\"Secret\" id_owner=\"2\" />");
            TagFile(@"D:\b.txt", "<tag name=\"Secret\" id_owner=\"one\" />");
            TagFile(@"D:\c.txt", "<tag name=\"Secret\" id_owner=\"1\"");

            Assert.False(Common.readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag(@"D:\a.txt", log, secret, Shared));
            Assert.False(Common.readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag(@"D:\b.txt", log, secret, Shared));
            Assert.False(Common.readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag(@"D:\c.txt", log, secret, Shared));
        }

        [Fact]
        public void ConfigReadersFallBackToTheirDefaults()
        {
            // Every value is malformed or absent except tag 3: yes is not true, use_xml_cache and
            // the shared folder are missing, tag 2's owner x is not a number, and tag 1 is not
            // named at all.
            Config("disable_overlays=\"yes\" confid_tag_2_name=\"Secret\" confid_tag_2_owner=\"x\" confid_tag_3_name=\"Secret\" confid_tag_3_owner=\"7\"");
            var doc = Common.GetSytadorConfigXdoc();
            Assert.False(Common.SeeIfOverlaysAreDisabledInConfig(doc));
            Assert.False(Common.SeeIfMustUseXmlCache(doc));
            Assert.Null(Common.readLocationOfXmlSharedDatafolder(doc));
            Assert.Null(Common.extractTagNameAndIdOwnerFromConfigDocForThisIdHandler(2, doc));
            Assert.Null(Common.extractTagNameAndIdOwnerFromConfigDocForThisIdHandler(1, doc));
            // Tag 3 is well formed, so its owner parses to 7.
            Assert.Equal(7, Common.extractTagNameAndIdOwnerFromConfigDocForThisIdHandler(3, doc).idOwner);

            // An unclosed element makes config.xml unreadable; the reader still returns a document
            // rooted in config instead of throwing.
            File.WriteAllText(Path.Combine(Root, "Confidential", "Config", "config.xml"), "<config");
            Assert.Equal("config", Common.GetSytadorConfigXdoc().Root.Name.LocalName);
        }

        [Fact]
        public void TheLogKeepsItsStartLinesPastTheFirstTrimPasses()
        {
            Config(XmlMode + "\"" + Shared + "\"");
            // Handler 6 has no tag in the config; the call is made only to start that handler's
            // logging.
            Common.CanShowOverlay_safe(@"C:\docs\report.txt", 6, new handlerData());

            // The trim thread passes every 2.5 seconds; the start lines are written at the first pass.
            string log = Path.Combine(Root, "Confidential", "log_overlay_handler6.txt");
            // WaitFor gives the log file up to about ten seconds to appear.
            Assert.True(WaitFor(() => File.Exists(log)));
            // Four seconds is more than one further 2.5-second pass, so at least one trim has run
            // after the start lines were written.
            Thread.Sleep(4000);
            Assert.Contains("overlay handler 6 is starting", File.ReadAllText(log));
        }

        /// <summary>
        /// The main program's part, in this process: named memory maps and mutexes are process-local
        /// under Mono.
        /// </summary>
        [Fact]
        public void OtherModeAsksTheMainProgramAndCachesItsReply()
        {
            // With the XML cache off the handler must ask the main program, so the first answer
            // for a path it has never asked about is false.
            Config("use_xml_cache=\"false\"");
            const string path = @"C:\docs\asked.txt";
            var d = new handlerData();
            Assert.False(Common.CanShowOverlay_safe(path, 0, d));

            var mutex = new Mutex(false, "mutexOverlayHandler3Sytador0");
            // Waits until the handler has posted a tell_me_if_cache_is_correct request naming the
            // path into the shared map.
            Assert.True(WaitFor(() => Mmf("mmfOverlayHandler3Sytador0", mutex).Root.Elements("tell_me_if_cache_is_correct").Any(e => (string)e.Attribute("path") == path)));

            // The whole read-modify-write happens under the mutex, so the handler cannot rewrite
            // the map between this read and the write.
            mutex.WaitOne();
            try
            {
                // Passing null because this thread already holds the mutex.
                var doc = Mmf("mmfOverlayHandler3Sytador0", null);
                // The reply marks the path with correct_value true, stamped with the current time
                // in invariant format.
                doc.Root.Add(new XElement("update_your_cache", new XAttribute("time", DateTime.Now.ToString(DateTimeFormatInfo.InvariantInfo)),
                    new XElement("file", new XAttribute("path", path), new XAttribute("correct_value", "true"))));
                bool fitted;
                // The fitted flag is not checked; 5000000 is the same figure Mmf passes when
                // reading.
                MemoryMappedUtils.writeStringToMmf2("mmfOverlayHandler3Sytador0", doc.ToString(), out fitted, 5000000).Dispose();
            }
            finally { mutex.ReleaseMutex(); }

            // The same handlerData is passed again, so the answer turns true once the handler has
            // taken in the reply.
            Assert.True(WaitFor(() => Common.CanShowOverlay_safe(path, 0, d)));
            // The context menu's copy of the cache gets the path once the shell notification has failed here.
            var menuMutex = new Mutex(false, "mutexOverlayHandlerContextMenu0");
            Assert.True(WaitFor(() => Mmf("mmfCmOverlayHandler0", menuMutex).Root.Elements("file").Any(e => (string)e.Attribute("path") == path)));
        }

        private static XDocument Mmf(string name, Mutex mutex)
        {
            // A null mutex means the caller already holds it.
            mutex?.WaitOne();
            try
            {
                string text;
                MemoryMappedUtils.getStringFromMmf(name, out text, 5000000).Dispose();
                // When no text comes back, <root /> is parsed instead, so the callers' queries
                // find no elements and WaitFor keeps polling.
                return XDocument.Parse(text ?? "<root />");
            }
            finally { mutex?.ReleaseMutex(); }
        }

        /// <summary>
        /// Polls the condition every 100 ms and returns true as soon as it holds, or false once
        /// more than ten seconds have passed. The condition always runs at least once, and its
        /// exceptions are not caught.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > 10) return false;
                Thread.Sleep(100);
            }
            return true;
        }
    }
}
