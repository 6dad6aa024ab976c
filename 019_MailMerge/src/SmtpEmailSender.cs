/*
 * Sends a mail message through the client of an SMTPServerSettings, so that EMailAction's built-in
 * server settings fit the same EmailSender interface as custom senders.
 */
using Obretec.MailMerge;

using SysMail = System.Net.Mail;


internal class SmtpEmailSender : EmailSender
{
    private SMTPServerSettings sMTPServerSettings;

    public SMTPServerSettings Settings
    {
        get { return sMTPServerSettings; }
        set { sMTPServerSettings = value; }
    }

    public SmtpEmailSender(SMTPServerSettings sMTPServerSettings)
    {
        this.sMTPServerSettings = sMTPServerSettings;
    }

    #region EmailSender Members

    public override void Send(SysMail.MailMessage message)
    {
        sMTPServerSettings.Client.Send(message);
    }

    public override EmailSender Clone()
    {
        // The clone shares the same settings object.
        return new SmtpEmailSender(sMTPServerSettings);
    }

    #endregion 
}
