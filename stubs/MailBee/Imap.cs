// Stand-in for the MailBee mail library (not served): the IMAP client 004 calls, handing on to
// MailKit's ImapClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MailBee.Mime;
using MailBee.Security;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;

namespace MailBee.ImapMail
{
    /// <summary>
    /// Holds two of MailBee's envelope parts only, where MailBee's enum has many more, such as
    /// flags and size; DownloadEnvelopes here fetches the uid whatever parts are asked for.
    /// </summary>
    [Flags]
    public enum EnvelopeParts { None = 0, InternalDate = 1, MailBeeEnvelope = 2 }

    public class Envelope
    {
        public long Uid { get; internal set; }
        public DateTime DateReceived { get; internal set; }
        public DateTime Date { get; internal set; }
        public EmailAddress From { get; internal set; } = new EmailAddress();
        public string Subject { get; internal set; } = "";
    }

    public class EnvelopeCollection : List<Envelope> { }

    /// <summary>Message numbers or, in UidCollection, uids.</summary>
    public class MessageIndexCollection
    {
        protected readonly List<long> items = new List<long>();
        public int Count => items.Count;
        public long[] ToArray() => items.ToArray();
        internal void AddRange(IEnumerable<long> values) { items.AddRange(values); }
    }

    public class UidCollection : MessageIndexCollection { }

    public class Folder
    {
        public string Name { get; internal set; }
    }

    public class FolderCollection : List<Folder> { }

    public static class ImapUtils
    {
        /// <summary>An IMAP quoted string of the text.</summary>
        public static string ToLiteral(string text)
        {
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }

    public class Imap : IDisposable
    {
        private ImapClient client;
        private IMailFolder folder;
        private CancellationTokenSource abort = new CancellationTokenSource();
        private CancellationTokenSource idle_done;
        private Task idle_task;

        public SslStartupMode SslMode { get; set; } = SslStartupMode.Manual;
        public event DataTransferEventHandler DataReceived;

        public bool IsConnected => client != null && client.IsConnected;
        public bool IsLoggedIn => client != null && client.IsAuthenticated;
        public bool IsAborted { get; private set; }
        public bool IsIdle { get; private set; }
        public int MessageCount => folder?.Count ?? 0;

        public bool Connect(string server, int port)
        {
            client = new ImapClient(new ProtocolEvents(this, () => null, () => DataReceived));
            Run(() => client.Connect(server, port, Options(SslMode), abort.Token));
            return true;
        }

        public bool Login(string user_name, string password, AuthenticationMethods methods)
        {
            if (!methods.HasFlag(AuthenticationMethods.SaslPlain) && !methods.HasFlag(AuthenticationMethods.SaslLogin))
            {
                // Only the plain LOGIN command when no SASL method that MailKit would pick is allowed.
                client.AuthenticationMechanisms.Clear();
            }
            Run(() => client.Authenticate(user_name, password, abort.Token));
            return true;
        }

        public bool SelectFolder(string folder_name)
        {
            folder = Run(() => client.GetFolder(folder_name, abort.Token));
            Run(() => folder.Open(FolderAccess.ReadWrite, abort.Token));
            return true;
        }

        public bool Noop()
        {
            Run(() => client.NoOp(abort.Token));
            return true;
        }

        /// <summary>
        /// Only names that parse, case ignored, as one of MailKit's ImapCapabilities flags can be
        /// found here, and any other name gives null; on a match the name itself comes back, not a
        /// value of the extension.
        /// </summary>
        public string GetExtension(string name)
        {
            ImapCapabilities capability;
            return Enum.TryParse(name, true, out capability) && capability != ImapCapabilities.None && client.Capabilities.HasFlag(capability) ? name : null;
        }

        public EnvelopeCollection DownloadEnvelopes(string message_index_set, bool index_is_uid)
        {
            return DownloadEnvelopes(message_index_set, index_is_uid, EnvelopeParts.InternalDate | EnvelopeParts.MailBeeEnvelope, 0);
        }

