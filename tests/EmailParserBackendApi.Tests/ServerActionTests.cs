/*
 * Drives the database, webhook and mail actions against servers on 127.0.0.1. These are MariaDB at
 * MariaDbPort, the same database through an ODBC data source, a free port for MS SQL, an
 * HttpListener for the webhook, and an SMTP server that files what it receives in a Maildir. Each
 * database test makes its own table with a random suffix, so tests do not meet each other's rows.
 * Run replaces the whole item set with the source and a single action, giving the action a new id
 * each time.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using MySql.Data.MySqlClient;
using Xunit;
using Action = EmailParserBackendApi.Model.Actions.Action;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// The actions that talk to a server: MariaDB (directly and through ODBC), an HTTP listener
    /// and an SMTP server, all on 127.0.0.1.
    /// </summary>
    public class ServerActionTests
    {
        private static readonly int MariaDbPort = TestEnvironment.Port("EP_TEST_MARIADB_PORT", 13306);
        private const string Database = "eptest", DbUser = "ep", DbPassword = "eppass";
        private readonly SourceFileSystemFolder source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = "/tmp" };

        public ServerActionTests() { TestEnvironment.Init(); }

        /// <summary>
        /// Each call builds a fresh item set, so actions from earlier calls in the same test are
        /// gone. Fields the email gained stay, because the same Email object is passed in again.
        /// </summary>
        private string Run(Email email, Action action)
        {
            action.id = Processing.NewId();
            action.name = action.GetType().Name;
            action.apply_to_output_from_id = source.id;
            Processing.SetItems(source, action);
            return Processing.Run(email);
        }

        private static string NewTable()
        {
            // The table name ends in eight hex digits of a new GUID, for example orders_3f9a1c2b.
            string table = "orders_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var connection = new MySqlConnection($"server=127.0.0.1;port={MariaDbPort};database={Database};uid={DbUser};password={DbPassword}"))
            {
                connection.Open();
                // The table is created directly through MySqlConnection, outside the action under
                // test.
                new MySqlCommand($"CREATE TABLE {table} (invoice VARCHAR(20), customer VARCHAR(50))", connection).ExecuteNonQuery();
            }
            return table;
        }

        private static ActionMySQL MySql(string sql) => new ActionMySQL { server_address = "127.0.0.1", server_port = MariaDbPort, database_name = Database, user_name = DbUser, password = DbPassword, sql_sentence = sql };

        [Fact]
        public void MySqlInsertsWithParametersAndSelectsIntoFields()
        {
            string table = NewTable();
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValue("invoice", "12345");
            email.fields.SetValue("customer", "Ann's shop");

            // In the interpolated string, {{ and }} are literal braces. The SQL sent therefore
            // reads VALUES ($'${invoice}', $'${customer}'), the form this test uses for
            // parameters.
            Run(email, MySql($"INSERT INTO {table} (invoice, customer) VALUES ($'${{invoice}}', $'${{customer}}')"));
            string selected = Run(email, MySql($"SELECT customer AS db_customer FROM {table} WHERE invoice = $'${{invoice}}'"));
            // The SELECT aliases customer as db_customer, and the action is expected to store that
            // column as a field of the same name. The run's output serves as the assertion
            // message.
            Assert.True(email.fields.GetValue("db_customer") == "Ann's shop", selected);

            // A failing statement is expected to name the table that does not exist in its output.
            string failed = Run(email, MySql("SELECT * FROM no_such_table"));
            Assert.Contains("no_such_table", failed);
        }

        [Fact]
        public void MySqlPlainPlaceholdersStayInsideTheirStringLiteral()
        {
            string table = NewTable();
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValue("invoice", "12345");
            // In MariaDB string literals, both ' and \ need escaping by default, so this value
            // tests both.
            email.fields.SetValue("customer", "Ann's shop, C:\\Orders");

            string output = Run(email, MySql($"INSERT INTO {table} (invoice, customer) VALUES ('${{invoice}}', '${{customer}}')"));
            Run(email, MySql($"SELECT customer AS db_customer FROM {table} WHERE invoice = '${{invoice}}'"));
            Assert.True(email.fields.GetValue("db_customer") == "Ann's shop, C:\\Orders", output);
        }

        [Fact]
        public void OdbcRunsTheStatementThroughTheDataSource()
        {
            string table = NewTable();
            string ini = Path.Combine(TestEnvironment.NewFolder(), "odbc.ini");
            // Writes an odbc.ini with one DSN, ep_mariadb, for the MariaDB Unicode driver. ODBCINI
            // points unixODBC at this file.
            File.WriteAllText(ini, $"[ep_mariadb]\nDriver=MariaDB Unicode\nServer=127.0.0.1\nPort={MariaDbPort}\nDatabase={Database}\nUser={DbUser}\nPassword={DbPassword}\n");
            Environment.SetEnvironmentVariable("ODBCINI", ini);
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValue("invoice", "777");

            // The values sit in double quotes, which MariaDB reads as string literals under its
            // default SQL mode.
            Run(email, new ActionODBC { odbc_dsn = "ep_mariadb", sql_statement = $"INSERT INTO {table} (invoice, customer) VALUES (\"${{invoice}}\", \"Ann\")" });
            Run(email, new ActionODBC { odbc_dsn = "ep_mariadb", sql_statement = $"SELECT invoice AS odbc_invoice FROM {table}" });
            Assert.Equal("777", email.fields.GetValue("odbc_invoice"));

            string failed = Run(email, new ActionODBC { odbc_dsn = "no_such_dsn", sql_statement = "SELECT 1" });
            // This text comes from the ODBC driver manager.
            Assert.Contains("Data source name not found", failed);
        }

        [Fact]
        public void MsSqlEndsInItsConnectionError()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            // The port comes from TestEnvironment.FreePort. Connect Timeout=2 limits how long the
            // failing connect waits.
            string output = Run(email, new ActionMsSQL { connection_string = "Server=127.0.0.1," + TestEnvironment.FreePort() + ";Database=x;User Id=x;Password=x;Connect Timeout=2", sql_sentence = "SELECT 1" });
            // This message is sent before Open, so it appears even though connecting fails.
            Assert.Contains("Connecting to SQL server", output);
            Assert.Contains("color:red", output);
        }

        [Fact]
        public void ZapierPostsTheFieldsAsJson()
        {
            int port = TestEnvironment.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The task accepts exactly one request and returns its method and body. The listener
            // is started before the action runs, so the POST cannot arrive before it listens.
            var received = Task.Run(() =>
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = 200;
                context.Response.Close();
                return context.Request.HttpMethod + " " + body;
            });
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValue("invoice", "12345");

            Run(email, new ActionZapier { zapier_webhook_url = "http://127.0.0.1:" + port + "/hook", fields_to_send = new System.Collections.Generic.List<string> { "invoice", "subject" } });

            Assert.True(received.Wait(10000));
            // The body holds only the listed fields, in list order, with subject taken from the
            // email.
            Assert.Equal("POST {\"invoice\":\"12345\",\"subject\":\"Order 4711\"}", received.Result);
            listener.Stop();
        }

        [Fact]
        public void SendEmailAndForwardReachTheSmtpServer()
        {
            // The SMTP server of .ci/run (aiosmtpd) keeps what it receives in a Maildir.
            int port = TestEnvironment.Port("EP_TEST_SMTP_PORT", 10025);
            string maildir = Environment.GetEnvironmentVariable("EP_TEST_SMTP_MAILDIR") ?? "/tmp/ep-servers/smtp/maildir";
            // The tag ends both subjects, which lets the test find its own messages in a Maildir
            // that other runs also write to.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            var email = Processing.EmailFrom(MailServer.Message("Order " + tag, "Invoice 12345", "invoice.txt", Encoding.UTF8.GetBytes("invoice text")).ToString(), source);

            // ${subject} and ${from} come from the message built above.
            Run(email, new ActionSendEmail { SMTP_server = "127.0.0.1", SMTP_server_port = port, from = "parser@example.com", to = "sales@example.com", subject = "Got ${subject}", body_plain_text = "From ${from}" });
            Run(email, new ActionEmailForward { SMTP_server = "127.0.0.1", SMTP_server_port = port, email_From = "parser@example.com", email_To = "archive@example.com", email_Subject = "Fwd: ${subject}" });

            var received = Directory.GetFiles(Path.Combine(maildir, "new")).Select(f => MimeKit.MimeMessage.Load(f)).Where(m => m.Subject.EndsWith(tag)).ToList();
            var sent = received.Single(m => m.Subject == "Got Order " + tag);
            // Shows that ${from} in the body was filled with the original sender's address.
            Assert.Contains("ann@example.com", sent.TextBody);
            var forwarded = received.Single(m => m.Subject == "Fwd: Order " + tag);
            Assert.Equal("archive@example.com", forwarded.To.Mailboxes.Single().Address);
            // The forward carries the original attachment under its own file name.
            Assert.Equal("invoice.txt", forwarded.Attachments.Single().ContentDisposition.FileName);
        }
    }
}
