using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Obretec.Documents.DOM.Fields;
using Obretec.Documents.Word;
using Obretec.MailMerge;

namespace Examples
{
    /// <summary>
    /// 019: mailmerge &lt;template.docx&gt; &lt;data.csv&gt; &lt;output folder&gt; [smtp host:port]. Runs each
    /// kind of merge on the template and the CSV's rows, and prints the text of what it merged.
    /// </summary>
    internal static class MailMergeExample
    {
        public static int Run(string[] args)
        {
            string template = args[0], output = args[2];
            DataTable table = ReadCsv(args[1]);
            Directory.CreateDirectory(output);

            var mm = NewMailMerge();
            mm.LoadTemplate(template);
            Console.WriteLine("Template fields: " + string.Join(", ", mm.FieldMapping.Select(f => f.Key)));
            Try("A CSV file as template", () => mm.LoadTemplate(args[1]));
            Try("A string as data source", () => mm.DataSource = "Ann");
            mm.EndJob += (s, e) => Console.WriteLine("  result: {0} succeeded, {1} failed, {2} skipped", e.Result.SucceededCount, e.Result.FailedCount, e.Result.SkippedCount);
            mm.Error += (s, e) => Console.WriteLine("  error at record {0}: {1}", e.CurrentIndex, e.Exception.Message);

            // The data source sets each field to the column of its name; Town is mapped by hand.
            mm.DataSource = table;
            mm.FieldMapping["Town"] = "City";
            mm.MailMergeCleanupOptions = MailMergeCleanupOptions.RemoveUnmappedFields;
            foreach (MergeInstanceBreakType breakType in new[] { MergeInstanceBreakType.Document, MergeInstanceBreakType.Page, MergeInstanceBreakType.Paragraph })
            {
                Console.WriteLine("Table, " + breakType + " break, to files:");
                mm.MergeInstanceBreakType = breakType;
                var files = new SaveToFileAction(output, breakType == MergeInstanceBreakType.Document ? "Letter «FirstName»" : "Letters " + breakType);
                files.OutputReady += (s, e) => Console.WriteLine("  " + e.FileName + ": " + Text(File.OpenRead(e.FileName)));
                mm.Merge(files);
            }

            Console.WriteLine("Table, Document break, York skipped, unmapped fields kept, to streams:");
            mm.MailMergeCleanupOptions = MailMergeCleanupOptions.None;
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
            EventHandler<MailMergeBeginMergeInstanceEventArgs> skipYork = (s, e) => e.Skip = e.FieldValues["Town"] == "York";
            mm.BeginMergeInstance += skipYork;
            var streams = new SaveToStreamAction();
            mm.Merge(streams);
            mm.BeginMergeInstance -= skipYork;
            foreach (Stream stream in streams.Result)
                Console.WriteLine("  " + Text(stream));

            Console.WriteLine("DataRow, to a stream:");
            mm.DataSource = table.Rows[1];
            mm.FieldMapping["Town"] = "City";
            mm.Merge(streams);
            Console.WriteLine("  " + Text(streams.Result[0]));

            Console.WriteLine("Dictionary, to an IDocument:");
            mm.DataSource = new Dictionary<string, object> { { "FirstName", "Di" }, { "LastName", "Ho" }, { "City", "Hull" } };
            mm.FieldMapping["Town"] = "City";
            var documents = new SaveToIDocumentAction();
            mm.Merge(documents);
            foreach (DOCX document in documents.Result)
                Console.WriteLine("  " + Text(document));

            Console.WriteLine("Dynamic source, Paragraph break, to a stream:");
            mm.DataSource = new CsvSource(table);
            mm.MergeInstanceBreakType = MergeInstanceBreakType.Paragraph;
            mm.Merge(streams);
            Console.WriteLine("  " + Text(streams.Result[0]));

            if (args.Length > 3)
            {
                string[] server = args[3].Split(':');
                mm.DataSource = table;
                mm.FieldMapping["Town"] = "City";
                mm.MergeInstanceBreakType = MergeInstanceBreakType.Document;
                foreach (var use in new[] { Tuple.Create(MergedDocumentOptions.Attachment, MailFormat.Html), Tuple.Create(MergedDocumentOptions.Attachment, MailFormat.Text), Tuple.Create(MergedDocumentOptions.Body, MailFormat.Html) })
                {
                    Console.WriteLine("Table, e-mail, merged document as " + use.Item1 + ", " + use.Item2 + ":");
                    var mail = new EMailAction { SMTPServerSettings = new SMTPServerSettings(server[0], int.Parse(server[1])), UseMergedDocumentAs = use.Item1 };
                    mail.Message = new Obretec.MailMerge.Message("letters@example.org", new List<string> { "«Email»" }, "Your order, «FirstName»",
                        use.Item2 == MailFormat.Html ? "<p>Dear «FirstName», your letter is attached.</p>" : "Dear «FirstName», your letter is attached.") { MailFormat = use.Item2 };
                    mail.BeforeSend += (s, e) => Console.WriteLine("  sending to " + string.Join(",", e.Message.To) + ": " + e.Message.Subject);
                    mail.AfterSend += (s, e) => Console.WriteLine("  sent to " + string.Join(",", e.Message.To));
                    mail.Error += (s, e) => Console.WriteLine("  send error at record {0}: {1}", e.CurrentIndex, e.Exception.GetType().Name);
                    mm.Merge(mail);
                }
            }
            return 0;
        }

