/*
 * Describes an email template: address lists as strings, subject, body, encodings, headers,
 * priority, format and attachments. CreateMergedMessage builds one message per record by running
 * each text and address part through MergeHelper with the same field list and index, and returns
 * null on the first cancel. Duplicate copies the template without merging. Attachments live in an
 * internal MailMessage, and both methods add the same Attachment objects to the copy rather than
 * new ones.
 */
using System.Collections.Generic;
using System.Net.Mail;
using System.Collections.Specialized;
using System.Text;



namespace Obretec.MailMerge
{
	public class Message
	{
		private MailPriority priority;
		private List<string> to = new List<string>();
		private List<string> bcc = new List<string>();
		private string body = "";
		private string from = "";
		private string sender = "";
		private List<string> cc = new List<string>();
		private string subject = "";
		private Encoding bodyEncoding;
		private Encoding subjectEncoding;
		private List<string> replyTo = new List<string>();
		private DeliveryNotificationOptions deliveryNotificationOptions;
		private NameValueCollection headers = new NameValueCollection();
		private Encoding headersEncoding;
		/// <summary>
		/// Serves only to hold the Attachments collection.
		/// </summary>
		MailMessage mailMessage = new MailMessage();
		private MailFormat mailFormat;

        /// <summary>
        /// Only this constructor sets Priority explicitly; the others leave the field's default
        /// value.
        /// </summary>
        public Message()
		{
			priority = MailPriority.Normal;
		}

		/// <summary>
		/// The given to list is stored, not copied, so later changes to it appear in To.
		/// </summary>
		public Message(string from, List<string> to)
		{
			this.from = from;
			this.to = to;
		}

		public Message(string from, List<string> to, string subject, string body)
		{
			this.from = from;
			this.to = to;
			this.Subject = subject;
			this.body = body;
		}

		public MailPriority Priority
		{
			get
			{
				return priority;
			}
			set
			{
				priority = value;
			}
		}

		public string From
		{
			get
			{
				return this.from;
			}
			set
			{
				this.from = value;
			}
		}

		public string Sender
		{
			get
			{
				return sender;
			}
			set
			{
				sender = value;
			}
		}

		public List<string> To
		{
			get
			{
				return to;
			}
		}

		public List<string> CC
		{
			get
			{
				return this.cc;
			}
		}

		public List<string> BCC
		{
			get
			{
				return bcc;
			}
		}

		public string Subject
		{
			get
			{
				return subject;
			}
			set
			{
				subject = value;
			}
		}

		public string Body
		{
			get
			{
				return body;
			}
			set
			{
				body = value;
			}
		}

		public Encoding BodyEncoding
		{
			get
			{
				return bodyEncoding;
			}
			set
			{
				bodyEncoding = value;
			}
		}

		public Encoding SubjectEncoding
		{
			get
			{
				return subjectEncoding;
			}
			set
			{
				subjectEncoding = value;
			}
		}

		public List<string> ReplyTo
		{
			get
			{
				return this.replyTo;
			}
		}

		public DeliveryNotificationOptions DeliveryNotificationOptions
		{
			get
			{
				return deliveryNotificationOptions;
			}
			set
			{
				deliveryNotificationOptions = value;
			}
		}

		public NameValueCollection Headers
		{
			get
			{
				return headers;
			}
			set
			{
				headers = value;
			}
		}

		public Encoding HeadersEncoding
		{
			get
			{
				return headersEncoding;
			}
			set
			{
				headersEncoding = value;
			}
		}

		public MailFormat MailFormat
		{
			get
			{
				return mailFormat;
			}
			set
			{
				mailFormat = value;
			}
		}

		public AttachmentCollection Attachments
		{
			get
			{
				return mailMessage.Attachments;
			}
		}

		/// <summary>
		/// Parts are merged in the order BCC, Body, CC, From, ReplyTo, Sender, Subject, To, so
		/// NeedFieldMapping events fire in that order and a cancel leaves later parts unmerged. All
		/// calls share keyValueFormat, so entries added while merging one part are present for the
		/// rest.
		/// </summary>
		internal Message CreateMergedMessage(MailMerge mailMerge, ImmutableKeyToValueList keyValueFormat, int index, out bool cancel)
		{
			Message message = new Message();
			MergeHelper helper = new MergeHelper();
			foreach (System.Net.Mail.Attachment attachment in this.Attachments)
				message.Attachments.Add(attachment);
			message.BCC.AddRange(helper.MergeFieldList(mailMerge, this.BCC, keyValueFormat, index, out cancel));
			// On cancel the partly built message is dropped and null returned; the same check
			// follows every merged part.
			if (cancel)
				return null;
			message.BodyEncoding = this.BodyEncoding;
			message.Body = helper.MergeFields(mailMerge, this.Body, keyValueFormat, index, out cancel);
			if (cancel)
				return null;
			message.CC.AddRange(helper.MergeFieldList(mailMerge, this.CC, keyValueFormat, index, out cancel));
			if (cancel)
				return null;
			// Settings without text are copied unchanged.
			message.DeliveryNotificationOptions = this.DeliveryNotificationOptions;
			message.From = helper.MergeFields(mailMerge, this.From, keyValueFormat, index, out cancel);
			if (cancel)
				return null;
			// NameValueCollection.Add copies every entry of the template's headers into the new
			// collection.
			message.Headers.Add(this.Headers);
			message.HeadersEncoding = this.HeadersEncoding;
			message.MailFormat = this.MailFormat;
			message.Priority = this.Priority;
			message.ReplyTo.AddRange(helper.MergeFieldList(mailMerge, this.ReplyTo, keyValueFormat, index, out cancel));
			if (cancel)
				return null;
			message.Sender = helper.MergeFields(mailMerge, this.Sender, keyValueFormat, index, out cancel);
			if (cancel)
				return null;
			message.Subject = helper.MergeFields(mailMerge, this.Subject, keyValueFormat, index, out cancel);
			if (cancel)
				return null;
			message.To.AddRange(helper.MergeFieldList(mailMerge, this.To, keyValueFormat, index, out cancel));
			if (cancel)
				return null;
			return message;
		}

		/// <summary>
		/// Copies without merging. The address lists get new lists holding the same strings, while
		/// attachments stay shared.
		/// </summary>
		internal Message Duplicate()
		{
			Message message = new Message();
			foreach (System.Net.Mail.Attachment attachment in this.Attachments)
				message.Attachments.Add(attachment);
			message.BCC.AddRange(this.BCC);
			message.BodyEncoding = this.BodyEncoding;
			message.Body = this.Body;
			message.CC.AddRange(this.CC);
			message.DeliveryNotificationOptions = this.DeliveryNotificationOptions;
			message.From = this.From;
			message.Headers.Add(this.Headers);
			message.HeadersEncoding = this.HeadersEncoding;
			message.MailFormat = this.MailFormat;
			message.Priority = this.Priority;
			message.ReplyTo.AddRange(this.ReplyTo);
			message.Sender = this.Sender;
			message.Subject = this.Subject;
			message.To.AddRange(this.To);
			return message;
		}
	}
}
