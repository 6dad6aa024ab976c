// Stand-in for the MailBee mail library (not served): the SMTP client 004 calls, handing on to
// MailKit's SmtpClient. The first server in SmtpServers is the one used.
using System;
using System.Collections.Generic;
using System.Text;
using MailBee.Mime;
using MailBee.Security;
using MailKit.Net.Smtp;

namespace MailBee.SmtpMail
{
    public class SmtpServer
    {
        public string Name { get; set; }
        public int Port { get; set; } = 25;
        public string AccountName { get; set; } = "";
        public string Password { get; set; } = "";

        /// <summary>
        /// The TLS versions allowed once TLS is on; as in MailBee, setting them does not start TLS,
        /// so the connection stays plain.
        /// </summary>
        public SecurityProtocol SslProtocol { get; set; }
        public SslStartupMode SslMode { get; set; } = SslStartupMode.Manual;
    }

    public class SmtpServerCollection
    {
        private readonly List<SmtpServer> list = new List<SmtpServer>();

        public SmtpServer this[int index] => list[index];

        public SmtpServer Add(string name)
        {
            var server = new SmtpServer { Name = name };
            list.Add(server);
            return server;
        }

        public SmtpServer Add(string name, string account_name, string password, AuthenticationMethods methods)
        {
            var server = Add(name);
            server.AccountName = account_name;
            server.Password = password;
            return server;
        }
    }

    public class Smtp : IDisposable
    {
        private SmtpClient client;

        public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();
        public MailMessage Message { get; } = new MailMessage();
        public Encoding RequestEncoding { get; set; } = Encoding.UTF8;
        public event DataTransferEventHandler DataReceived;
        public event DataTransferEventHandler DataSent;

        public EmailAddress From => Message.From;
        public EmailAddressCollection To => Message.To;
        public EmailAddressCollection Cc => Message.Cc;
        public EmailAddressCollection Bcc => Message.Bcc;
        public string Subject { get { return Message.Subject; } set { Message.Subject = value; } }
        public string BodyPlainText { get { return Message.BodyPlainText; } set { Message.BodyPlainText = value; } }
        public string BodyHtmlText { get { return Message.BodyHtmlText; } set { Message.BodyHtmlText = value; } }

        public bool AddAttachment(string path) => Message.Attachments.Add(path);

        /// <summary>Connects and greets the server (MailKit sends EHLO as part of connecting).</summary>
        public bool Connect()
        {
            var server = SmtpServers[0];
            client = new SmtpClient(new ProtocolEvents(this, () => DataSent, () => DataReceived));
            client.Connect(server.Name, server.Port, ImapMail.Imap.Options(server.SslMode));
            return true;
        }

        public bool Hello() => client.IsConnected;

        /// <summary>Authenticates when the server has an account name; otherwise there is nothing to do.</summary>
        public bool Login()
        {
            var server = SmtpServers[0];
            if (!string.IsNullOrEmpty(server.AccountName))
                client.Authenticate(RequestEncoding, server.AccountName, server.Password);
            return true;
        }

        public bool Send()
        {
            if (client == null || !client.IsConnected)
            {
                Connect();
                Login();
            }
            client.Send(Message.ToMimeMessage());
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