        /// <summary>
        /// Makes the component. The first one in a process shows the unlicensed notice; it is
        /// dismissed as a user would, by its OK button.
        /// </summary>
        internal static MailMerge NewMailMerge()
        {
            var dismiss = new Thread(() =>
            {
                for (int i = 0; i < 100 && Application.OpenForms.Count == 0; i++)
                    Thread.Sleep(100);
                foreach (Form notice in Application.OpenForms.Cast<Form>().ToList())
                {
                    Console.WriteLine("Unlicensed notice shown; pressing its OK button.");
                    notice.BeginInvoke(new Action(() => (notice.AcceptButton as Button)?.PerformClick()));
                }
            }) { IsBackground = true };
            dismiss.Start();
            return new MailMerge();
        }

        private static void Try(string what, Action action)
        {
            try
            {
                action();
                Console.WriteLine(what + ": accepted");
            }
            catch (Exception e)
            {
                Console.WriteLine(what + ": " + e.GetType().Name);
            }
        }

        private static DataTable ReadCsv(string path)
        {
            var table = new DataTable();
            string[] lines = File.ReadAllLines(path);
            foreach (string column in lines[0].Split(','))
                table.Columns.Add(column);
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
                table.Rows.Add(line.Split(','));
            return table;
        }

        private static string Text(DOCX document)
        {
            var stream = new MemoryStream();
            document.SaveDocument(stream);
            return Text(stream);
        }

        /// <summary>The text of a .docx, its paragraphs separated by " | ".</summary>
        private static string Text(Stream docx)
        {
            docx.Position = 0;
            using (docx)
            using (var word = WordprocessingDocument.Open(docx, false))
                return string.Join(" | ", word.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>()
                    .Select(p => string.Concat(p.Descendants<DocumentFormat.OpenXml.Wordprocessing.Text>().Select(t => t.Text))));
        }

        /// <summary>A dynamic source that gives the table's rows one by one.</summary>
        private class CsvSource : IDynamicMailMergeSource
        {
            private readonly DataTable table;
            private int row = -1;

            public CsvSource(DataTable table)
            {
                this.table = table;
            }

            public int Count
            {
                get { return table.Rows.Count; }
            }

            public bool MoveNext()
            {
                return ++row < table.Rows.Count;
            }

            public void GetFieldResult(MergeField field, ref object value, MailMergeFieldUpdateOperations operation)
            {
                string column = field.Identifier == "Town" ? "City" : field.Identifier;
                if (table.Columns.Contains(column))
                    value = table.Rows[row][column];
            }
        }
    }
}
