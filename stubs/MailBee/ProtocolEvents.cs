// Stand-in for the MailBee mail library (not served): turns MailKit's protocol log into MailBee's
// DataSent and DataReceived events.
using System;
using MailKit;

namespace MailBee
{
    internal class ProtocolEvents : IProtocolLogger
    {
        private readonly object sender;
        private readonly Func<DataTransferEventHandler> sent;
        private readonly Func<DataTransferEventHandler> received;

        public ProtocolEvents(object sender, Func<DataTransferEventHandler> sent, Func<DataTransferEventHandler> received)
        {
            this.sender = sender;
            this.sent = sent;
            this.received = received;
        }

        public IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }

        public void LogConnect(Uri uri) { }

        public void LogClient(byte[] buffer, int offset, int count) { Raise(sent(), buffer, offset, count); }

        public void LogServer(byte[] buffer, int offset, int count) { Raise(received(), buffer, offset, count); }

        private void Raise(DataTransferEventHandler handler, byte[] buffer, int offset, int count)
        {
            if (handler == null) return;
            var data = new byte[count];
            Buffer.BlockCopy(buffer, offset, data, 0, count);
            handler(sender, new DataTransferEventArgs(data));
        }

        public void Dispose() { }
    }
}
