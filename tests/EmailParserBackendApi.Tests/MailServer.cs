/*
 * Test helper that reaches the local mail user's IMAP service with MailKit, to set up folders and
 * messages and to read them back, and that polls the service's asynchronous tasks. Every IMAP
 * helper opens its own authenticated connection and disposes of it, so no session is kept between
 * calls. The ports come from environment variables through TestEnvironment.Port, with fixed
 * fallbacks.
 */
using System;
using System.Linq;
using System.Threading;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.Model;
using MailKit;
using MailKit.Net.Imap;
using MimeKit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>
    /// The mail user of the local dovecot (started by .ci/run), reached with MailKit to fill and
    /// read its Maildir.
    /// </summary>
    internal static class MailServer
    {
        public const string Host = "127.0.0.1";
        public const string User = "epuser";
        public const string Password = "eppass";
        public static readonly int ImapPort = TestEnvironment.Port("EP_TEST_IMAP_PORT", 10143);
        public static readonly int Pop3Port = TestEnvironment.Port("EP_TEST_POP3_PORT", 10110);

        public static ImapClient Connect()
        {
            var client = new ImapClient();
            // SecureSocketOptions.None opens a plain connection with no TLS.
            client.Connect(Host, ImapPort, MailKit.Security.SecureSocketOptions.None);
            client.Authenticate(User, Password);
            return client;
        }

        /// <summary>A new, empty folder of its own for one test.</summary>
        public static string NewFolder()
        {
            // The letter t followed by the first 10 hex digits of a GUID, so each test gets a
            // folder name unlikely to clash with another.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var client = Connect())
                client.GetFolder(client.PersonalNamespaces[0]).Create(name, true);
            return name;
        }

        public static uint Append(string folder_name, MimeMessage message)
        {
            using (var client = Connect())
            {
                var folder = client.GetFolder(folder_name);
                folder.Open(FolderAccess.ReadWrite);
                // Returns the UID the server assigned to the appended message, which the tests use
                // to fetch it again.
                return folder.Append(message).Value.Id;
            }
        }

        public static MimeMessage Message(string subject, string body, string attachment_name = null, byte[] attachment = null)
        {
            var builder = new BodyBuilder { TextBody = body };
            // The attachment is added only when a name is given.
            if (attachment_name != null)
                builder.Attachments.Add(attachment_name, attachment);
            var message = new MimeMessage { Subject = subject, Body = builder.ToMessageBody() };
            message.From.Add(new MailboxAddress("Ann Buyer", "ann@example.com"));
            message.To.Add(new MailboxAddress("", "orders@example.com"));
            return message;
        }

        public static string[] Subjects(string folder_name)
        {
            using (var client = Connect())
            {
                var folder = client.GetFolder(folder_name);
                folder.Open(FolderAccess.ReadOnly);
                // Fetch from index 0 to -1 covers every message in the folder, and only the
                // envelope subjects are returned.
                return folder.Fetch(0, -1, MessageSummaryItems.Envelope).Select(s => s.Envelope.Subject).ToArray();
            }
        }

        /// <summary>Waits for a task of the service and returns its result.</summary>
        public static T Wait<T>(Func<TaskResult<T>> get_result)
        {
            // Polls up to 300 times at 100 ms, about 30 seconds, and then throws TimeoutException.
            for (int i = 0; i < 300; i++)
            {
                var result = get_result();
                // An errored task is thrown again with its message, so the test fails with the
                // cause.
                if (result.status == Model.TaskStatus.Errored)
                    throw new Exception(result.error_message);
                if (result.status == Model.TaskStatus.Finished)
                    return result.result;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }
    }
}
