// Stand-in for the MailBee mail library (not served): shared types of the MailBee namespace.
using System;

namespace MailBee
{
    /// <summary>Holds the licence key the program sets; nothing here checks it.</summary>
    public static class Global
    {
        public static string LicenseKey { get; set; }
    }

    [Flags]
    public enum AuthenticationMethods
    {
        Regular = 1,
        SaslLogin = 2,
        SaslPlain = 4,
        SaslDigestMD5 = 8,
        SaslGssApi = 16,
        Auto = Regular | SaslLogin | SaslPlain | SaslDigestMD5 | SaslGssApi
    }

    /// <summary>Raw bytes sent to or received from a mail server.</summary>
    public class DataTransferEventArgs : EventArgs
    {
        public DataTransferEventArgs(byte[] data) { Data = data; }
        public byte[] Data { get; }
    }

    public delegate void DataTransferEventHandler(object sender, DataTransferEventArgs e);

    /// <summary>An IMAP server answered NO or BAD.</summary>
    public class MailBeeImapNegativeResponseException : Exception
    {
        public MailBeeImapNegativeResponseException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace MailBee.Security
{
    public enum SslStartupMode { OnConnect, Manual }

    [Flags]
    public enum SecurityProtocol { Auto = 0, Tls1 = 1, Tls11 = 2, Tls12 = 4 }
}