        /// <summary>
        /// body_preview_size is ignored in this stub, so no body preview is fetched, while MailBee
        /// uses it to download the start of each body.
        /// </summary>
        public EnvelopeCollection DownloadEnvelopes(string message_index_set, bool index_is_uid, EnvelopeParts parts, int body_preview_size)
        {
            var items = MessageSummaryItems.UniqueId;
            if (parts.HasFlag(EnvelopeParts.InternalDate)) items |= MessageSummaryItems.InternalDate;
            if (parts.HasFlag(EnvelopeParts.MailBeeEnvelope)) items |= MessageSummaryItems.Envelope;

            var result = new EnvelopeCollection();
            if (folder.Count == 0) return result;
            IList<IMessageSummary> summaries = index_is_uid
                ? Run(() => folder.Fetch(Uids(message_index_set), items, abort.Token))
                : Run(() => folder.Fetch(Indexes(message_index_set, folder.Count), items, abort.Token));
            foreach (var summary in summaries.OrderBy(s => s.Index))
            {
                var envelope = new Envelope { Uid = summary.UniqueId.Id };
                if (summary.InternalDate.HasValue) envelope.DateReceived = summary.InternalDate.Value.LocalDateTime;
                if (summary.Envelope != null)
                {
                    envelope.Subject = summary.Envelope.Subject ?? "";
                    if (summary.Envelope.Date.HasValue) envelope.Date = summary.Envelope.Date.Value.LocalDateTime;
                    var from = summary.Envelope.From.Mailboxes.FirstOrDefault();
                    if (from != null) envelope.From = new EmailAddress { DisplayName = from.Name ?? "", Email = from.Address ?? "" };
                }
                result.Add(envelope);
            }
            return result;
        }

        public Task<EnvelopeCollection> DownloadEnvelopesAsync(string message_index_set, bool index_is_uid, EnvelopeParts parts, int body_preview_size)
        {
            return Task.Run(() => DownloadEnvelopes(message_index_set, index_is_uid, parts, body_preview_size));
        }

        public MailMessage DownloadEntireMessage(long index, bool index_is_uid)
        {
            var message = index_is_uid
                ? Run(() => folder.GetMessage(new UniqueId((uint)index), abort.Token))
                : Run(() => folder.GetMessage((int)index - 1, abort.Token));
            return new MailMessage(message);
        }

        public MessageIndexCollection Search(bool return_uids, string conditions, string charset)
        {
            var query = (charset != null ? "CHARSET " + charset + " " : "") + (conditions ?? "ALL");
            var found = Run(() => ((ImapFolder)folder).Search(query, abort.Token));
            return Indexes(return_uids, found);
        }

        public Task<MessageIndexCollection> SortedSearchAsync(bool return_uids, string conditions, string charset, string sort_conditions)
        {
            var query = "(" + sort_conditions + ") " + (charset ?? "US-ASCII") + " " + (conditions ?? "ALL");
            return Task.Run(() => Indexes(return_uids, Run(() => ((ImapFolder)folder).Sort(query, abort.Token))));
        }

        public bool CreateFolder(string folder_name)
        {
            var root = client.GetFolder(client.PersonalNamespaces[0]);
            Run(() => root.Create(folder_name, true, abort.Token));
            return true;
        }

        public bool MoveMessages(string message_index_set, bool index_is_uid, string target_folder_name)
        {
            var target = Run(() => client.GetFolder(target_folder_name, abort.Token));
            if (index_is_uid)
                Run(() => folder.MoveTo(Uids(message_index_set), target, abort.Token));
            else
                Run(() => folder.MoveTo(Indexes(message_index_set, folder.Count), target, abort.Token));
            return true;
        }

        public bool DeleteMessages(string message_index_set, bool index_is_uid)
        {
            if (index_is_uid)
                Run(() => folder.AddFlags(Uids(message_index_set), MessageFlags.Deleted, true, abort.Token));
            else
                Run(() => folder.AddFlags(Indexes(message_index_set, folder.Count), MessageFlags.Deleted, true, abort.Token));
            return true;
        }

