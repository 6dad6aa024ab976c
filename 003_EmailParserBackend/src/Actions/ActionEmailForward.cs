/*
 * Forwards a received email through a configured SMTP server using MailBee. The sender,
 * recipients, subject and server settings may hold placeholders, which are filled from the email's
 * field values before use. The body and attachments come from the stored raw EML, and the SMTP
 * session runs connect, hello, login and send in that order. Attachments are written to the temp
 * folder so they can be attached by path, then deleted once sending is done. After
 * deserialization, null string settings are replaced with empty strings.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
	[Serializable]
	[DataContract]
	public class ActionEmailForward : ActionBase
	{
		[DataMember]
		public string SMTP_server { get; set; }
		[DataMember]
		public string SMTP_user_name { get; set; }
		[DataMember]
		public string SMTP_password { get; set; }
		[DataMember]
		public SMTPSecurityProtocolForward SMTP_security { get; set; }
		[DataMember]
		public bool SMTP_use_default_port { get; set; }
		[DataMember]
		public int SMTP_server_port { get; set; }
		[DataMember]
		public string email_From { get; set; }
		[DataMember]
		public string email_To { get; set; }
		[DataMember]
		public string email_Subject { get; set; }
		[DataMember]
		public string email_CC { get; set; }
		[DataMember]
		public string email_BCC { get; set; }

		/// <summary>
		/// Defaults pair SSL with port 465. Every address starts empty, and the subject starts with
		/// a fixed text.
		/// </summary>
		public ActionEmailForward()
			: base()
		{
			SMTP_server = "";
			SMTP_user_name = "";
			SMTP_password = "";
			SMTP_security = SMTPSecurityProtocolForward.SSL;
			SMTP_use_default_port = true;
			SMTP_server_port = 465;
			email_From = "";
			email_To = "";
			email_Subject = "Action Email Forward Subject";
			email_CC = "";
			email_BCC = "";
		}

		public enum SMTPSecurityProtocolForward
		{
			None = 0,
			SSL = 1,
			TLS = 2
		}

		/// <summary>
		/// Every string setting is passed through placeholder replacement using this email's field
		/// values before the SMTP message is built.
		/// </summary>
		public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
		{
			string to = ReplacePlaceHoldersWithFieldValues(email_From, run_with_the_fields_from_this_email.field_value_pairs);
			string from = ReplacePlaceHoldersWithFieldValues(email_To, run_with_the_fields_from_this_email.field_value_pairs);
			string subject = ReplacePlaceHoldersWithFieldValues(email_Subject, run_with_the_fields_from_this_email.field_value_pairs);
			string cc = ReplacePlaceHoldersWithFieldValues(email_CC, run_with_the_fields_from_this_email.field_value_pairs);
			string bcc = ReplacePlaceHoldersWithFieldValues(email_BCC, run_with_the_fields_from_this_email.field_value_pairs);
			string smtpServer = ReplacePlaceHoldersWithFieldValues(SMTP_server, run_with_the_fields_from_this_email.field_value_pairs);
			string smtpUser = ReplacePlaceHoldersWithFieldValues(SMTP_user_name, run_with_the_fields_from_this_email.field_value_pairs);
			string smtpPassword = ReplacePlaceHoldersWithFieldValues(SMTP_password, run_with_the_fields_from_this_email.field_value_pairs);

			MailBee.SmtpMail.Smtp SmtpMessenger = new MailBee.SmtpMail.Smtp();
			// Credentials are added only when both the user name and the password are non-empty,
			// with the authentication method left to Auto. For example, user "a" with an empty
			// password adds the server without any login details.
			if (!(smtpUser.Length == 0) && !(smtpPassword.Length == 0))
			{
				SmtpMessenger.SmtpServers.Add(smtpServer, smtpUser, smtpPassword, MailBee.AuthenticationMethods.Auto);
			}
			else
			{
				SmtpMessenger.SmtpServers.Add(smtpServer);
			}
			// The configured port is always applied to the single server added above, which sits
			// at index 0.
			SmtpMessenger.SmtpServers[0].Port = SMTP_server_port;
			// SSL connects encrypted from the start through SslStartupMode.OnConnect. TLS and None
			// only set the protocol to Auto and leave the startup mode unchanged.
			switch (SMTP_security)
			{
				case SMTPSecurityProtocolForward.None:
					SmtpMessenger.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
					break;
				case SMTPSecurityProtocolForward.SSL:
					SmtpMessenger.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
					SmtpMessenger.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
					break;
				case SMTPSecurityProtocolForward.TLS:
					SmtpMessenger.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
					break;
			}
			// The resolved email_From value becomes the sender and the resolved email_To value
			// becomes the recipient.
			SmtpMessenger.From.AsString = to;
			SmtpMessenger.To.AsString = from;
			SmtpMessenger.Cc.AsString = cc;
			SmtpMessenger.Bcc.AsString = bcc;
			SmtpMessenger.Subject = subject;
			// The original message is parsed from the raw EML bytes so its HTML body, plain-text
			// body and attachments can be copied onto the outgoing message.
			MailBee.Mime.MailMessage mailMsg = new MailBee.Mime.MailMessage();
			mailMsg.LoadMessage(run_with_the_fields_from_this_email.EmlFile);
			SmtpMessenger.BodyHtmlText = mailMsg.BodyHtmlText;
			SmtpMessenger.BodyPlainText = mailMsg.BodyPlainText;

			foreach (MailBee.Mime.Attachment att in mailMsg.Attachments)
			{
				// Each attachment is written to the temp folder so it can be added by file path,
				// which is read back through SavedAs.
				bool att_save_ok = att.SaveToFolder(Path.GetTempPath(), true);
				bool att_add_ok = SmtpMessenger.AddAttachment(att.SavedAs);
			}

			OutputHandler.SendMessage("Connecting to smtp server", OutputHandler.MessageType.general);
			SmtpMessenger.Connect();

			bool logged_hello = SmtpMessenger.Hello();
			OutputHandler.SendMessage("Logging in to smtp server", OutputHandler.MessageType.general);
			bool logged_login = SmtpMessenger.Login();
			OutputHandler.SendMessage("Sending message to smtp server", OutputHandler.MessageType.general);
			bool successfully_sent = SmtpMessenger.Send();

			// Clean up the temp files created from writing out the attachments
			foreach (MailBee.Mime.Attachment att in mailMsg.Attachments)
			{
				// A failed delete is ignored, so a locked or missing temp file does not stop the
				// action.
				try
				{
					File.Delete(att.SavedAs);
				}
				catch { }
			}
			return true;
		}

		public override System.Collections.Generic.List<string> ActionGetAddedFields()
		{
			return new System.Collections.Generic.List<string>();
		}

		/// <summary>
		/// This method is needed to get blank strings back instead of nulls for data members
		/// when an object has been deserialized.
		/// </summary>
		/// <param name="c"></param>
		[OnDeserialized]
		private void DeserializationInitialization(StreamingContext c)
		{
			if (this.SMTP_server == null) { this.SMTP_server = ""; }
			if (this.SMTP_user_name == null) { this.SMTP_user_name = ""; }
			if (this.SMTP_password == null) { this.SMTP_password = ""; }
			if (this.email_From == null) { this.email_From = ""; }
			if (this.email_To == null) { this.email_To = ""; }
			if (this.email_Subject == null) { this.email_Subject = ""; }
			if (this.email_CC == null) { this.email_CC = ""; }
			if (this.email_BCC == null) { this.email_BCC = ""; }
		}




	}
}
