// Stand-in for the MailBee mail library (not served): the message classes 004 calls, read and
// written with MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace MailBee.Mime
{
    /// <summary>
    /// An email. A loaded message is written back unchanged until its bodies or attachments are
    /// set; then it is built again from its parts.
    /// </summary>
    public class MailMessage : IDisposable
    {
        private MimeMessage loaded;
        private bool changed;
        private string body_plain_text = "";
        private string body_html_text = "";

        public MailMessage()
        {
            Attachments = new AttachmentCollection(() => changed = true);
        }

        internal MailMessage(MimeMessage message) : this()
        {
            Take(message);
        }

        public EmailAddress From { get; set; } = new EmailAddress();
        public EmailAddressCollection To { get; } = new EmailAddressCollection();
        public EmailAddressCollection Cc { get; } = new EmailAddressCollection();
        public EmailAddressCollection Bcc { get; } = new EmailAddressCollection();
        public string Subject { get; set; } = "";
        public DateTime Date { get; set; } = DateTime.MinValue;
        public string RawHeader { get; private set; } = "";
        public AttachmentCollection Attachments { get; }
        public string Charset { get; set; } = "utf-8";

        /// <summary>The message number on a POP3 server, for messages downloaded from one.</summary>
        public int IndexOnServer { get; internal set; }

        public string BodyPlainText
        {
            get { return body_plain_text; }
            set { body_plain_text = value ?? ""; changed = true; }
        }

        public string BodyHtmlText
        {
            get { return body_html_text; }
            set { body_html_text = value ?? ""; changed = true; }
        }

        public bool MakePlainBodyFromHtmlBody()
        {
            var text = new StringBuilder();
            var tokenizer = new MimeKit.Text.HtmlTokenizer(new StringReader(BodyHtmlText));
            MimeKit.Text.HtmlToken token;
            bool skip = false;
            while (tokenizer.ReadNextToken(out token))
            {
                var tag = token as MimeKit.Text.HtmlTagToken;
                if (tag != null)
                {
                    if (tag.Id == MimeKit.Text.HtmlTagId.Script || tag.Id == MimeKit.Text.HtmlTagId.Style) skip = !tag.IsEndTag;
                    else if (tag.Id == MimeKit.Text.HtmlTagId.Br || (tag.IsEndTag && (tag.Id == MimeKit.Text.HtmlTagId.P || tag.Id == MimeKit.Text.HtmlTagId.Div || tag.Id == MimeKit.Text.HtmlTagId.TR))) text.Append("\r\n");
                }
                else if (!skip && token is MimeKit.Text.HtmlDataToken data)
                {
                    text.Append(System.Net.WebUtility.HtmlDecode(data.Data));
                }
            }
            BodyPlainText = text.ToString();
            return true;
        }

        public bool LoadMessage(string path)
        {
            using (var stream = File.OpenRead(path))
                return LoadMessage(stream);
        }

        public bool LoadMessage(byte[] data)
        {
            return LoadMessage(new MemoryStream(data));
        }

        public bool LoadMessage(Stream stream)
        {
            Take(MimeMessage.Load(stream));
            return true;
        }

        public bool SaveMessage(string path)
        {
            using (var stream = File.Create(path))
                return SaveMessage(stream);
        }

        public bool SaveMessage(Stream stream)
        {
            ToMimeMessage().WriteTo(stream);
            return true;
        }

        internal MimeMessage ToMimeMessage()
        {
            // In this stub only the body and attachment setters mark a loaded message as changed,
            // so setting From, To, Cc, Bcc, Subject or Date alone still returns the loaded message
            // and saves or sends its loaded headers, unlike MailBee, where those edits are written
            // out.
            if (loaded != null && !changed)
                return loaded;

            var message = loaded ?? new MimeMessage();
            message.From.Clear();
            if (!string.IsNullOrEmpty(From.Email)) message.From.Add(From.ToMailbox());
            To.CopyTo(message.To);
            Cc.CopyTo(message.Cc);
            Bcc.CopyTo(message.Bcc);
            message.Subject = Subject;
            if (Date != DateTime.MinValue) message.Date = Date;

            var encoding = Encoding.GetEncoding(Charset);
            var builder = new BodyBuilder();
            if (BodyPlainText.Length > 0) builder.TextBody = BodyPlainText;
            if (BodyHtmlText.Length > 0) builder.HtmlBody = BodyHtmlText;
            foreach (Attachment attachment in Attachments)
                builder.Attachments.Add(attachment.Filename, attachment.GetData());
            message.Body = builder.ToMessageBody();
            foreach (var part in message.BodyParts.OfType<TextPart>().Where(p => !p.IsAttachment))
                part.SetText(encoding, part.Text);
            return message;
        }

        private void Take(MimeMessage message)
        {
            loaded = message;
            From = message.From.Mailboxes.Select(m => new EmailAddress(m)).FirstOrDefault() ?? new EmailAddress();
            To.Take(message.To);
            Cc.Take(message.Cc);
            Bcc.Take(message.Bcc);
            Subject = message.Subject ?? "";
            Date = message.Date == DateTimeOffset.MinValue ? DateTime.MinValue : message.Date.LocalDateTime;
            using (var header = new MemoryStream())
            {
                message.Headers.WriteTo(header);
                RawHeader = Encoding.UTF8.GetString(header.ToArray());
            }
            body_plain_text = message.TextBody ?? "";
            body_html_text = message.HtmlBody ?? "";
            Attachments.Take(message.Attachments);
            changed = false;
        }

        public void Dispose() { }
    }

    /// <summary>The messages whose headers a POP3 server sent.</summary>
    public class MailMessageCollection : List<MailMessage> { }

    /// <summary>One address, as "Name &lt;user@host&gt;" in AsString.</summary>
    public class EmailAddress
    {
        public EmailAddress() { }

        internal EmailAddress(MailboxAddress mailbox)
        {
            DisplayName = mailbox.Name ?? "";
            Email = mailbox.Address ?? "";
        }

        public string DisplayName { get; set; } = "";
        public string Email { get; set; } = "";

        public string AsString
        {
            get { return Email.Length == 0 ? "" : ToMailbox().ToString(); }
            set
            {
                MailboxAddress mailbox;
                if (!string.IsNullOrWhiteSpace(value) && MailboxAddress.TryParse(value, out mailbox))
                {
                    DisplayName = mailbox.Name ?? "";
                    Email = mailbox.Address ?? "";
                }
                else
                {
                    DisplayName = "";
                    Email = value?.Trim() ?? "";
                }
            }
        }

        internal MailboxAddress ToMailbox()
        {
            return new MailboxAddress(DisplayName, Email);
        }
    }

    /// <summary>A list of addresses; AsString reads and writes them comma separated.</summary>
    public class EmailAddressCollection : IEnumerable<EmailAddress>
    {
        private readonly List<EmailAddress> list = new List<EmailAddress>();

        public int Count => list.Count;

        public string AsString
        {
            get { return string.Join(", ", list.Select(a => a.AsString)); }
            set
            {
                list.Clear();
                InternetAddressList parsed;
                if (!string.IsNullOrWhiteSpace(value) && InternetAddressList.TryParse(value.Replace(';', ','), out parsed))
                    Take(parsed, false);
            }
        }

        internal void Take(InternetAddressList addresses, bool clear = true)
        {
            if (clear) list.Clear();
            list.AddRange(addresses.Mailboxes.Select(m => new EmailAddress(m)));
        }

        internal void CopyTo(InternetAddressList addresses)
        {
            addresses.Clear();
            addresses.AddRange(list.Select(a => a.ToMailbox()));
        }

        public IEnumerator<EmailAddress> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>An attached file, kept as its decoded bytes.</summary>
    public class Attachment
    {
        private readonly byte[] data;

        internal Attachment(string filename, byte[] data)
        {
            Filename = filename;
            this.data = data;
        }

        public string Filename { get; }
        public int Size => data.Length;

        /// <summary>Where Save or SaveToFolder last wrote the file.</summary>
        public string SavedAs { get; private set; } = "";

        public byte[] GetData() => (byte[])data.Clone();

        public byte[] GetData(int offset, int count)
        {
            var chunk = new byte[count];
            Buffer.BlockCopy(data, offset, chunk, 0, count);
            return chunk;
        }

        public bool Save(string path, bool overwrite)
        {
            if (!overwrite && File.Exists(path)) return false;
            File.WriteAllBytes(path, data);
            SavedAs = path;
            return true;
        }

        public bool SaveToFolder(string folder, bool overwrite)
        {
            return Save(Path.Combine(folder, Path.GetFileName(Filename)), overwrite);
        }
    }

    public class AttachmentCollection : IEnumerable<Attachment>
    {
        private readonly List<Attachment> list = new List<Attachment>();
        private readonly System.Action changed;

        internal AttachmentCollection(System.Action changed) { this.changed = changed; }

        public int Count => list.Count;

        public Attachment this[int index] => list[index];

        public bool Add(string path)
        {
            list.Add(new Attachment(Path.GetFileName(path), File.ReadAllBytes(path)));
            changed();
            return true;
        }

        internal void Take(IEnumerable<MimeEntity> entities)
        {
            list.Clear();
            foreach (var entity in entities)
            {
                using (var stream = new MemoryStream())
                {
                    var part = entity as MimePart;
                    if (part != null)
                        part.Content.DecodeTo(stream);
                    else
                        ((MessagePart)entity).Message.WriteTo(stream);
                    var name = entity.ContentDisposition?.FileName ?? entity.ContentType.Name ?? (part != null ? "attachment" : "message.eml");
                    list.Add(new Attachment(name, stream.ToArray()));
                }
            }
        }

        public IEnumerator<Attachment> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Named by 004 in an alias only.</summary>
    public class MimePartCollection { }
}
