/*
 * Runs each file-writing action on one email built in the constructor and checks what ends up on
 * disk. The constructor makes a fresh folder, a folder source pointing at it, and an email from
 * that source with two multi-value fields: item holds pen and ink, and qty holds only 2. Run makes
 * a given action follow the source, sets the items to just that pair and processes the email,
 * returning the output text. Calling Run twice with the same action therefore writes to the same
 * file twice.
 */
using System.IO;
using System.Linq;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The actions that write files, run on a processed email.</summary>
    public class FileActionTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test writes into a
        /// directory of its own.
        /// </summary>
        private readonly string folder;
        private readonly SourceFileSystemFolder source;
        private readonly Email email;

        public FileActionTests()
        {
            TestEnvironment.Init();
            folder = TestEnvironment.NewFolder();
            source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = folder };
            var message = MailServer.Message("Order 4711", "Invoice 12345", "invoice.txt", System.Text.Encoding.UTF8.GetBytes("invoice text"));
            // The uid order-4711 given here is what the email saver later uses as the saved file
            // name.
            email = Processing.EmailFrom(message.ToString(), source, "order-4711");
            // item has two values while qty has one, so actions that build one row per value see
            // an uneven pair. The second row gets an empty qty, as in ink;.
            email.fields.SetValues("item", new System.Collections.Generic.List<string> { "pen", "ink" });
            email.fields.SetValues("qty", new System.Collections.Generic.List<string> { "2" });
        }

        /// <summary>
        /// Gives the action a fresh id and its type name and makes it apply to the source's output.
        /// The items are then set to just the source and this action, so actions from an earlier
        /// Run are not run again.
        /// </summary>
        private string Run(Action action)
        {
            action.id = Processing.NewId();
            action.name = action.GetType().Name;
            action.apply_to_output_from_id = source.id;
            Processing.SetItems(source, action);
            return Processing.Run(email);
        }

        [Fact]
        public void CsvAndTxtAppendALineEachTime()
        {
            string csv = Path.Combine(folder, "orders.csv");
            var csv_action = new ActionCSV { csv_file_path = csv, columns = { "item", "qty" }, separator = ';' };
            Run(csv_action);
            Run(csv_action);
            // Each run writes two rows, with values paired by index and missing ones left empty.
            // The second run adds its rows after the first instead of overwriting them.
            Assert.Equal(new[] { "pen;2", "ink;", "pen;2", "ink;" }, File.ReadAllLines(csv));

            string txt = Path.Combine(folder, "orders.txt");
            // The expected lines show ${item} resolving to the last value, ink, so each run writes
            // a single line. insert_line_break ends that line, so the two runs give two lines.
            var txt_action = new ActionTXT { TXT_file_path = txt, text_template = "${subject}: ${item}", insert_line_break = true };
            Run(txt_action);
            Run(txt_action);
            Assert.Equal(new[] { "Order 4711: ink", "Order 4711: ink" }, File.ReadAllLines(txt));
        }

        [Fact]
        public void CsvQuotesAValueHoldingTheSeparator()
        {
            string csv = Path.Combine(folder, "notes.csv");
            // The value contains the comma used as separator and two quote characters.
            email.fields.SetValue("note", "blue, \"fine\"");
            Run(new ActionCSV { csv_file_path = csv, columns = { "note", "qty" }, separator = ',' });
            // The value is wrapped in quotes and each inner quote is doubled, as in CSV, while qty
            // follows unquoted.
            Assert.Equal(new[] { "\"blue, \"\"fine\"\"\",2" }, File.ReadAllLines(csv));
        }

        [Fact]
        public void ExcelAddsRowsToTheSheet()
        {
            string xlsx = Path.Combine(folder, "orders.xlsx");
            // Rows start at row 1 with no header. Run one writes pen, 2 and ink on rows 1 and 2,
            // and run two starts again at row 3.
            var excel = new ActionExcel { excel_file_path = xlsx, excel_sheet_name = "Orders", columns = { "item", "qty" } };
            Run(excel);
            Run(excel);
            using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(xlsx)))
            {
                var sheet = package.Workbook.Worksheets["Orders"];
                Assert.Equal("pen", sheet.Cells[1, 1].Text);
                Assert.Equal("2", sheet.Cells[1, 2].Text);
                Assert.Equal("ink", sheet.Cells[2, 1].Text);
                Assert.Equal("pen", sheet.Cells[3, 1].Text);
            }
        }

        [Fact]
        public void AttachmentsAndTheEmailAreSaved()
        {
            string attachments = Path.Combine(folder, "attachments");
            // Only attachments matching *.txt are saved, and the path written is stored in the
            // attachment_save_as field.
            Run(new ActionAttachmentSaver { save_email_attachments_to = attachments, attachment_filter = "*.txt" });
            Assert.Equal("invoice text", File.ReadAllText(Path.Combine(attachments, "invoice.txt")));
            // Backslashes are turned into forward slashes so the comparison with the Path.Combine
            // result holds for either separator.
            Assert.Equal(Path.Combine(attachments, "invoice.txt"), email.fields.GetValue("attachment_save_as").Replace('\\', '/'));

            // A separate folder, so the saved .eml is the only file there and Single() finds it.
            string emails = TestEnvironment.NewFolder();
            Run(new ActionEmailSaver { save_emails_to = emails });
            string saved = Directory.GetFiles(emails).Single();
            Assert.Equal("order-4711.eml", Path.GetFileName(saved));
            Assert.Equal("Order 4711", MimeKit.MimeMessage.Load(saved).Subject);

            // Outlook .msg can't be written here; the action reports it.
            string output = Run(new ActionEmailSaver { save_emails_to = emails, save_as_format = ActionEmailSaver.EmailFormat.MSG });
            // The output text is HTML-encoded, so the apostrophe appears as the entity &#39;.
            Assert.Contains(".msg files can&#39;t be written here", output);
        }
    }
}
