/*
 * Tests service jobs that run outside email processing: debug output, downloading a log snapshot
 * in chunks, the licence status and key check, the processing queue, item status and the field
 * names an item can use. Each test works on the program's static state (OutputHandler, and
 * ItemsStore through Processing.SetItems) alongside a new Service.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The service's own jobs: log snapshots, debug mode, the licence, the queue and item information.</summary>
    public class ServiceJobTests
    {
        public ServiceJobTests() { TestEnvironment.Init(); }

        [Fact]
        public void TheLogIsDownloadedAsASnapshotAndDebugModeAddsDebugOutput()
        {
            var service = new Service();
            // A debug message sent while debug mode is off is expected to be missing from the
            // output, not hidden later.
            service.SetDebugMode(false);
            ulong from = OutputHandler.GetLastKnownOutputId();
            OutputHandler.SendMessage("hidden detail", OutputHandler.MessageType.debug);
            service.SetDebugMode(true);
            Assert.True(service.GetDebugMode());
            OutputHandler.SendMessage("shown detail", OutputHandler.MessageType.debug);
            OutputHandler.SendMessage("snapshot marker");
            // Turned off again so later tests on the shared state start without debug output.
            service.SetDebugMode(false);
            string output = string.Join("", OutputHandler.GetOutput(from).Select(o => o.Item2));
            Assert.DoesNotContain("hidden detail", output);
            Assert.Contains("shown detail", output);

            int snapshot = service.CreateLogSnapshot();
            var log = new List<byte>();
            FileChunk chunk;
            do
            {
                // Asks for up to 4096 bytes from the offset already received. The loop ends once
                // the byte count reaches the total size the chunk reports.
                chunk = service.DownloadLogSnapshot(snapshot, log.Count, 4096);
                log.AddRange(chunk.chunk_byte_array);
            } while (log.Count < chunk.total_file_size);
            Assert.Contains("snapshot marker", Encoding.UTF8.GetString(log.ToArray()));
            // An id one past the snapshot just made is unknown and makes the call throw.
            Assert.Throws<System.Exception>(() => service.DownloadLogSnapshot(snapshot + 1, 0, 10));
        }

        [Fact]
        public void TheLicenceIsReportedAndNoKeyValidates()
        {
            var service = new Service();
            var status = service.GetLicenseStatus();
            // The first call may report either evaluation state. By the second call the test
            // expects the expired one.
            Assert.Contains(status.license_status, new[] { LicenseStatus.evaluation, LicenseStatus.evaluation_expired });
            Assert.Equal(LicenseStatus.evaluation_expired, service.GetLicenseStatus().license_status);
            // A made-up key must be reported as invalid.
            Assert.Equal(LicenseCodeValidationResult.invalid, service.ValidateLicenseKey("ABCD-1234").validation_result);
        }

        [Fact]
        public void QueueStatusAndFieldNamesOfTheItemsAreReported()
        {
            var source = new SourceFileSystemFolder { id = Processing.NewId(), name = "drop", folder_path = "/tmp" };
            var parser = new Parser { id = Processing.NewId(), name = "p", applied_to_emails_from_emailsource_or_filter_id = source.id };
            var field = new FieldRegExp { id = Processing.NewId(), name = "invoice", belongs_to_the_parser_id = parser.id, expression = "x" };
            var action = new ActionStaticFields { id = Processing.NewId(), name = "a", apply_to_output_from_id = parser.id, field_names = { "x" }, field_values = { "y" } };
            var script = new ActionScriptCS { id = Processing.NewId(), name = "s", apply_to_output_from_id = action.id, script = "fields.AddValue(\"total\", \"1\");" };
            Processing.SetItems(source, parser, field, action, script);
            var service = new Service();

            service.AddEmailUidsToTheProcessingQueue(new List<string> { "/tmp/a.eml", "/tmp/b.eml" }, source.id);
            // Uids come back in the order they were added.
            Assert.Equal(new[] { "/tmp/a.eml", "/tmp/b.eml" }, service.GetUidsInProcessingQueue(source.id));
            service.ResetSource(source.id);
            Assert.Empty(service.GetUidsInProcessingQueue(source.id));
            Assert.Equal("--", service.GetItemsStatus(new List<int> { source.id }).Single().status);
            Assert.True(service.GetSourceSupportedFeatures(source.id).listing);
            // A source id of -1 stands for no email being processed.
            Assert.Equal(-1, service.GetSourceIdAndEmailIdOfEmailBeingProcessed().source_id);

            // The test expects the items before the script, nearest first: the action it hangs on,
            // that action's parser, then the parser's source.
            var names = service.GetFieldNamesGeneratedByPreviousItems(script.id);
            Assert.Equal(new[] { action.id, parser.id, source.id }, names.Select(n => n.item_id));
            Assert.Equal(new[] { "x" }, names[0].field_list);
            Assert.Equal(new[] { "invoice" }, names[1].field_list);
            Assert.Contains(Global_Constants.FIELD_NAME_SUBJECT, names[2].field_list);
            // The names a script action adds are expected to come from its code; the
            // fields.AddValue call gives "total".
            Assert.Equal(new[] { "total" }, script.ActionGetAddedFields());
        }
    }
}
