/*
 * Wraps one SmtpClient and exposes its host, port, SSL flag and credentials as properties that
 * read and write straight through to it. The settings therefore never hold state apart from the
 * client. The internal Client property can replace that client, and every property then reflects
 * the new one. Clone builds separate settings with a fresh client and copies each exposed setting.
 */
using System.Net.Mail;
using System.Net;


namespace Obretec.MailMerge
{
    ///<exclude />
    public class SMTPServerSettings
    {
        /// <summary>
        /// Created with the object, so the getters return the SmtpClient defaults until a value is
        /// set.
        /// </summary>
        private SmtpClient _smtpClient = new SmtpClient();

        public SMTPServerSettings()
        {
        }

        public SMTPServerSettings(string host)
        {
            _smtpClient.Host = host;
        }

        public SMTPServerSettings(string host, int port)
        {
            _smtpClient.Host = host;
            _smtpClient.Port = port;
        }

        public string Host
        {
            set { _smtpClient.Host = value; }
            get { return _smtpClient.Host; }
        }

        public int Port
        {
            set { _smtpClient.Port = value; }
            get { return _smtpClient.Port; }
        }

        public bool EnableSsl
        {
            set { _smtpClient.EnableSsl = value; }
            get { return _smtpClient.EnableSsl; }
        }

        public NetworkCredential CustomNetworkCredential
        {
            set { _smtpClient.Credentials = value; }
            // The `as` cast yields null when no credentials are set or they are not a
            // NetworkCredential, and Clone then skips them.
            get { return _smtpClient.Credentials as NetworkCredential; }
        }

        public bool UseDefaultCredentals
        {
            set { _smtpClient.UseDefaultCredentials = value; }
            get { return _smtpClient.UseDefaultCredentials; }
        }

        internal SmtpClient Client
        {
            set { _smtpClient = value; }
            get { return _smtpClient; }
        }

        internal SMTPServerSettings Clone()
        {
            SMTPServerSettings smtpServerSettings = new SMTPServerSettings();
            // This is copied first because setting UseDefaultCredentials on SmtpClient also resets
            // Credentials, which would otherwise overwrite the copied custom credential.
            smtpServerSettings.UseDefaultCredentals = this.UseDefaultCredentals;

            if (this.CustomNetworkCredential != null)
            {
                // A new credential object is built so the clone does not share the original's
                // instance.
                NetworkCredential newNetworkCredential = new NetworkCredential();
                newNetworkCredential.Domain = this.CustomNetworkCredential.Domain;
                newNetworkCredential.Password = this.CustomNetworkCredential.Password;
                newNetworkCredential.SecurePassword = this.CustomNetworkCredential.SecurePassword;
                newNetworkCredential.UserName = this.CustomNetworkCredential.UserName;
                smtpServerSettings.CustomNetworkCredential = newNetworkCredential;
            }
            smtpServerSettings.EnableSsl = this.EnableSsl;
            smtpServerSettings.Host = this.Host;
            smtpServerSettings.Port = this.Port;
            return smtpServerSettings;
        }
    }
}
