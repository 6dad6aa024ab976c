/*
 * Checks the front end's ItemsStore against a running backend. RunningBackend starts the backend
 * executable in an application domain of its own, on a port it finds free, with its data under a
 * fresh temporary folder. It waits until that port accepts connections, then points Proxy.client
 * at it. ItemsStoreTests shares one such backend across its tests through IClassFixture, so what
 * one test leaves on the backend is visible to the next. The tests change ItemsStore's lists and
 * items, call UploadPendingChanges, and read the results back with direct service calls;
 * CollapsedItemsTests checks that the new collapsed state is stored before its event fires.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using Xunit;

namespace EmailParserFrontendApp.Tests
{
    /// <summary>
    /// The backend program (004's EmailParserBackendApi.exe) running in an application domain of
    /// its own, with its config file changed only to listen on a free port and its data in a
    /// folder of the test's; the front end's client is pointed at it.
    /// </summary>
    public sealed class RunningBackend : IDisposable
    {
        /// <summary>
        /// A background thread runs the backend's Main; Dispose waits up to 20 s for it.
        /// </summary>
        private readonly Thread thread;

        public RunningBackend()
        {
            string data = Path.Combine(Path.GetTempPath(), "ep-frontend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // Environment variables belong to the process, so the backend's application domain
            // sees this folder too.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", data);

            // Binding to port 0 lets the OS choose a free port. The listener is stopped at once so
            // that the backend can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "net.tcp://127.0.0.1:" + port + "/EmailParserBackendApi";

            string exe = typeof(EmailParserBackendApi.Api.Service).Assembly.Location;
            string config = Path.Combine(data, "backend.config");
            // Only the endpoint address changes; the rest is the backend's own config file, read
            // from beside the executable.
            File.WriteAllText(config, File.ReadAllText(exe + ".config").Replace("net.tcp://127.0.0.1:8731/EmailParserBackendApi", address));
            // ConfigurationFile makes the new domain read the rewritten copy as its application
            // config.
            var domain = AppDomain.CreateDomain("backend", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
            // ExecuteAssembly blocks until the backend's Main returns, so it runs on a background
            // thread, which cannot keep the test process alive.
            thread = new Thread(() => domain.ExecuteAssembly(exe)) { IsBackground = true };
            thread.Start();

            // Retries the connection every 200 ms. The filter stops catching once i reaches 100,
            // so after 101 attempts, about 20 s, the SocketException fails the fixture.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        break;
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(200);
                }
            }
            // The limit on received messages is 50 MiB (50 × 1024 × 1024).
            Proxy.client = new ServiceClient(new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = 52428800 }, new EndpointAddress(address));
        }

        public void Dispose()
        {
            // Exit asks the backend to stop. Join waits at most 20 s, after which the background
            // thread ends with the process.
            Proxy.client.Exit();
            thread.Join(20000);
        }
    }

    /// <summary>
    /// The front end's item store: what the screens do to its lists and items reaches the
    /// backend as the matching service calls.
    /// </summary>
    public class ItemsStoreTests : IClassFixture<RunningBackend>
    {
        private static ServiceClient Backend => Proxy.client;

        /// <summary>
        /// Returns the item ids of one backend list, in the backend's order.
        /// </summary>
        private static int[] Ids(ListType list_type) => Backend.GetList(list_type).Select(i => i.id).ToArray();

        [Fact]
        public void EachChangeOfTheListsAndItemsBecomesTheMatchingCall()
        {
            // Starts from the backend's current state, which can include items that earlier tests
            // left.
            ItemsStore.LoadFromBackend();
            var group = new ItemGroup { number = 1, name = "Orders" };
            var source = new SourceFileSystemFolder { id = Backend.GetNewId(), name = "orders", enabled = true, folder_path = Path.GetTempPath(), group_number = 1 };
            var parser = new Parser { id = Backend.GetNewId(), name = "first", applied_to_emails_from_emailsource_or_filter_id = source.id, group_number = 1 };
            var other_parser = new Parser { id = Backend.GetNewId(), name = "second", applied_to_emails_from_emailsource_or_filter_id = source.id };
            // The first expression looks for "Order" while the test text says "Invoice". It is
            // changed below, before the field is first tested.
            var field = new FieldRegExp { id = Backend.GetNewId(), name = "invoice", belongs_to_the_parser_id = parser.id, expression = @"Order (?<invoice>\d+)", test_input_text = "Invoice 12345 due.", group_number = 1 };
            // The list starts empty, so the later Add is an edit inside the item's own list.
            var hub = new ActionHub { id = Backend.GetNewId(), name = "hub", run_after_these_items = new ObservableCollection<int>(), group_number = 1 };
            ItemsStore.groups.Add(group);
            ItemsStore.sources.Add(source);
            ItemsStore.parsers.Add(parser);
            ItemsStore.parsers.Add(other_parser);
            ItemsStore.fields.Add(field);
            ItemsStore.actions.Add(hub);
            Assert.True(ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend());
            // UploadPendingChanges returns (item, exception) pairs; a null exception means that
            // item's call succeeded.
            Assert.All(ItemsStore.UploadPendingChanges(), sent => Assert.Null(sent.Item2));
            Assert.False(ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend());
            // Parsers keep the order in which they were added.
            Assert.Equal(new[] { parser.id, other_parser.id }, Ids(ListType.parsers));
            Assert.Equal("Orders", Backend.GetGroupsList().Single().name);

            // A property edit, an edit inside an item's list, a move, and the field panel's
            // change of the field's type (another object with the same id in its place).
            field.expression = @"Invoice (?<invoice>\d+)";
            // "Invoice (?<invoice>\d+)" applied to "Invoice 12345 due." yields 12345.
            Assert.Equal(new[] { "12345" }, TestFieldAfterUpload(field));
            hub.run_after_these_items.Add(parser.id);
            // Swaps the two parsers; the backend's list is expected to follow the new order.
            ItemsStore.parsers.Move(0, 1);
            var new_field = new FieldStartsWithContinuesUntil { id = field.id, name = "invoice", belongs_to_the_parser_id = parser.id, start_delimiter = "Invoice ", end_delimiter = " ", end_delimiter_type = FieldStartsWithContinuesUntil.DelimiterType.text, test_input_text = "Invoice 67890 paid.", group_number = 1 };
            // A new object of another type with the same id: the store has to send it in place of
            // the old field.
            ItemsStore.fields[0] = new_field;
            group.name = "Renamed";
            // Start "Invoice " and end " " on "Invoice 67890 paid." yield 67890. The same upload
            // also carries the list edit, the move and the group rename.
            Assert.Equal(new[] { "67890" }, TestFieldAfterUpload(new_field));
            Assert.Equal(new[] { parser.id }, ((ActionHub)Backend.GetItem(hub.id)).run_after_these_items);
            Assert.Equal(new[] { other_parser.id, parser.id }, Ids(ListType.parsers));
            Assert.Equal("Renamed", Backend.GetGroupsList().Single().name);

            // Deleting a group deletes its items.
            ItemsStore.DeleteGroup(group);
            Assert.All(ItemsStore.UploadPendingChanges(), sent => Assert.Null(sent.Item2));
            Assert.Empty(Backend.GetGroupsList());
            Assert.Empty(Ids(ListType.sources));
            Assert.Empty(Ids(ListType.fields));
            Assert.Empty(Ids(ListType.actions));
            // Only other_parser had no group_number, so it alone survives. Everything in group 1
            // is gone from both the backend and the store.
            Assert.Equal(new[] { other_parser.id }, Ids(ListType.parsers));
            Assert.Null(ItemsStore.GetItemLocal(parser.id));
        }

        /// <summary>
        /// Uploads the pending changes and fails on any error, then has the backend run the field
        /// on its stored test text.
        /// </summary>
        private static string[] TestFieldAfterUpload(Field field)
        {
            Assert.All(ItemsStore.UploadPendingChanges(), sent => Assert.Null(sent.Item2));
            return Backend.TestField(field.id).field_values.ToArray();
        }

        [Fact]
        public void AnEditOfAnActionsFieldIsUploadedAlsoAfterTheFieldIsReplaced()
        {
            ItemsStore.LoadFromBackend();
            // The action is created with a FieldEmpty, so that replacing it with another field
            // type is the change under test.
            var action = new ActionParseField { id = Backend.GetNewId(), name = "parse", field = new FieldEmpty { name = "invoice" } };
            ItemsStore.actions.Add(action);
            ItemsStore.UploadPendingChanges();

            // The action's panel puts a field of the chosen type in place, then edits it there.
            action.field = new FieldRegExp { name = "invoice", expression = "a" };
            ItemsStore.UploadPendingChanges();
            ((FieldRegExp)action.field).expression = @"Invoice (\d+)";
            // The edit is made inside the replacement field object, so the store has to track the
            // new field, not just the one it first saw.
            Assert.True(ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend());
            Assert.All(ItemsStore.UploadPendingChanges(), sent => Assert.Null(sent.Item2));
            Assert.Equal(@"Invoice (\d+)", ((FieldRegExp)((ActionParseField)Backend.GetItem(action.id)).field).expression);

            // Removed again so that the shared backend does not keep this action.
            ItemsStore.actions.Remove(action);
            ItemsStore.UploadPendingChanges();
        }

        [Fact]
        public void ACallThatFailsIsReportedForItsItemAndTheOtherChangesStillGoThrough()
        {
            ItemsStore.LoadFromBackend();
            var gone = new Parser { id = Backend.GetNewId(), name = "gone" };
            var kept = new Parser { id = Backend.GetNewId(), name = "kept" };
            ItemsStore.parsers.Add(gone);
            ItemsStore.parsers.Add(kept);
            ItemsStore.UploadPendingChanges();
            // Deleted on the backend directly, so the store's next call for this parser fails.
            Backend.DeleteItems(new ObservableCollection<int> { gone.id });

            gone.name = "renamed gone";
            kept.name = "renamed kept";
            var sent = ItemsStore.UploadPendingChanges();

            // The failure is tied to its own item and does not stop kept's upload.
            Assert.IsAssignableFrom<FaultException>(sent.Single(s => s.Item1 == gone).Item2);
            Assert.Null(sent.Single(s => s.Item1 == kept).Item2);
            Assert.Equal("renamed kept", Backend.GetItem(kept.id).name);
            // The failed change is not left pending for a retry.
            Assert.False(ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend());
            // Clearing the list deletes these parsers and any others loaded from the backend,
            // which leaves the backend's parser list empty.
            ItemsStore.parsers.Clear();
            ItemsStore.UploadPendingChanges();
            Assert.Empty(Ids(ListType.parsers));
        }
    }

    public class CollapsedItemsTests
    {
        [Fact]
        public void ASubscriberReadsTheNewCollapsedStateWhenTheEventFires()
        {
            bool? seen = null;
            // The handler reads the state inside the event, so it sees the new value only if the
            // state is stored before the event fires.
            EventHandler read = (sender, e) => seen = CollapsedFiltersAndFieldsLists.IsCollapsedItem(4711);
            CollapsedFiltersAndFieldsLists.ItemCollapsedStateChanged += read;
            try
            {
                CollapsedFiltersAndFieldsLists.SetCollapsedItem(4711, true);
                Assert.True(seen);
                CollapsedFiltersAndFieldsLists.SetCollapsedItem(4711, false);
                Assert.False(seen);
            }
            finally
            {
                // The event is reached through the type, so it is static; the handler is removed
                // so it does not outlive this test.
                CollapsedFiltersAndFieldsLists.ItemCollapsedStateChanged -= read;
            }
        }
    }
}
