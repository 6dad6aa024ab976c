using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;

namespace Examples
{
    /// <summary>
    /// 006: emailparser [address]: stands in for the email parser's WPF front end, which does not
    /// run here. Through the front end's own client and item store it adds a folder source with a
    /// sample email, a parser and a field to a running backend (004), edits the field, tests it on
    /// the sample email, prints the backend's events and output, and removes the items again.
    /// </summary>
    internal static class EmailParserClientExample
    {
        private const string SampleEmail =
            "From: Ann Buyer <ann@example.com>\r\n" +
            "To: orders@example.com\r\n" +
            "Subject: Order 4711\r\n" +
            "Date: Mon, 05 Mar 2018 14:07:00 +0100\r\n" +
            "\r\n" +
            "Invoice 12345 due.\r\n" +
            "Total: 99.50 EUR\r\n";

        public static int Run(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "net.tcp://127.0.0.1:8731/EmailParserBackendApi";
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = 52428800 };
            binding.ReaderQuotas.MaxArrayLength = 1048576;
            binding.ReaderQuotas.MaxStringContentLength = 52428800;
            Proxy.client = new ServiceClient(binding, new EndpointAddress(address));
            var client = Proxy.client;

            Console.WriteLine("Backend at " + address + ", up for " + client.GetUpTime().ToString("0.0") + " s");
            var history = client.GetOutputAndEventsLastHistoryIds();
            ItemsStore.LoadFromBackend();
            Console.WriteLine("Items: " + ItemsStore.dict_item_by_id.Count + ", groups: " + ItemsStore.groups.Count);

            string folder = Path.Combine(Path.GetTempPath(), "emailparser-example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            // What the front end's screens do: add items to the store's lists and edit them there.
            var source = new SourceFileSystemFolder { id = client.GetNewId(), name = "Example orders folder", enabled = true, folder_path = folder };
            ItemsStore.sources.Add(source);
            var parser = new Parser { id = client.GetNewId(), name = "Example parser", enabled = true, applied_to_emails_from_emailsource_or_filter_id = source.id };
            ItemsStore.parsers.Add(parser);
            var field = new FieldRegExp { id = client.GetNewId(), name = "invoice", enabled = true, belongs_to_the_parser_id = parser.id, get_field_from = "body", expression = @"Order (?<invoice>\d+)" };
            ItemsStore.fields.Add(field);
            Report(ItemsStore.UploadPendingChanges());

            field.expression = @"Invoice (?<invoice>\d+)";
            field.test_input_text = SampleEmail;
            Report(ItemsStore.UploadPendingChanges());

            var results = client.TestField(field.id);
            Console.WriteLine("TestField: " + results.result_type + " [" + string.Join(", ", results.field_values) + "]" + (string.IsNullOrEmpty(results.error_message) ? "" : " " + results.error_message));

            // The source takes the emails that arrive in its folder once it watches it.
            for (int i = 0; i < 20 && !client.GetItemStatus(source.id).Contains("Watching"); i++)
                System.Threading.Thread.Sleep(500);
            File.WriteAllText(Path.Combine(folder, "order-4711.eml"), SampleEmail);
            for (int i = 0; i < 30 && !client.GetOutputAndEvents(history.events_history_id, history.output_history_id).event_list.Any(e => e.ev.event_type == EventType.email_processed); i++)
                System.Threading.Thread.Sleep(1000);
            Console.WriteLine("Status of the source: " + client.GetItemStatus(source.id));

            ItemsStore.fields.Remove(field);
            ItemsStore.parsers.Remove(parser);
            ItemsStore.sources.Remove(source);
            Report(ItemsStore.UploadPendingChanges());
            Console.WriteLine("Fields left in the backend with the example's id: " + client.GetList(ListType.fields).Count(f => f.id == field.id));

            var output_and_events = client.GetOutputAndEvents(history.events_history_id, history.output_history_id);
            foreach (var e in output_and_events.event_list)
                Console.WriteLine("Event " + e.history_id + ": " + e.ev.event_type + " " + e.ev.list_type + " item " + e.ev.ep_item_id);
            foreach (var o in output_and_events.output_list)
                Console.WriteLine("Output " + o.history_id + ": " + Regex.Replace(System.Net.WebUtility.HtmlDecode(Regex.Replace(System.Net.WebUtility.HtmlDecode(o.content), "<[^>]*>", " ")), @"\s+", " ").Trim());

            Directory.Delete(folder, true);
            client.Close();
            return results.field_values.SequenceEqual(new[] { "12345" }) ? 0 : 1;
        }

        private static void Report(System.Collections.Generic.List<(Item item, Exception error)> sent)
        {
            foreach (var (item, error) in sent)
                Console.WriteLine("Sent " + item.GetType().Name + " " + item.id + " '" + item.name + "': " + (error == null ? "ok" : error.Message));
        }
    }
}
