/*
 * Runs each field type's Parse on a short sample text, or on a message's attachments, and checks
 * result_type and field_values.
 */
using EmailParserBackendApi.Model.Fields;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The field types joined from the older version, each parsing a sample email's text.</summary>
    public class FieldTests
    {
        private const string Body = "Customer: Ann Buyer\r\nInvoice 12345 due.\r\nInvoice 67890 paid.\r\nTotal: 99.50 EUR\r\n";
        /// <summary>
        /// An empty attachment collection from a new message, shared by the tests that parse only
        /// text.
        /// </summary>
        private static readonly MailBee.Mime.AttachmentCollection NoAttachments = new MailBee.Mime.MailMessage().Attachments;

        /// <summary>
        /// xUnit builds a new instance for each test, so Init runs before every one.
        /// </summary>
        public FieldTests() { TestEnvironment.Init(); }

        [Fact]
        public void RegExpTakesTheGroupNamedAfterTheField()
        {
            // The regex group is named after the field, and has_multiple_values lets both invoice
            // numbers come back as MultipleMatches.
            var field = new FieldRegExp { name = "invoice", expression = @"Invoice (?<invoice>\d+)", has_multiple_values = true };
            var result = field.Parse(Body, NoAttachments);
            Assert.Equal(FieldParsingResults.ResultType.MultipleMatches, result.result_type);
            Assert.Equal(new[] { "12345", "67890" }, result.field_values);
        }

        [Fact]
        public void RegExpThatMatchesNothingGivesNoMatches()
        {
            // No match gives NoMatches with an empty list, not null.
            var result = new FieldRegExp { name = "x", expression = @"Order \d+" }.Parse(Body, NoAttachments);
            Assert.Equal(FieldParsingResults.ResultType.NoMatches, result.result_type);
            Assert.Empty(result.field_values);
        }

        [Fact]
        public void StartsWithContinuesUntilTakesTheTextBetweenTheDelimiters()
        {
            // end_of_line stops at the "\r\n" after "Customer: Ann Buyer", which gives "Ann
            // Buyer".
            var field = new FieldStartsWithContinuesUntil { name = "customer", start_delimiter = "Customer: ", end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.end_of_line };
            var result = field.Parse(Body, NoAttachments);
            Assert.Equal(new[] { "Ann Buyer" }, result.field_values);

            // Each match runs from "Invoice " to the next space, so "Invoice 12345 due." gives
            // "12345". The multiple-times flag keeps both lines.
            var amounts = new FieldStartsWithContinuesUntil { name = "invoices", start_delimiter = "Invoice ", end_delimiter = " ", end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text, this_field_may_appear_multiple_times_in_the_same_email = true };
            Assert.Equal(new[] { "12345", "67890" }, amounts.Parse(Body, NoAttachments).field_values);
        }

        [Fact]
        public void HtmlTagFindsTheTagsOfAClass()
        {
            string html = "<html><body><table><tr><td class='name'>Ann</td><td class='total big'>99.50</td></tr></table></body></html>";
            // Class "total" matches the cell whose class is "total big", and leaving the tag out
            // of the output gives only its inner text.
            var field = new FieldHTMLTag { name = "total", tag_type = "td", is_enabled_tag_type = true, tag_class = "total", is_enabled_tag_class = true, include_tag_in_output = false };
            var result = field.Parse(html, NoAttachments);
            Assert.Equal(new[] { "99.50" }, result.field_values);
        }

        [Fact]
        public void ScriptCSRunsTheScriptsParser()
        {
            // The script is compiled at Parse time and must subclass ScriptBasedParser. "a 12 b
            // 13" split on spaces keeps "12" and "13".
            var field = new FieldScriptCS
            {
                name = "words",
                script = "using System.Collections.Generic;\n" +
                         "public class P : EmailParserBackendApi.ScriptingInterface.ScriptBasedParser {\n" +
                         "  public override List<string> ExtractTextFrom(string input_text) {\n" +
                         "    var found = new List<string>();\n" +
                         "    foreach (var word in input_text.Split(' ')) if (word.StartsWith(\"1\")) found.Add(word);\n" +
                         "    return found; }\n" +
                         "}"
            };
            var result = field.Parse("a 12 b 13", NoAttachments);
            Assert.Equal(FieldParsingResults.ResultType.MultipleMatches, result.result_type);
            Assert.Equal(new[] { "12", "13" }, result.field_values);

            // A script that does not compile gives an Error result instead of an exception.
            var broken = new FieldScriptCS { name = "broken", script = "this is not C#" }.Parse("x", NoAttachments);
            Assert.Equal(FieldParsingResults.ResultType.Error, broken.result_type);
        }

        [Fact]
        public void ScriptCSCompilesAgainstItsReferencedAssemblies()
        {
            // The collection initializer adds System.Transactions.dll to the field's list, which
            // lets the script use IsolationLevel.
            var field = new FieldScriptCS
            {
                name = "scheme",
                referenced_assemblies = { "System.Transactions.dll" },
                script = "using System.Collections.Generic;\n" +
                         "public class P : EmailParserBackendApi.ScriptingInterface.ScriptBasedParser {\n" +
                         "  public override List<string> ExtractTextFrom(string input_text) {\n" +
                         "    return new List<string> { System.Transactions.IsolationLevel.Serializable.ToString() }; }\n" +
                         "}"
            };
            var result = field.Parse("x", NoAttachments);
            Assert.Equal(new[] { "Serializable" }, result.field_values);
        }

        [Fact]
        public void EmptyLineRemovalKeepsLinesOfOneWord()
        {
            // Only the empty line between "Ann" and "Buyer 12" goes, and the one-word line "Ann"
            // stays.
            var field = new FieldFilteringAndReplacing { name = "text", remove_empty_lines = true };
            Assert.Equal(new[] { "Ann\nBuyer 12\n" }, field.Parse("Ann\n\nBuyer 12\n", NoAttachments).field_values);
        }

        [Fact]
        public void FilteringRemovesBlankLinesAndLineBreaks()
        {
            string text = "Ann\r\n  \r\nBuyer\r\n";
            // The whitespace-only line counts as blank. Removing every "\r\n" instead leaves that
            // line's two spaces between "Ann" and "Buyer".
            Assert.Equal(new[] { "Ann\r\nBuyer\r\n" }, new FieldFilteringAndReplacing { name = "text", remove_blank_lines = true }.Parse(text, NoAttachments).field_values);
            Assert.Equal(new[] { "Ann  Buyer" }, new FieldFilteringAndReplacing { name = "text", remove_all_line_breaks = true }.Parse(text, NoAttachments).field_values);
        }

        [Fact]
        public void AttachmentReaderGivesMultipleMatchesForThreeAttachments()
        {
            // MimeKit builds a message with three attachments, and MailBee parses the serialised
            // text, so Parse sees attachments that went through MIME.
            var builder = new MimeKit.BodyBuilder { TextBody = "see attached" };
            foreach (string name in new[] { "a.txt", "b.txt", "c.txt" })
                builder.Attachments.Add(name, System.Text.Encoding.UTF8.GetBytes(name));
            var message = new MailBee.Mime.MailMessage();
            message.LoadMessage(System.Text.Encoding.UTF8.GetBytes(new MimeKit.MimeMessage { Body = builder.ToMessageBody() }.ToString()));

            // Each attachment's content is its own name, so one value per attachment comes back in
            // order.
            var result = new FieldAttachmentReader { name = "text" }.Parse("", message.Attachments);
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, result.field_values);
            Assert.Equal(FieldParsingResults.ResultType.MultipleMatches, result.result_type);
        }
    }
}