        public bool Expunge()
        {
            Run(() => folder.Expunge(abort.Token));
            return true;
        }

        public FolderCollection DownloadFolders()
        {
            var result = new FolderCollection();
            foreach (var f in Run(() => client.GetFolders(client.PersonalNamespaces[0], false, abort.Token)))
                result.Add(new Folder { Name = f.FullName });
            return result;
        }

        /// <summary>Starts IDLE on the selected folder; it lasts until StopIdle.</summary>
        public Task<bool> IdleAsync()
        {
            idle_done = new CancellationTokenSource();
            IsIdle = true;
            idle_task = Task.Run(() =>
            {
                try { client.Idle(idle_done.Token, abort.Token); }
                finally { IsIdle = false; }
            });
            return idle_task.ContinueWith(t => !t.IsFaulted);
        }

        public void StopIdle()
        {
            idle_done?.Cancel();
        }

        public bool EndIdle()
        {
            try { idle_task?.Wait(); } catch { }
            return true;
        }

        public bool Disconnect()
        {
            if (client.IsConnected) Run(() => client.Disconnect(true, abort.Token));
            return true;
        }

        /// <summary>Stops the operation in progress and drops the connection.</summary>
        public void Abort()
        {
            IsAborted = true;
            abort.Cancel();
            client?.Dispose();
        }

        public void Dispose()
        {
            client?.Dispose();
        }

        internal static MailKit.Security.SecureSocketOptions Options(SslStartupMode mode)
        {
            switch (mode)
            {
                case SslStartupMode.OnConnect: return MailKit.Security.SecureSocketOptions.SslOnConnect;
                default: return MailKit.Security.SecureSocketOptions.None;
            }
        }

        private static MessageIndexCollection Indexes(bool return_uids, SearchResults found)
        {
            var result = return_uids ? new UidCollection() : new MessageIndexCollection();
            result.AddRange(found.UniqueIds.Select(u => (long)u.Id));
            return result;
        }

        /// <summary>A uid set such as "41,42,45" or "10:*".</summary>
        private static IList<UniqueId> Uids(string set)
        {
            var uids = new UniqueIdSet(SortOrder.Ascending);
            foreach (var range in set.Split(','))
            {
                var ends = range.Split(':');
                uint first = uint.Parse(ends[0]);
                uint last = ends.Length == 1 ? first : ends[1] == "*" ? uint.MaxValue : uint.Parse(ends[1]);
                uids.AddRange(new UniqueIdRange(new UniqueId(first), new UniqueId(last)));
            }
            return uids;
        }

        /// <summary>A message number set such as "1:*", as MailKit's 0-based indexes.</summary>
        private static IList<int> Indexes(string set, int count)
        {
            var indexes = new List<int>();
            foreach (var range in set.Split(','))
            {
                var ends = range.Split(':');
                int first = ends[0] == "*" ? count : int.Parse(ends[0]);
                int last = ends.Length == 1 ? first : ends[1] == "*" ? count : int.Parse(ends[1]);
                for (int i = first; i <= Math.Min(last, count); i++) indexes.Add(i - 1);
            }
            return indexes;
        }

        private static void Run(System.Action action)
        {
            Run(() => { action(); return 0; });
        }

        /// <summary>A NO or BAD answer comes back as MailBee's negative response exception.</summary>
        private static T Run<T>(Func<T> call)
        {
            // Only MailKit's ImapCommandException is turned into a MailBee exception here; socket,
            // protocol and cancellation errors pass through as MailKit or .NET types, while
            // MailBee raises its own MailBeeException types for them.
            try
            {
                return call();
            }
            catch (ImapCommandException e)
            {
                throw new MailBeeImapNegativeResponseException(e.Message + " " + e.ResponseText, e);
            }
        }
    }
}
