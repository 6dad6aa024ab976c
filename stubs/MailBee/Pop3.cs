// Stand-in for the MailBee mail library (not served): the POP3 client 004 calls, handing on to
// MailKit's Pop3Client. Message numbers are 1-based here, as on the server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using MailBee.Mime;
using MailBee.Security;
using MailKit.Net.Pop3;

namespace MailBee.Pop3Mail
{
    public enum Pop3InboxPreloadOptions { None }

    public class Pop3 : IDisposable
    {
        private Pop3Client client;
        private string server_response = "";

        public SslStartupMode SslMode { get; set; } = SslStartupMode.Manual;
        public Pop3InboxPreloadOptions InboxPreloadOptions { get; set; }

        public bool IsConnected => client != null && client.IsConnected;
        public bool IsLoggedIn => client != null && client.IsAuthenticated;
        public int InboxMessageCount => client.Count;

        public bool Connect(string server, int port)
        {
            client = new Pop3Client();
            client.Connect(server, port, ImapMail.Imap.Options(SslMode));
            return true;
        }

        public bool Login(string user_name, string password, AuthenticationMethods methods)
        {
            if (!methods.HasFlag(AuthenticationMethods.SaslPlain) && !methods.HasFlag(AuthenticationMethods.SaslLogin))
            {
                // USER and PASS only, when no SASL method that MailKit would pick is allowed.
                client.AuthenticationMechanisms.Clear();
            }
            client.Authenticate(user_name, password);
            return true;
        }

        /// <summary>NOOP; false when the server no longer answers.</summary>
        public bool Noop2()
        {
            try
            {
                client.NoOp();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only UIDL is known here: MailKit sends it and its answer is kept, one "number uid" line
        /// each, for GetServerResponse.
        /// </summary>
        public bool ExecuteCustomCommand(string command, bool multiline)
        {
            if (!command.Trim().Equals("UIDL", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("POP3 command '" + command + "' can't be sent here.");
            var uids = client.GetMessageUids();
            var response = new StringBuilder("+OK\r\n");
            for (int i = 0; i < uids.Count; i++)
                response.Append(i + 1).Append(' ').Append(uids[i]).Append("\r\n");
            server_response = response.Append(".\r\n").ToString();
            return true;
        }

        public string GetServerResponse() => server_response;

        public IReadOnlyList<string> GetMessageUids() => client.GetMessageUids().ToList();

        public string GetMessageUidFromIndex(int index) => client.GetMessageUid(index - 1);

        /// <summary>The message number of a uid, or 0 when the server doesn't list it.</summary>
        public int GetMessageIndexFromUid(string uid) => client.GetMessageUids().IndexOf(uid) + 1;

        public MailMessage DownloadEntireMessage(int index)
        {
            var message = new MailMessage(client.GetMessage(index - 1));
            message.IndexOnServer = index;
            return message;
        }

        public MailMessageCollection DownloadMessageHeaders(int start_index, int count)
        {
            var result = new MailMessageCollection();
            var headers = client.GetMessageHeaders(start_index - 1, count);
            for (int i = 0; i < headers.Count; i++)
            {
                using (var stream = new MemoryStream())
                {
                    headers[i].WriteTo(stream);
                    stream.Write(new byte[] { 13, 10 }, 0, 2);
                    stream.Position = 0;
                    var message = new MailMessage();
                    message.LoadMessage(stream);
                    message.IndexOnServer = start_index + i;
                    result.Add(message);
                }
            }
            return result;
        }

        /// <summary>Marks the message; the server removes it when the session ends.</summary>
        public bool DeleteMessage(int index)
        {
            client.DeleteMessage(index - 1);
            return true;
        }

        public bool Disconnect()
        {
            client.Disconnect(true);
            return true;
        }

        public void Dispose()
        {
            client?.Dispose();
        }
    }
}
