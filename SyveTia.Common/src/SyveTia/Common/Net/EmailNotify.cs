using System;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace SyveTia.Common.Net
{
	/// <summary>
	/// Sends a notification mail through an SMTP server with System.Net.Mail. Server is a host name,
	/// optionally followed by ":port" (25 when none is given); the address properties take one
	/// address or several separated by commas or semicolons.
	/// </summary>
	public class EmailNotify
	{
		/// <summary>
		/// The outcome of SendMail; Notify returns it as its exit code, so Ok is 0.
		/// </summary>
		public enum EmailNotifyResult
		{
			Ok = 0,
			Error,
			InvalidTo,
			InvalidFrom,
			AttachmentError,
			NoToSpecified,
			NoFromSpecified,
			NoServerSpecified
		}

		private const int DEFAULT_SMTP_PORT = 25;

		public string Server { get; set; } = string.Empty;
		public string Username { get; set; } = string.Empty;
		public string Password { get; set; } = string.Empty;
		public string ToAddress { get; set; } = string.Empty;
		public string FromAddress { get; set; } = string.Empty;
		public string CcAddress { get; set; } = string.Empty;
		public string BccAddress { get; set; } = string.Empty;
		public string Subject { get; set; } = string.Empty;
		public string Body { get; set; } = string.Empty;
		/// <summary>A file attached to the mail; none when empty.</summary>
		public string AttachmentPath { get; set; } = string.Empty;

		/// <summary>
		/// Checks the settings, builds the message and sends it. Credentials are given to the server
		/// only when Username is set.
		/// </summary>
		public EmailNotifyResult SendMail()
		{
			if (string.IsNullOrEmpty(Server))
			{
				return EmailNotifyResult.NoServerSpecified;
			}
			if (string.IsNullOrEmpty(ToAddress))
			{
				return EmailNotifyResult.NoToSpecified;
			}
			if (string.IsNullOrEmpty(FromAddress))
			{
				return EmailNotifyResult.NoFromSpecified;
			}

			using (MailMessage message = new MailMessage())
			{
				try
				{
					message.From = new MailAddress(FromAddress);
				}
				catch (FormatException)
				{
					return EmailNotifyResult.InvalidFrom;
				}

				try
				{
					AddAddresses(message.To, ToAddress);
					AddAddresses(message.CC, CcAddress);
					AddAddresses(message.Bcc, BccAddress);
				}
				catch (FormatException)
				{
					return EmailNotifyResult.InvalidTo;
				}

				message.Subject = Subject ?? string.Empty;
				message.Body = Body ?? string.Empty;

				if (!string.IsNullOrEmpty(AttachmentPath))
				{
					if (!LongPathIO.FileExists(AttachmentPath))
					{
						return EmailNotifyResult.AttachmentError;
					}
					try
					{
						message.Attachments.Add(new Attachment(LongPathIO.ToLongPath(AttachmentPath)));
					}
					catch (IOException)
					{
						return EmailNotifyResult.AttachmentError;
					}
				}

				string host = Server;
				int port = DEFAULT_SMTP_PORT;
				int colon = Server.LastIndexOf(':');
				if (colon > 0 && int.TryParse(Server.Substring(colon + 1), out int serverPort))
				{
					host = Server.Substring(0, colon);
					port = serverPort;
				}

				using (SmtpClient client = new SmtpClient(host, port))
				{
					if (!string.IsNullOrEmpty(Username))
					{
						client.Credentials = new NetworkCredential(Username, Password);
					}

					try
					{
						client.Send(message);
					}
					catch (SmtpFailedRecipientException)
					{
						return EmailNotifyResult.InvalidTo;
					}
					catch (SmtpException)
					{
						return EmailNotifyResult.Error;
					}
				}
			}

			return EmailNotifyResult.Ok;
		}

		private static void AddAddresses(MailAddressCollection collection, string addresses)
		{
			if (addresses == null)
			{
				return;
			}

			foreach (string address in addresses.Split(',', ';'))
			{
				if (address.Trim().Length > 0)
				{
					collection.Add(new MailAddress(address.Trim()));
				}
			}
		}
	}
}
