/*
 * Support for the tests. TestEnvironment sets up a private data folder and ports. Processing
 * installs items into the program's static stores and drives one email through the filter, parser
 * and action stages. ProgramHost runs the built program in a separate application domain, which
 * tests reach through the IBackend contract. Processing hands out ids from an atomic counter, and
 * each Run clears per-email item state before it starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Sources;
using Action = EmailParserBackendApi.Model.Actions.Action;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// Gives the tests a folder of their own for the program's data (settings, log, history).
    /// Every test class calls Init before it uses the program's classes.
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// A new GUID in the name gives each test run its own folder.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "ep-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs once, before the first use of the class. XDG_CONFIG_HOME must be set before any
        /// program class reads it.
        /// </summary>
        static TestEnvironment()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
        }

        /// <summary>
        /// Has no body; a call is enough to make the static constructor run first.
        /// </summary>
        public static void Init() { }

        public static string NewFolder()
        {
            string folder = Path.Combine(Folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Binding to port 0 lets the system choose a free port. The listener is stopped again so
        /// the caller can use that number.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A server port from the environment (set by .ci/run), else the default.</summary>
        public static int Port(string variable, int default_port)
        {
            int port;
            // A missing or non-numeric value falls back to default_port.
            return int.TryParse(Environment.GetEnvironmentVariable(variable), out port) ? port : default_port;
        }
    }

    /// <summary>
    /// Runs one email through the processing stages behind the licence check (filters, parsers,
    /// actions), as EmailProcessor.ProcessEmail does once the check has passed.
    /// </summary>
    internal static class Processing
    {
        /// <summary>
        /// Starts at 1000, so the first id handed out is 1001.
        /// </summary>
        private static int next_id = 1000;

        /// <summary>
        /// Interlocked keeps the ids unique even when test classes run in parallel.
        /// </summary>
        public static int NewId() => Interlocked.Increment(ref next_id);

        /// <summary>Replaces every item of the store with the given ones.</summary>
        public static void SetItems(params Item[] items)
        {
            // Each store gets the items of its type. An item of none of these types is dropped.
            ItemsStore.sources = items.OfType<Source>().ToList();
            ItemsStore.filters = items.OfType<Model.Filters.Filter>().ToList();
            ItemsStore.parsers = items.OfType<Model.Parsers.Parser>().ToList();
            ItemsStore.fields = items.OfType<Model.Fields.Field>().ToList();
            ItemsStore.actions = items.OfType<Action>().ToList();
        }

        public static Email EmailFrom(string eml, Source source, string uid = "1")
        {
            var message = new MailBee.Mime.MailMessage();
            // The text is loaded as UTF-8 bytes.
            message.LoadMessage(System.Text.Encoding.UTF8.GetBytes(eml));
            return new Email(message, uid, source);
        }

        /// <summary>Runs the stages and returns the output they wrote, as one text.</summary>
        public static string Run(Email email)
        {
            // A new, unset event each run, so no signal left by an earlier run carries over.
            EmailProcessor.exit_process_flag = new ManualResetEvent(false);
            // Fields are not in this sequence; only sources, filters, parsers and actions have
            // their state cleared.
            foreach (var item in ItemsStore.sources.Cast<Item>().Concat(ItemsStore.filters).Concat(ItemsStore.parsers).Concat(ItemsStore.actions))
                item.ClearStateBetweenEmails();
            // Recorded before the run so that only output written by this run is returned.
            ulong from = OutputHandler.GetLastKnownOutputId();
            EmailProcessor.email_being_processed = email;
            try
            {
                EmailProcessor.RunFilters();
                EmailProcessor.RunParsers();
                EmailProcessor.RunActionsFeededByEmailSourcesFiltersOrParsers();
            }
            finally
            {
                // Reset even when a stage throws, so later code never sees this email as the one
                // being processed.
                EmailProcessor.email_being_processed = null;
            }
            return string.Join("\n", OutputHandler.GetOutput(from).Select(o => o.Item2));
        }

        /// <summary>
        /// Plain-text sample used by most tests. The filters and fields in the tests match on its
        /// headers and body lines.
        /// </summary>
        public const string SampleEml =
            "From: Ann Buyer <ann@example.com>\r\n" +
            "To: orders@example.com\r\n" +
            "Cc: boss@example.com\r\n" +
            "Subject: Order 4711\r\n" +
            "Date: Mon, 05 Mar 2018 14:07:00 +0100\r\n" +
            "MIME-Version: 1.0\r\n" +
            "Content-Type: text/plain; charset=utf-8\r\n" +
            "\r\n" +
            "Customer: Ann Buyer\r\n" +
            "Invoice 12345 due.\r\n" +
            "Total: 99.50 EUR\r\n";
    }

    /// <summary>The operations of the program's service that the tests call.</summary>
    [ServiceContract(Name = "Service", Namespace = "http://tempuri.org/")]
    public interface IBackend
    {
        /// <summary>
        /// Calls are matched by operation name inside the contract named above, so each signature
        /// here has to fit the program's service.
        /// </summary>
        [OperationContract] double GetUpTime();
        [OperationContract] int GetNewId();
        [OperationContract] List<ulong> AddItems(ListType list_type, List<Item> new_items, int position);
        [OperationContract] List<Item> GetList(ListType list_type);
        [OperationContract] Model.Fields.FieldParsingResults TestField(int field_id);
        [OperationContract] void Exit();
    }

    /// <summary>
    /// The program itself, EmailParserBackendApi.exe, run in an application domain of its own with
    /// its config file, changed only to listen on a free port.
    /// </summary>
    internal sealed class ProgramHost
    {
        private readonly Thread thread;
        public readonly string Address;
        /// <summary>
        /// Stays int.MinValue until the program's entry point returns and its result is stored.
        /// </summary>
        public int ExitCode = int.MinValue;

        public ProgramHost()
        {
            // The exe is looked for in the same folder as the assembly that holds Api.Service.
            string folder = Path.GetDirectoryName(typeof(Api.Service).Assembly.Location);
            string exe = Path.Combine(folder, "EmailParserBackendApi.exe");
            int port = TestEnvironment.FreePort();
            Address = "net.tcp://127.0.0.1:" + port + "/EmailParserBackendApi";
            string config = Path.Combine(TestEnvironment.NewFolder(), "program.config");
            // The shipped config is copied with its listening address replaced by one on the free
            // port. If that exact address text is absent, the copy keeps the old address and the
            // wait below times out.
            File.WriteAllText(config, File.ReadAllText(exe + ".config").Replace("net.tcp://127.0.0.1:8731/EmailParserBackendApi", Address));

            var domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = config });
            // A background thread, so a program that never exits does not keep the test process
            // alive. ExecuteAssembly returns the entry point's exit code.
            thread = new Thread(() => ExitCode = domain.ExecuteAssembly(exe)) { IsBackground = true };
            thread.Start();

            // Tries up to 100 times, 200 ms apart (about 20 seconds), until a TCP connection
            // succeeds, which shows the program is listening.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new TimeoutException("The program did not listen on " + Address);
        }

        public IBackend Connect()
        {
            // No security, and a message limit raised above the binding's default so large item
            // lists fit.
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = 52428800 };
            return new ChannelFactory<IBackend>(binding, new EndpointAddress(Address)).CreateChannel();
        }

        /// <summary>
        /// True when the program's thread has ended within the given time.
        /// </summary>
        public bool WaitForExit(int milliseconds) => thread.Join(milliseconds);
    }
}
