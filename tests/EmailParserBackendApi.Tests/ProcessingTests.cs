/*
 * Tests one email taken through the filter, parser and action stages, and what is kept about it
 * afterwards. Each test builds its items and installs them with Processing.SetItems. It then turns
 * Processing.SampleEml, or a message it builds, into an Email with Processing.EmailFrom and runs
 * the stages with Processing.Run. Finally it reads the email's fields or the output that came
 * back. The items live in static stores shared by every test, so each test replaces the whole set
 * first. The later tests call the history, output and service methods directly, on an email that
 * was never run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Filters;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// Processing of one email, begun behind the licence check: filters, parsers with their
    /// fields, and what the processed email leaves behind (history, cache, output and events).
    /// </summary>
    public class ProcessingTests
    {
        /// <summary>
        /// The empty Init call makes TestEnvironment's static constructor run first, so its
        /// environment setting is in place before any program class is used.
        /// </summary>
        public ProcessingTests() { TestEnvironment.Init(); }

        /// <summary>
        /// Each call gets a fresh id, which keeps the items of different tests apart in the shared
        /// store.
        /// </summary>
        private static SourceFileSystemFolder NewSource() => new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = "/tmp" };

        /// <summary>
        /// Builds an action that sets the field named field to "yes". The tests learn which actions
        /// ran by checking which of these fields exist. after_id names the item whose result the
        /// condition looks at.
        /// </summary>
        private static ActionStaticFields Mark(int after_id, RunCondition condition, string field) =>
            new ActionStaticFields { id = Processing.NewId(), name = field, apply_to_output_from_id = after_id, run_condition = condition, field_names = { field }, field_values = { "yes" } };

        [Fact]
        public void FiltersDecideWhichActionsRun()
        {
            var source = NewSource();
            // Passes for the sample email, because its sender matches and its subject "Order 4711"
            // contains "Order".
            var from_and_subject = new Filter { id = Processing.NewId(), name = "ann_orders", filters_email_from_the_email_source_id = source.id, apply_from = true, from = "ann@example.com", apply_subject = true, subject = "Order" };
            // As a regular expression this needs five digits after "Invoice", and the body line
            // "Invoice 12345 due." has them.
            var regexp_body = new Filter { id = Processing.NewId(), name = "invoice", filters_email_from_the_email_source_id = source.id, apply_body = true, body = @"Invoice \d{5}", evaluate_conditions_as_regexp = true };
            // Fails for the sample email, whose To header names a different mailbox, so of the two
            // actions on this filter only the not-passed one should set its mark.
            var to_and_cc = new Filter { id = Processing.NewId(), name = "others", filters_email_from_the_email_source_id = source.id, apply_to = true, to = "sales@example.com", apply_cc = true, cc = "boss@" };
            // Needs both from_and_subject and to_and_cc. Since to_and_cc fails, m_all_of is
            // expected to be absent.
            var all_of = new Filter { id = Processing.NewId(), name = "all_of", filters_email_from_the_email_source_id = source.id, apply_additional_filters = true, additional_filters_condition = Filter.AdditionalFilterCondition.Must_pass_all_of_the_following_filters, ids_of_additional_filters = { from_and_subject.id, to_and_cc.id } };
            // Expected to pass, because to_and_cc, the only filter listed, does not pass this
            // email.
            var blocked_by_any = new Filter { id = Processing.NewId(), name = "blocked", filters_email_from_the_email_source_id = source.id, apply_additional_filters = true, additional_filters_condition = Filter.AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters, ids_of_additional_filters = { to_and_cc.id } };
            // A compiled C# filter. The subject "Order 4711" ends with the text it tests, so it
            // passes.
            var script = new Filter
            {
                id = Processing.NewId(), name = "script", filters_email_from_the_email_source_id = source.id, apply_script_filter_cs = true,
                script_filter_cs = "public class F : EmailParserBackendApi.ScriptingInterface.ScriptBasedEmailFilter { public override bool FilterEmail(System.Net.Mail.MailMessage msg) { return msg.Subject.EndsWith(\"4711\"); } }"
            };
            // Two actions hang on to_and_cc with opposite conditions, so exactly one of them
            // should set its mark.
            Processing.SetItems(source, from_and_subject, regexp_body, to_and_cc, all_of, blocked_by_any, script,
                Mark(from_and_subject.id, RunCondition.AfterFilterPassed, "m_from_subject"),
                Mark(regexp_body.id, RunCondition.AfterFilterPassed, "m_body"),
                Mark(to_and_cc.id, RunCondition.AfterFilterNotPassed, "m_not_to_cc"),
                Mark(to_and_cc.id, RunCondition.AfterFilterPassed, "m_to_cc"),
                Mark(all_of.id, RunCondition.AfterFilterPassed, "m_all_of"),
                Mark(blocked_by_any.id, RunCondition.AfterFilterPassed, "m_blocked"),
                Mark(script.id, RunCondition.AfterFilterPassed, "m_script"));

            var email = Processing.EmailFrom(Processing.SampleEml, source);
            Processing.Run(email);

            // Only the m_ fields set by the Mark actions are compared. They are sorted so that the
            // order in which the actions ran does not matter.
            var marks = email.fields.GetFieldNames().Where(n => n.StartsWith("m_")).OrderBy(n => n);
            Assert.Equal(new[] { "m_blocked", "m_body", "m_from_subject", "m_not_to_cc", "m_script" }, marks);
        }

        [Fact]
        public void AScriptFilterCompilesAgainstItsReferencedAssemblies()
        {
            var source = NewSource();
            // The script uses System.Transactions, which compiles only if the listed assembly is
            // passed to the compiler. The filter passes only if no ambient transaction is present
            // while it runs.
            var script = new Filter
            {
                id = Processing.NewId(), name = "script", filters_email_from_the_email_source_id = source.id, apply_script_filter_cs = true,
                script_cs_referenced_assemblies = { "System.Transactions.dll" },
                script_filter_cs = "public class F : EmailParserBackendApi.ScriptingInterface.ScriptBasedEmailFilter { public override bool FilterEmail(System.Net.Mail.MailMessage msg) { return System.Transactions.Transaction.Current == null; } }"
            };
            Processing.SetItems(source, script, Mark(script.id, RunCondition.AfterFilterPassed, "m_script"));

            var email = Processing.EmailFrom(Processing.SampleEml, source);
            Processing.Run(email);

            // The mark exists only if the script compiled and returned true.
            Assert.True(email.fields.ContainsFieldName("m_script"));
        }

        [Fact]
        public void AParserWritesItsFieldsIntoTheEmail()
        {
            var source = NewSource();
            // The sample subject contains "Order", so the parser attached to this filter runs.
            var filter = new Filter { id = Processing.NewId(), name = "orders", filters_email_from_the_email_source_id = source.id, apply_subject = true, subject = "Order" };
            var parser = new Parser { id = Processing.NewId(), name = "order_parser", applied_to_emails_from_emailsource_or_filter_id = filter.id };
            // The named group gives the value: "Invoice 12345 due." yields 12345.
            var invoice = new FieldRegExp { id = Processing.NewId(), name = "invoice", belongs_to_the_parser_id = parser.id, get_field_from = Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT, expression = @"Invoice (?<invoice>\d+)" };
            // Takes the text after "Customer: " up to the end of the line, which is "Ann Buyer"
            // here.
            var customer = new FieldStartsWithContinuesUntil { id = Processing.NewId(), name = "customer", belongs_to_the_parser_id = parser.id, get_field_from = Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT, start_delimiter = "Customer: ", end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.end_of_line };
            // Reads the output of the field above, and is listed before it.
            var upper = new FieldFilteringAndReplacing { id = Processing.NewId(), name = "customer_upper", belongs_to_the_parser_id = parser.id, get_field_from = "customer", uppercase_the_text = true, replace_the_following_text = true, replace_the_following_text_text = " ", replace_the_following_text_with_this_text = "_" };
            // The body has no "Tracking" text. The test expects the field to exist with an empty
            // value rather than be missing.
            var missing = new FieldRegExp { id = Processing.NewId(), name = "tracking", belongs_to_the_parser_id = parser.id, get_field_from = Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT, expression = @"Tracking (?<tracking>\w+)" };
            // Runs on the parser's output and fills "parsed" from the ${name} placeholders, so
            // both fields must already be set: 12345 and ANN_BUYER give "12345/ANN_BUYER".
            var csv = new ActionStaticFields { id = Processing.NewId(), name = "after_parser", apply_to_output_from_id = parser.id, field_names = { "parsed" }, field_values = { "${invoice}/${customer_upper}" } };
            // customer_upper is stored ahead of the field it reads, and the test still expects
            // ANN_BUYER, so the fields are not simply run in stored order.
            Processing.SetItems(source, filter, parser, upper, invoice, customer, missing, csv);

            var email = Processing.EmailFrom(Processing.SampleEml, source);
            string output = Processing.Run(email);

            Assert.Equal("12345", email.fields.GetValue("invoice"));
            Assert.Equal("Ann Buyer", email.fields.GetValue("customer"));
            // The text is uppercased and the space replaced with an underscore, so "Ann Buyer"
            // becomes "ANN_BUYER".
            Assert.Equal("ANN_BUYER", email.fields.GetValue("customer_upper"));
            Assert.Equal("", email.fields.GetValue("tracking"));
            Assert.Equal("12345/ANN_BUYER", email.fields.GetValue("parsed"));
            Assert.Contains("highlighted_values", output);
        }

        [Fact]
        public void TheAttachmentReaderReadsPdfTextWithPdftotext()
        {
            var source = NewSource();
            // The parser hangs directly on the source, so no filter has to pass first.
            var parser = new Parser { id = Processing.NewId(), name = "pdf", applied_to_emails_from_emailsource_or_filter_id = source.id };
            // Reads the attachments, limited by the wildcard to file names ending in .pdf.
            var reader = new FieldAttachmentReader { id = Processing.NewId(), name = "pdf_text", belongs_to_the_parser_id = parser.id, get_field_from = Global_Constants.FIELD_NAME_ATTACHMENTS, use_file_filter = true, file_filter = "*.pdf" };
            Processing.SetItems(source, parser, reader);
            // The attachment is a PDF built by TestPdf that holds one line of text.
            var message = MailServer.Message("Scan", "see attached", "scan.pdf", TestPdf.WithText("Amount 42 EUR"));
            var email = Processing.EmailFrom(message.ToString(), source);

            string output = Processing.Run(email);

            // The whole output is passed as the failure message, so a failed extraction shows what
            // the run reported.
            Assert.True(email.fields.GetValue("pdf_text").Contains("Amount 42 EUR"), output);
        }

        [Fact]
        public void AProcessedEmailIsRecordedWithItsLogAndLabel()
        {
            var source = NewSource();
            Processing.SetItems(source);
            var email = Processing.EmailFrom(Processing.SampleEml, source, "order-1");
            email.label_text = "Done";
            email.label_color = Email.LabelColor.Blue;
            // Writes the record directly, without a run. It is keyed by the source id and the uid
            // "order-1", and the HTML is stored as its log.
            ProcessedEmailsDB.StoreEmailInfo(source.id, email, "<p>processed</p>");
            var service = new Service();

            Assert.True(service.IsEmailProcessed(source.id, "order-1"));
            // A uid that was never stored reports false.
            Assert.False(service.IsEmailProcessed(source.id, "order-2"));
            Assert.Equal("<p>processed</p>", service.GetEmailLog(source.id, "order-1"));
            var label = service.GetProcessedEmailLabelData(source.id, new List<string> { "order-1" }).Single();
            Assert.Equal("Done", label.label_text);
            Assert.Equal(Email.LabelColor.Blue, label.label_color);

            var briefs = new List<BriefEmail> { new BriefEmail { uid = "order-1", email_source_id = source.id }, new BriefEmail { uid = "order-2", email_source_id = source.id } };
            // Sets is_processed on each brief, keeping the list's order: the stored uid gives true
            // and the unknown one false.
            ProcessedEmailsDB.UpdateBriefEmailMetaDataFromDatabase(briefs);
            Assert.Equal(new[] { true, false }, briefs.Select(b => b.is_processed));
            // The plain-text body is kept with the record. Its second line, split on '\n' with the
            // trailing '\r' trimmed, is "Invoice 12345 due.".
            Assert.Equal("Invoice 12345 due.", ProcessedEmailsDB.GetProcessedEmailAdditionalFields(source.id, "order-1").GetValues(Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT).Single().Split('\n')[1].TrimEnd('\r'));
        }

        [Fact]
        public void APlainTextEmailGetsAnHtmlBodyWithItsLineBreaks()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, NewSource());
            // The sample body is plain text. The HTML body made from it has the same lines, each
            // CRLF replaced with "<br />".
            Assert.StartsWith("Customer: Ann Buyer<br />Invoice 12345 due.<br />", email.fields.GetValue(Global_Constants.FIELD_NAME_BODY_HTML_TEXT));
        }

        [Fact]
        public void TheFieldTableKeepsEachNameAndValueInOneRow()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, NewSource());
            // Output is read from the last known id, so the test expects only its own message to
            // come after it.
            ulong from = OutputHandler.GetLastKnownOutputId();
            OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, email.fields, email_being_processed: email);
            string table = OutputHandler.GetOutput(from).Single().Item2;
            // The field name "subject" and its value "Order 4711" must be cells of the same table
            // row.
            Assert.Contains(">subject</a></td><td style='background-color:#FFFFFF;'>Order 4711</td></tr>", table);
        }

        [Fact]
        public void OutputAndEventsAreReadFromTheLastIdsSeen()
        {
            var service = new Service();
            // Ids of the newest output and the newest event. The next call asks only for what came
            // after them.
            var last = service.GetOutputAndEventsLastHistoryIds();
            OutputHandler.SendMessage("hello <world>");
            OutputHandler.SendEvent(new Event { event_type = EventType.item_status_changed, ep_item_id = 7, event_extra_info = "ok" });

            var news = service.GetOutputAndEvents(last.events_history_id, last.output_history_id);
            // The message text is HTML-escaped and wrapped in a div, so "<world>" turns into
            // "&lt;world&gt;".
            Assert.Equal(new[] { "<div class='output_message'>hello &lt;world&gt;</div>" }, news.output_list.Select(o => o.content));
            Assert.Equal(7, news.event_list.Single().ev.ep_item_id);
            // Asking again from the last ids returned gives no output, so the ids passed in are
            // excluded from the result.
            Assert.Empty(service.GetOutputAndEvents(news.event_list.Last().history_id, news.output_list.Last().history_id).output_list);
        }
    }

    /// <summary>A one-page PDF with a line of text, made by the test.</summary>
    internal static class TestPdf
    {
        /// <summary>
        /// Builds a minimal PDF 1.4 file: five numbered objects (catalog, page tree, one page, its
        /// content stream and a Helvetica font), a cross-reference table of their byte offsets, and
        /// a trailer that points at the catalog. The text goes unescaped into a PDF string, so it
        /// should hold no parentheses or backslashes. It must also be ASCII, because lengths and
        /// offsets count characters as bytes.
        /// </summary>
        public static byte[] WithText(string text)
        {
            // Selects font F1 at 18 points and places the text 72 points right and 720 points up
            // from the bottom-left corner of the 612 by 792 page.
            string content = "BT /F1 18 Tf 72 720 Td (" + text + ") Tj ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // The offset is taken before the object is written, because the table needs the
                // byte position of its "N 0 obj" line.
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // Entry 0 is the required free entry, so the table and the trailer Size both count
            // objects.Length + 1, which is six here.
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            // startxref gives the byte position of the cross-reference table recorded above.
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
