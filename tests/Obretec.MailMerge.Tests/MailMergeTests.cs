/*
 * Runs MailMerge from start to finish. Each test builds a .docx template in memory with four merge
 * fields and gives it a data source: a DataTable, a DataRow, a dictionary or a dynamic source. It
 * then merges through a file, stream, IDocument or e-mail action, reads the merged document back
 * as flattened paragraph text, and compares that text. A background thread started by the static
 * constructor clicks away any visible form and counts it in a shared static counter, which one
 * test checks. The e-mail tests start a local Python SMTP server on a free loopback port and parse
 * the messages it stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using MimeKit;
using Obretec.Documents;
using Obretec.Documents.DOM.Fields;
using Obretec.Documents.Word;
using Obretec.MailMerge;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Obretec.MailMerge.Tests
{
    /// <summary>
    /// Runs each kind of merge on a template and data the tests make, and reads the merged .docx.
    /// The first component of the process shows the unlicensed notice, which is dismissed by its OK
    /// button as a user would (the tests run under Xvfb).
    /// </summary>
    public class MailMergeTests
    {
        /// <summary>
        /// Only the watcher thread increments this, through Interlocked, and it is never reset, so
        /// it counts notices for the whole test process.
        /// </summary>
        private static int notices;

        static MailMergeTests()
        {
            // The thread polls every 50 ms for the life of the process, and IsBackground lets the
            // process exit while it still loops.
            new Thread(() =>
            {
                // Remembering each form means it is clicked and counted once, even if it is still
                // visible on later polls while its click is pending.
                var dismissed = new HashSet<Form>();
                while (true)
                {
                    Thread.Sleep(50);
                    try
                    {
                        // ToList takes a snapshot before the loop. dismissed.Add returns false for
                        // forms already handled, which filters them out.
                        foreach (Form notice in Application.OpenForms.Cast<Form>().Where(f => f.Visible && dismissed.Add(f)).ToList())
                        {
                            Interlocked.Increment(ref notices);
                            // BeginInvoke runs the click on the form's own UI thread, because
                            // WinForms controls must be used from the thread that created them.
                            notice.BeginInvoke(new Action(() => ((Button)notice.AcceptButton).PerformClick()));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The list of open forms changed while it was read.
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own folder. It exists only
        /// once a test creates it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MailMergeTests-" + Guid.NewGuid().ToString("N"));

        /// <summary>FirstName as a formatted complex field, LastName as a simple field, a quoted Town, and Notes.</summary>
        private static MemoryStream Template()
        {
            // Builds a complex field in order: begin, instruction, separate, a bold result showing
            // the «name» placeholder, and end. Unmapped fields keep that placeholder in the
            // output.
            string Field(string code, string shown) =>
                "<w:r><w:fldChar w:fldCharType=\"begin\"/></w:r><w:r><w:instrText xml:space=\"preserve\"> " + code + " </w:instrText></w:r>" +
                "<w:r><w:fldChar w:fldCharType=\"separate\"/></w:r><w:r><w:rPr><w:b/></w:rPr><w:t>" + shown + "</w:t></w:r><w:r><w:fldChar w:fldCharType=\"end\"/></w:r>";
            // FirstName and LastName sit next to each other with no space, so a merged first
            // paragraph reads "Dear AnnLee". Town is written as a quoted name, and no data column
            // matches Town or Notes.
            string body =
                "<w:p><w:r><w:t xml:space=\"preserve\">Dear </w:t></w:r>" + Field("MERGEFIELD FirstName \\* MERGEFORMAT", "«FirstName»") +
                "<w:fldSimple w:instr=\" MERGEFIELD LastName \"><w:r><w:t>«LastName»</w:t></w:r></w:fldSimple></w:p>" +
                "<w:p><w:r><w:t xml:space=\"preserve\">Town: </w:t></w:r>" + Field("MERGEFIELD \"Town\"", "«Town»") + "</w:p>" +
                "<w:p><w:r><w:t xml:space=\"preserve\">Note: </w:t></w:r>" + Field("MERGEFIELD Notes", "«Notes»") + "</w:p>" +
                "<w:sectPr><w:pgSz w:w=\"11906\" w:h=\"16838\"/></w:sectPr>";
            var stream = new MemoryStream();
            // Disposing the package flushes it into the stream before the stream is rewound and
            // returned.
            using (var word = WordprocessingDocument.Create(stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = word.AddMainDocumentPart();
                using (var writer = new StreamWriter(main.GetStream()))
                    writer.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" + body + "</w:body></w:document>");
            }
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// The columns include City but not Town or Notes, so those fields stay unfilled unless a
        /// mapping names City. Email feeds the e-mail tests.
        /// </summary>
        private static DataTable Table()
        {
            var table = new DataTable();
            table.Columns.Add("FirstName");
            table.Columns.Add("LastName");
            table.Columns.Add("City");
            table.Columns.Add("Email");
            table.Rows.Add("Ann", "Lee", "Leeds", "ann@example.org");
            table.Rows.Add("Bo", "Ng", "York", "bo@example.org");
            return table;
        }

        /// <summary>
        /// DataSource is set after the template is loaded. An unsupported object makes this setter
        /// throw.
        /// </summary>
        private static MailMerge NewMailMerge(object dataSource = null)
        {
            var mm = new MailMerge();
            mm.LoadTemplate(Template());
            mm.DataSource = dataSource;
            return mm;
        }

        /// <summary>The text of the .docx's paragraphs, each followed by "|"; a page break shows as "^".</summary>
        private static string Text(Stream docx)
        {
            // Rewinds the stream first, because merged streams are usually left at their end after
            // writing. Only breaks with an explicit type, such as page breaks, show as "^". So a
            // page-break merge ends each record with "^|", because the break sits in its own
            // paragraph.
            docx.Position = 0;
            using (var word = WordprocessingDocument.Open(docx, false))
                return string.Concat(word.MainDocumentPart.Document.Body.Elements<W.Paragraph>().Select(p =>
                    string.Concat(p.Descendants().Select(e => e is W.Text ? ((W.Text)e).Text : e is W.Break && ((W.Break)e).Type != null ? "^" : "")) + "|"));
        }

        /// <summary>
        /// Saves the in-memory document to a fresh stream and reads it with the stream overload.
        /// </summary>
        private static string Text(DOCX document)
        {
            var stream = new MemoryStream();
            document.SaveDocument(stream);
            return Text(stream);
        }

        [Fact]
        public void UnlicensedNoticeShowsOncePerProcess()
        {
            // Two constructions, yet the counter must read exactly 1, even though other tests in
            // the process also create MailMerge instances.
            new MailMerge();
            new MailMerge();
            Assert.Equal(1, notices);
        }

        [Fact]
        public void LoadTemplate_ListsItsMergeFields()
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "letter.docx");
            File.WriteAllBytes(path, Template().ToArray());
            var mm = new MailMerge();
            mm.LoadTemplate(path);
            // The expected order puts the simple LastName field before the three complex fields,
            // not in the order they appear in the body.
            Assert.Equal(new[] { "LastName", "FirstName", "Town", "Notes" }, mm.FieldMapping.Select(f => f.Key));
        }

        [Fact]
        public void LoadTemplate_RejectsUnsupportedFormat()
        {
            var mm = new MailMerge();
            // Plain ASCII bytes are not a zip package, so loading them must fail with the
            // library's format exception.
            Assert.Throws<FormatNotSupportedException>(() => mm.LoadTemplate(new MemoryStream(Encoding.ASCII.GetBytes("plain text"))));
        }

        [Fact]
        public void DataSource_RejectsUnsupportedSource()
        {
            // The exception comes from the DataSource setter inside NewMailMerge, because a string
            // is not an accepted source.
            Assert.Throws<MailMergeDataSourceNotSupportedException>(() => NewMailMerge("Ann"));
        }

        [Fact]
        public void Table_DocumentBreak_SavesOneUniquelyNamedFilePerRecord()
        {
            MailMerge mm = NewMailMerge(Table());
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            var ready = new List<string>();
            // The «FirstName» marker in the name pattern is replaced per record, for example
            // "Letter Ann".
            var action = new SaveToFileAction(folder, "Letter «FirstName»");
            // Backslashes become slashes so that Path.GetFileName can split the path on
            // non-Windows systems too.
            action.OutputReady += (s, e) => ready.Add(Path.GetFileName(e.FileName.Replace('\\', '/')));
            Directory.CreateDirectory(folder);

            MailMergeResult first = mm.Merge(action);
            // The second merge writes into the same folder, and clashing names get a "(2)" suffix
            // instead of overwriting the first files.
            mm.Merge(action);

            Assert.Equal(2, first.SucceededCount);
            Assert.Equal(new[] { "Letter Ann.docx", "Letter Bo.docx", "Letter Ann(2).docx", "Letter Bo(2).docx" }, ready);
            // The folder must hold exactly the reported files, so nothing else was written.
            Assert.Equal(ready.OrderBy(f => f), Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal("Dear AnnLee|Town: «Town»|Note: «Notes»|", Text(File.OpenRead(Path.Combine(folder, "Letter Ann.docx"))));
        }

        [Fact]
        public void File_EscapedMarkerAfterTextStaysLiteralInTheFileName()
        {
            // The backslash escapes the second marker. Only the first becomes "Ann", and the
            // escaped one stays as literal text.
            var action = new SaveToFileAction(folder, "«FirstName» \\«FirstName»");
            Directory.CreateDirectory(folder);
            NewMailMerge(Table().Rows[0]).Merge(action);
            Assert.Equal("Ann «FirstName».docx", Path.GetFileName(Assert.Single(action.Result).Replace('\\', '/')));
        }

        [Fact]
        public void File_NeedFieldMappingCancelInTheFileNameStopsTheJob()
        {
            MailMerge mm = NewMailMerge(Table());
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            // «Ref» matches no column, so NeedFieldMapping fires while the file name is built.
            // Cancelling there must leave no saved file.
            mm.NeedFieldMapping += (s, e) => e.Cancel = true;
            var action = new SaveToFileAction(folder, "Letter «Ref»");
            Directory.CreateDirectory(folder);
            mm.Merge(action);
            Assert.Empty(action.Result);
        }

        [Fact]
        public void ActionErrorCancelStopsOnlyItsOwnJob()
        {
            MailMerge mm = NewMailMerge(Table());
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            bool fail = true;
            var streams = new SaveToStreamAction();
            // Throwing from NeedOutputStream makes every attempt to get output fail until fail is
            // cleared.
            streams.NeedOutputStream += (s, e) => { if (fail) throw new IOException("disk full"); };
            mm.Error += (s, e) => e.Cancel = true;
            mm.Merge(streams);
            // Merged again, the action's failure is counted once.
            Assert.Equal(1, mm.Merge(streams).FailedCount);
            fail = false;
            // With the failure gone, both records of the same action succeed, giving one stream
            // per record.
            Assert.Equal(2, mm.Merge(streams).SucceededCount);
            Assert.Equal(2, streams.Result.Count);
        }

        [Fact]
        public void Table_PageAndParagraphBreaks_CombineRecordsInOneDocument()
        {
            MailMerge mm = NewMailMerge(Table());
            var streams = new SaveToStreamAction();

            // With page breaks, both records go into one stream. After each record comes a
            // page-break paragraph.
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Page;
            mm.Merge(streams);
            Assert.Equal("Dear AnnLee|Town: «Town»|Note: «Notes»|^|Dear BoNg|Town: «Town»|Note: «Notes»|^|", Text(Assert.Single(streams.Result)));

            // With paragraph breaks, an empty paragraph, shown as "||", separates the records
            // instead. Assert.Single shows that Result holds only the latest merge's output.
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Paragraph;
            mm.Merge(streams);
            Assert.Equal("Dear AnnLee|Town: «Town»|Note: «Notes»||Dear BoNg|Town: «Town»|Note: «Notes»||", Text(Assert.Single(streams.Result)));
        }

        [Fact]
        public void DataRow_MergesIntoAStream()
        {
            var streams = new SaveToStreamAction();
            // A single DataRow merges just that row. Rows[1] is Bo Ng.
            NewMailMerge(Table().Rows[1]).Merge(streams);
            Assert.Equal("Dear BoNg|Town: «Town»|Note: «Notes»|", Text(Assert.Single(streams.Result)));
        }

        [Fact]
        public void Stream_OutputReadyGetsTheStreamTheHandlerSupplied()
        {
            var own = new MemoryStream();
            Stream ready = null;
            var streams = new SaveToStreamAction();
            // The handler supplies its own stream, and OutputReady must hand back that same
            // instance rather than a copy.
            streams.NeedOutputStream += (s, e) => e.Stream = own;
            streams.OutputReady += (s, e) => ready = e.Stream;
            NewMailMerge(Table().Rows[0]).Merge(streams);
            Assert.Same(own, ready);
            Assert.StartsWith("Dear AnnLee|", Text(ready));
        }

        [Fact]
        public void Dictionary_MergesIntoAnIDocument_ThroughTheFieldMapping()
        {
            // Dictionary keys act as column names. There is no LastName key, so that placeholder
            // survives, while the mapping below fills Town from the City key.
            MailMerge mm = NewMailMerge(new Dictionary<string, object> { { "FirstName", "Di" }, { "City", "Hull" } });
            mm.FieldMapping["Town"] = "City";
            var documents = new SaveToIDocumentAction();
            mm.Merge(documents);
            Assert.Equal("Dear Di«LastName»|Town: Hull|Note: «Notes»|", Text((DOCX)Assert.Single(documents.Result)));
        }

        /// <summary>
        /// A dynamic source: MoveNext advances the cursor, and GetFieldResult fills only FirstName
        /// for the current record.
        /// </summary>
        private class Source : IDynamicMailMergeSource
        {
            private readonly string[] names = { "Cy", "Di" };
            /// <summary>
            /// Starts at -1 so that the first MoveNext lands on record 0. The third call returns
            /// false and ends the merge after two records.
            /// </summary>
            private int index = -1;

            public int Count => names.Length;

            public bool MoveNext() => ++index < names.Length;

            /// <summary>
            /// Values for other fields are left as passed in, so with RemoveUnmappedFields those
            /// fields come out empty.
            /// </summary>
            public void GetFieldResult(MergeField field, ref object value, MailMergeFieldUpdateOperations operation)
            {
                if (field.Identifier == "FirstName")
                    value = names[index];
            }
        }

        [Fact]
        public void DynamicSource_FillsEachRecordFromTheSource()
        {
            MailMerge mm = NewMailMerge(new Source());
            // Without this cleanup, LastName, Town and Notes would keep their placeholders,
            // because the source never fills them.
            mm.MailMergeCleanupOptions = MailMergeCleanupOptions.RemoveUnmappedFields;
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Paragraph;
            var streams = new SaveToStreamAction();
            mm.Merge(streams);
            Assert.Equal("Dear Cy|Town: |Note: ||Dear Di|Town: |Note: ||", Text(Assert.Single(streams.Result)));
        }

        [Fact]
        public void FieldMapping_FillsAFieldFromTheColumnItNames()
        {
            MailMerge mm = NewMailMerge(Table().Rows[0]);
            var streams = new SaveToStreamAction();
            mm.Merge(streams);
            Assert.Contains("Town: «Town»|", Text(streams.Result[0]));

            // Changing the mapping on the same instance takes effect on the next merge: Town now
            // takes City's value, "Leeds".
            mm.FieldMapping["Town"] = "City";
            mm.Merge(streams);
            Assert.Contains("Town: Leeds|", Text(streams.Result[0]));
        }

        [Fact]
        public void Cleanup_EmptiesUnmappedFieldsOnlyWhenAsked()
        {
            MailMerge mm = NewMailMerge(Table().Rows[0]);
            var streams = new SaveToStreamAction();
            mm.Merge(streams);
            Assert.Contains("Note: «Notes»|", Text(streams.Result[0]));

            // With the cleanup option, the unmapped Notes field becomes empty text instead of
            // keeping «Notes».
            mm.MailMergeCleanupOptions = MailMergeCleanupOptions.RemoveUnmappedFields;
            mm.Merge(streams);
            Assert.Contains("Note: |", Text(streams.Result[0]));
        }

        [Fact]
        public void SkippedRecordsAreCountedAndLeftOut()
        {
            MailMerge mm = NewMailMerge(Table());
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            // Skipping Ann's record leaves only Bo's document and one skipped count.
            mm.BeginMergeInstance += (s, e) => e.Skip = e.FieldValues["FirstName"] == "Ann";
            var streams = new SaveToStreamAction();
            MailMergeResult result = mm.Merge(streams);
            Assert.Equal(1, result.SkippedCount);
            Assert.StartsWith("Dear BoNg|", Text(Assert.Single(streams.Result)));
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose a free port, and stopping the listener frees it for
        /// the caller.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Debian's aiosmtpd on a free port of 127.0.0.1, keeping the mail it receives in a Maildir.</summary>
        private sealed class SmtpServer : IDisposable
        {
            private readonly string maildir;
            private readonly Process process;

            public SmtpServer(string folder)
            {
                maildir = Path.Combine(folder, "mail");
                Directory.CreateDirectory(folder);
                // The Port auto-property initializer runs before this constructor body, so Port
                // already holds a free port here. The Mailbox handler stores each received message
                // as a file in maildir.
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox \"" + maildir + "\"") { UseShellExecute = false });
                // Waits up to 100 tries of 100 ms, about 10 seconds, for the server to accept a
                // connection. If it never does, the constructor returns anyway and the later
                // asserts fail.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        using (new TcpClient("127.0.0.1", Port))
                            return;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
            }

            public int Port { get; } = FreePort();

            public List<MimeMessage> Received
            {
                // The maildir's "new" subfolder holds delivered messages, one file each, and
                // MimeKit parses every file.
                get { return Directory.GetFiles(Path.Combine(maildir, "new")).Select(f => MimeMessage.Load(f)).ToList(); }
            }

            public void Dispose()
            {
                // Killing and waiting for exit ends the server process before the test method
                // returns.
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Recipient, subject and body all use markers filled per record, so «Email» becomes each
        /// row's address.
        /// </summary>
        private static EMailAction Mail(int port, MailFormat format)
        {
            return new EMailAction
            {
                SMTPServerSettings = new SMTPServerSettings("127.0.0.1", port),
                Message = new Obretec.MailMerge.Message("letters@example.org", new List<string> { "«Email»" }, "Your letter, «FirstName»", "Dear «FirstName»") { MailFormat = format },
            };
        }

        [Fact]
        public void Email_SendsEachRecordsDocumentAsAnAttachment()
        {
            using (var server = new SmtpServer(folder))
            {
                MailMerge mm = NewMailMerge(Table());
                mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
                var events = new List<string>();
                EMailAction html = Mail(server.Port, MailFormat.Html);
                html.BeforeSend += (s, e) => events.Add("before " + e.Message.To[0]);
                html.AfterSend += (s, e) => events.Add("after " + e.Message.To[0]);
                mm.Merge(html);
                // The second merge sends the same records as plain text, with no event handlers.
                // So events only records the HTML merge, while the server receives 2 records × 2
                // merges = 4 messages.
                mm.Merge(Mail(server.Port, MailFormat.Text));

                Assert.Equal(new[] { "before ann@example.org", "after ann@example.org", "before bo@example.org", "after bo@example.org" }, events);
                List<MimeMessage> received = server.Received;
                Assert.Equal(4, received.Count);
                // HtmlBody is non-null only for the HTML send, which tells Ann's two messages
                // apart.
                MimeMessage toAnn = received.Single(m => m.To.ToString() == "ann@example.org" && m.HtmlBody != null);
                Assert.Equal("Your letter, Ann", toAnn.Subject);
                Assert.Equal("Dear Ann", toAnn.HtmlBody.Trim());
                var attachment = (MimePart)Assert.Single(toAnn.Attachments);
                // The attachment's name is fixed and does not come from the records.
                Assert.Equal("MergedDocument.docx", attachment.FileName);
                var docx = new MemoryStream();
                // DecodeTo undoes the MIME transfer encoding and yields the raw .docx bytes for
                // Text to read.
                attachment.Content.DecodeTo(docx);
                Assert.StartsWith("Dear AnnLee|", Text(docx));
                Assert.Equal("Dear Bo", received.Single(m => m.To.ToString() == "bo@example.org" && m.HtmlBody == null).TextBody.Trim());
            }
        }

        [Fact]
        public void Email_FailingSendIsCountedAsFailed()
        {
            MailMerge mm = NewMailMerge(Table());
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            var errors = new List<Exception>();
            // A freshly freed port with no server behind it refuses connections, so sending fails
            // for every record.
            EMailAction mail = Mail(FreePort(), MailFormat.Text);
            mail.Error += (s, e) => errors.Add(e.Exception);
            MailMergeResult result = mm.Merge(mail);
            Assert.Equal(2, result.FailedCount);
            // The failed indices are the zero-based positions of both records.
            Assert.Equal(new[] { 0, 1 }, result.FailedIndicies);
            Assert.All(errors, e => Assert.IsType<System.Net.Mail.SmtpException>(e));
        }
    }
}
