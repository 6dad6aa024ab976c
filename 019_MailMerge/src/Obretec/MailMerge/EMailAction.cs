using System;

using log4net;

using Obretec.Documents;
using Obretec.Core;
using Obretec.Documents.Word;
using Obretec.Documents.Word.DOM;
using SysMail = System.Net.Mail;
using System.IO;


namespace Obretec.MailMerge
{
    #region EMailAction
    /// <summary>
    /// The EMailAction class represents a post-merge action that sends the merged document to specified e-mail ids as attachment or body content. 
    /// In case an <see cref="EmailSender"/> other than <see cref="SMTPServerSettings"/> is used, this action 
    /// also has provision to specify SMTP server settings to send the e-mail.
    /// </summary>
    public class EMailAction : PostMergeAction
    {
        /// <summary>
        /// Base file name of the merged attachment; the document extension is appended when
        /// attaching.
        /// </summary>
        private string emailNamePreFix = "MergedDocument";  
        private Message message;
        private bool cancelSend = false;
        private SMTPServerSettings sMTPServerSettings;
        private EmailSender emailSender;
        private MergedDocumentOptions mergedDocumentopt;

        /// <summary>
        /// Creates an instance of <see cref="EMailAction"/> class.
        /// </summary>
        /// <param name="outputFileFormat">Gets or sets the format in which the merged document must be saved. Values of outputFileFormat and <see cref="PostMergeAction.FileFormat"/> should be consistent, otherwise mail merge processing will result in an exception.</param>
        /// <param name="encoderSettings">Specifies format options that apply while saving the merged document.</param>
        public EMailAction(string outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
            : base(outputFileFormat, encoderSettings)
        { 
        }

        /// <summary>
        /// Creates an instance of <see cref="EMailAction"/> class.
        /// </summary>
        /// <param name="emailSender">An <see cref="EmailSender"/> that is responsible for sending this e-mail</param>
        /// <param name="outputFileFormat">Gets or sets the format in which the merged document must be saved. Values of outputFileFormat and <see cref="PostMergeAction.FileFormat"/> should be consistent, otherwise mail merge processing will result in an exception.</param>
        /// <param name="encoderSettings">Specifies format options that apply while saving the merged document.</param>
        public EMailAction(EmailSender emailSender, string outputFileFormat = ".docx", EncoderSettings encoderSettings = null)
            : base(outputFileFormat, encoderSettings)
        {
            this.emailSender = emailSender;
        }

        /// <summary>
        /// Gets or sets the e-mail message properties
        /// </summary>
        public Message Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Gets or sets the SMTP settings for sending the e-mail. Please ensure that SMTP settings are provided, 
        /// either in the configuration file when using VS.NET development environment, or in the constructor 
        /// of EmailAction class when using a custom development environment.
        /// </summary>
        public SMTPServerSettings SMTPServerSettings
        {
            get { return sMTPServerSettings; }
            set { sMTPServerSettings = value; }
        }

        internal string AttachmentName
        {
            get { return emailNamePreFix; }
            set { emailNamePreFix = value; }
        }

        /// <summary>
        /// Gets or sets a value specifying options on how to use the merged document in email message  
        /// such as an attachment or as body of the email content.
        /// </summary>
        public MergedDocumentOptions UseMergedDocumentAs
        {
            get { return mergedDocumentopt; }
            set { mergedDocumentopt = value; }
        }

        /// <summary>
        /// This event is raised before the specified e-mail is sent. Handle this event to perform specific 
        /// action before sending the e-mail created from the merged document.
        /// </summary>
        public event EventHandler<MailMergeSendBeginEventArgs> BeforeSend;

        /// <summary>
        /// This event is raised after the e-mail is successfully sent. Handle this event to perform specific 
        /// action after the e-mail created from the merged document is sent.
        /// </summary>
        public event EventHandler<MailMergeSendCompleteEventArgs> AfterSend;

        /// <summary>
        /// This event is raised when an error occurs during the mail merge process. Handle this event to perform specific 
        /// action when an error occurs during the mail merge process.
        /// </summary>
        public event EventHandler<MailMergeErrorEventArgs> Error;

        internal bool IsCancelled
        {
            get { return cancelSend; }
            set { cancelSend = value; }
        }

        #region protected methods

        /// <summary>
        /// Raises the <see cref="BeforeSend"/> event. 
        /// </summary>
        /// <param name="e">The <see cref="MailMergeSendBeginEventArgs"/> that contains the event data.</param>
        protected void OnSendBegin(MailMergeSendBeginEventArgs e)
        {
            
            if (this.BeforeSend != null)
            {
                this.BeforeSend(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="AfterSend"/> event.
        /// </summary>
        /// <param name="e">The <see cref="MailMergeSendCompleteEventArgs"/> that contains the event data.</param>
        protected void OnSendComplete(MailMergeSendCompleteEventArgs e)
        {
            if (this.AfterSend != null)
            {
                this.AfterSend(this, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="Error"/> event.
        /// </summary>
        /// <param name="e">The <see cref="MailMergeErrorEventArgs"/> that contains the event data.</param>
        protected void OnError(MailMergeErrorEventArgs e)
        {
            if (this.Error != null)
            {
                this.Error(this, e);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Sends one merged record. It returns false when the message cannot be built or a handler
        /// cancels. If an exception reaches the Error handler and is not cancelled, true is still
        /// returned so the merge moves to the next record.
        /// </summary>
        internal bool SendMergedRecord(MailMerge mm, DOCX mdoc, ImmutableKeyToValueList dataRow, int dataRowIndex)
        {
            bool success;

            try
            {
                    // Reset per record so only a cancel from this record stops the run.
                    cancelSend = false;
                    Message m = message.CreateMergedMessage(mm, dataRow, dataRowIndex, out success);

                    if (m == null) // if message could not be created (a NeedFieldMapping handler cancelled)
                    {
                        // The merged document is closed on early exits before anything is saved
                        // from it.
                        mdoc.CloseDocument();
                        return false;
                    }

                    SMTPServerSettings smtpSettings = null;
                    if (SMTPServerSettings != null)
                    {
                        // A copy is handed to BeforeSend so a handler can change settings for this
                        // record without affecting later records.
                        smtpSettings = SMTPServerSettings.Clone();
                    }
                    
                    MailMergeSendBeginEventArgs begineveargs = new MailMergeSendBeginEventArgs(m, smtpSettings, dataRowIndex);
                    OnSendBegin(begineveargs);

                    // Cancelling in BeforeSend skips only this record; cancelSend stays false.
                    if (begineveargs.Cancel)
                    {
                        mdoc.CloseDocument();
                        return false;
                    }

                    SysMail.MailMessage mailMessage = new SysMail.MailMessage();
                    foreach (SysMail.Attachment attachment in m.Attachments)
                    {
                        mailMessage.Attachments.Add(attachment);
                    }

                    if (m.BodyEncoding !=null)
                    {
                        mailMessage.BodyEncoding = m.BodyEncoding;
                    }

                    MergeHelper emlHelper = new MergeHelper();
                    emlHelper.AddMailAddresses(mailMessage.CC, m.CC);
                    emlHelper.AddMailAddresses(mailMessage.Bcc, m.BCC);
                    
                    // The built-in SMTP path always needs a From address. A custom sender may
                    // leave it unset when the merged From is empty.
                    if (this.emailSender == null)
                    {
                        mailMessage.From = new SysMail.MailAddress(m.From);
                    }
                    else if (m.From != "")
                    {
                        mailMessage.From = new SysMail.MailAddress(m.From);
                    }

                    // Formats other than Text and Html leave IsBodyHtml at its default.
                    switch (this.message.MailFormat)
                    {
                        case MailFormat.Text:
                            mailMessage.IsBodyHtml = false;
                            break;
                        case MailFormat.Html:
                            mailMessage.IsBodyHtml = true;
                            break;
                    }

                    mailMessage.Priority = m.Priority;
                    mailMessage.DeliveryNotificationOptions = this.message.DeliveryNotificationOptions;
                    mailMessage.Headers.Add(this.message.Headers);

                  
                    if (this.message.HeadersEncoding != null)
                    {
                        mailMessage.HeadersEncoding = this.message.HeadersEncoding;
                    }
                   
                    emlHelper.AddMailAddresses(mailMessage.ReplyToList, m.ReplyTo);
                    if (m.Sender != "")
                    {
                        mailMessage.Sender = new SysMail.MailAddress(m.Sender);
                    }

                    emlHelper.AddMailAddresses(mailMessage.To, m.To);


                    switch (this.UseMergedDocumentAs)
                    {
                        case MergedDocumentOptions.Attachment:
                            Stream stream = new MemoryStream();
                            // Only the docx format is written; any other extension throws and ends
                            // in the Error handler.
                            if (extn == DocumentFormatExtensions.docx)
                            {
                                mdoc.SaveDocument(stream);
                            }
                            else
                            {
                                throw new NotSupportedException();
                            }

                            // Rewind after saving, otherwise the attachment would read from the
                            // end of the stream and be empty.
                            stream.Seek(0, SeekOrigin.Begin);

                            // The first MIME type registered for the extension is used.
                            SysMail.Attachment documentAttachment =
                                new SysMail.Attachment(stream, new System.Net.Mime.ContentType(Utils.ExtensionsToMimeTypes[extn][0]));

                            // With the defaults this becomes "MergedDocument.docx".
                            documentAttachment.ContentDisposition.FileName = AttachmentName + extn;
                            mailMessage.Attachments.Add(documentAttachment);
                           
                            mailMessage.Body = m.Body;
                            break;
                        case MergedDocumentOptions.Body:
                            Stream streambody = new MemoryStream();
                            switch (this.message.MailFormat)
                            {
                                case MailFormat.Text:
                                    throw new NotSupportedException();
                                
                                case MailFormat.Html:
                                    throw new NotSupportedException();
                            }
                            break;
                    }
                 
                    mailMessage.Subject = m.Subject;
                    if (m.SubjectEncoding !=null)
                    {
                        mailMessage.SubjectEncoding = m.SubjectEncoding;
                    }


                        // A custom sender takes precedence over the SMTP settings.
                        if (emailSender != null)
                        {
                            emailSender.Send(mailMessage);
                        }
                        else //else use built in smtp server settings
                        {
                            new SmtpEmailSender(smtpSettings).Send(mailMessage);
                        }

                        MailMergeSendCompleteEventArgs args = new MailMergeSendCompleteEventArgs(m, dataRowIndex);
                        OnSendComplete(args);

                        // Cancelling in AfterSend sets cancelSend, which the caller reads through
                        // IsCancelled to stop the remaining records.
                        if (args.Cancel)
                        {
                            cancelSend = true;
                            return false;
                        }
            }
            catch (Exception ex)
            {
                MailMergeErrorEventArgs err = new MailMergeErrorEventArgs(ex, dataRowIndex);

                OnError(err);

                // Only an explicit cancel from the Error handler stops the run; otherwise the
                // failure is treated as handled.
                if (err.Cancel)
                {
                    cancelSend = true;
                    return false;
                }
            }


            return true;
        }
        #endregion

        /// <summary>
        /// Gets the name of the post-merge action. A string value representing the name of the post-merge action that is being processed.
        /// </summary>
        public override string ActionName
        {
            get { return Constants.EMAILPOSTMERGEACTION_ACTIONNAME; }
        }

        /// <summary>
        /// The copy gets its own Message, settings and sender clones, but it subscribes the same
        /// handler delegates, so events on the copy reach the original subscribers.
        /// </summary>
        internal override PostMergeAction Clone()
        {
            // Format and encoder values passed here are overwritten from this instance below.
            EMailAction clonedEmail = new EMailAction(DocumentFormatExtensions.docx,
                null);

            if (this.emailSender != null)
            {
                clonedEmail.emailSender = this.emailSender.Clone();
            }
            clonedEmail.cancelSend = this.cancelSend;
            clonedEmail.EncoderSettings = EncoderSettings;
            clonedEmail.extn = extn;
            clonedEmail.FileFormat = FileFormat;
            clonedEmail.Error += this.Error;
            clonedEmail.emailNamePreFix = this.emailNamePreFix;
            clonedEmail.Message = this.Message.Duplicate();
            if (this.SMTPServerSettings != null)
            {
                clonedEmail.SMTPServerSettings = this.SMTPServerSettings.Clone();
            }
            clonedEmail.UseMergedDocumentAs = this.UseMergedDocumentAs;
            clonedEmail.BeforeSend += this.BeforeSend;
            clonedEmail.AfterSend += this.AfterSend;

            return clonedEmail;
        }
    }
    #endregion

    #region EmailSender
    /// <summary>
    /// Abstract class for custom Email sender classes. Custom email sending classes used by
    /// <c>EMailAction</c> should extend this class and override the <c>Send</c> mehthod.
    /// </summary>
    public abstract class EmailSender
    {
        /// <summary>
        /// Provide a method to override when extending this class and implement custom logic.
        /// </summary>
        /// <param name="message">
        /// <see cref="System.Net.Mail.MailMessage"/> instance that has all properties
        /// specified including content.
        /// </param>
        public abstract void Send(System.Net.Mail.MailMessage message);

        /// <summary>
        /// Provide a Clone method for the nested class to overcome the lack of copy constructor.
        /// </summary>
        /// <returns>The cloned of the email sender.</returns>
        public abstract EmailSender Clone();
    }
    #endregion
}
