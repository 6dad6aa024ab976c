/*
 * Tests the POP3 source against the mail user's inbox, and the source that watches a folder for
 * .eml files. POP3 sees only the inbox, so POP tests first empty it over IMAP. They then check
 * what a reset queues, browsing through the service, deleting, the status after a bad login, and
 * fetching by uid after a delete. Folder tests write an .eml into a watched folder, poll about 10
 * seconds for it to be queued, and check that the uid is the file path, that a parser runs on the
 * email, and that a source pointed at a new folder ignores the old one.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;
using MailKit;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The POP3 source against the local dovecot and the folder-of-.eml-files source.</summary>
    public class PopAndFolderSourceTests
    {
        public PopAndFolderSourceTests() { TestEnvironment.Init(); }

        private static void EmptyInbox()
        {
            using (var client = MailServer.Connect())
            {
                client.Inbox.Open(FolderAccess.ReadWrite);
                // An empty inbox is skipped, since there is nothing to flag.
                if (client.Inbox.Count > 0)
                {
                    // Flags every message, indexes 0 to Count-1, as deleted without asking for
                    // flag updates, and Expunge then removes them.
                    client.Inbox.AddFlags(Enumerable.Range(0, client.Inbox.Count).ToList(), MessageFlags.Deleted, true);
                    client.Inbox.Expunge();
                }
            }
        }

        [Fact]
        public void ThePopSourceQueuesNewEmailsAndBrowsesThem()
        {
            EmptyInbox();
            MailServer.Append("INBOX", MailServer.Message("Pop old", "old"));
            var source = new SourcePOP { id = Processing.NewId(), name = "pop_test", server_address = MailServer.Host, server_port = MailServer.Pop3Port, secure_connection = false, user_name = MailServer.User, password = MailServer.Password };
            Processing.SetItems(source);

            // The first check takes the emails there as seen. A POP3 session sees no email that
            // arrives after its login, so the source is reset and logs in again, queuing the new one.
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            Assert.Contains("Logged", source.GetStatus());
            Assert.Empty(source.GetQueue());
            MailServer.Append("INBOX", MailServer.Message("Pop new", "new"));
            var service = new Service();
            service.ResetSource(source.id);
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            // Single fails unless exactly one email, the new one, is queued.
            string uid = source.GetQueue().Single();

            Assert.Equal("Pop new", source.GetEmailFromUid(uid).fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT));
            int task = service.BeginTaskGetEmailUids("", EmailSortOrder.none, source.id, 1, 10);
            var page = MailServer.Wait(() => service.GetTaskResultGetEmailUids(task));
            // Even with EmailSortOrder.none the list starts with the newest email, which is the
            // one just queued.
            Assert.Equal(uid, page.uids[0]);
            int brief_task = service.BeginTaskGetListOfBriefEmails(source.id, page.uids);
            // The page also holds Pop old, so the briefs are filtered to the queued uid.
            Assert.Equal(new[] { "Pop new" }, MailServer.Wait(() => service.GetTaskResultGetListOfBriefEmails(brief_task)).Where(b => b.uid == uid).Select(b => b.subject));

            source.DeleteEmail(uid);
            // Deleting through the source removes the email from the server, so only Pop old
            // remains.
            Assert.Equal(new[] { "Pop old" }, MailServer.Subjects("INBOX"));

            var wrong = new SourcePOP { id = Processing.NewId(), name = "pop_wrong", server_address = MailServer.Host, server_port = MailServer.Pop3Port, secure_connection = false, user_name = MailServer.User, password = "wrong" };
            Processing.SetItems(wrong);
            wrong.CheckForNewEmailsAndUpdateStatusIfRequired();
            // A POP login failure appears in the status starting with ERROR: .
            Assert.StartsWith("ERROR: ", wrong.GetStatus());
        }

        [Fact]
        public void AfterADeleteThePopSourceFetchesTheRightEmail()
        {
            EmptyInbox();
            foreach (string subject in new[] { "Pop A", "Pop B", "Pop C" })
                MailServer.Append("INBOX", MailServer.Message(subject, subject));
            var source = new SourcePOP { id = Processing.NewId(), name = "pop_delete", server_address = MailServer.Host, server_port = MailServer.Pop3Port, secure_connection = false, user_name = MailServer.User, password = MailServer.Password };
            Processing.SetItems(source);
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            var service = new Service();
            int task = service.BeginTaskGetEmailUids("", EmailSortOrder.none, source.id, 1, 10);
            var uids = MailServer.Wait(() => service.GetTaskResultGetEmailUids(task)).uids;

            // The list starts with the newest email.
            source.DeleteEmail(uids[2]);

            // uids[0] is Pop C, and it must still fetch Pop C after Pop A has been deleted.
            Assert.Equal("Pop C", source.GetEmailFromUid(uids[0]).fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT));
        }

        [Fact]
        public void ANewFileInTheFolderIsQueuedAndProcessed()
        {
            string folder = TestEnvironment.NewFolder();
            var source = new SourceFileSystemFolder { id = Processing.NewId(), name = "drop", folder_path = folder };
            // The parser takes emails from the drop source, and its regex field reads the invoice
            // digits from the plain-text body.
            var parser = new Parser { id = Processing.NewId(), name = "p", applied_to_emails_from_emailsource_or_filter_id = source.id };
            var invoice = new FieldRegExp { id = Processing.NewId(), name = "invoice", belongs_to_the_parser_id = parser.id, get_field_from = Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT, expression = @"Invoice (?<invoice>\d+)" };
            Processing.SetItems(source, parser, invoice);
            // The check starts watching the folder, as the status then reports.
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            Assert.Contains("Watching folder", source.GetStatus());

            string file = Path.Combine(folder, "order.eml");
            File.WriteAllText(file, Processing.SampleEml);
            // The file is picked up in the background, so the queue is polled up to 100 times at
            // 100 ms.
            for (int i = 0; i < 100 && !source.IsThereAnyEmailsInTheQueue(); i++)
                Thread.Sleep(100);
            string uid = source.DequeueEmail();
            // A folder source uses the file's full path as the email uid.
            Assert.Equal(file, uid);

            var email = source.GetEmailFromUid(uid);
            // Fetching the email puts it in the cache under the source id and the uid.
            Assert.True(EmailCache.IsCached(source.id, uid));
            Processing.Run(email);
            // 12345 comes from the sample body through the parser's field.
            Assert.Equal("12345", email.fields.GetValue("invoice"));
        }

        [Fact]
        public void AFolderSourceMovedToAnotherFolderWatchesOnlyTheNewOne()
        {
            string old_folder = TestEnvironment.NewFolder(), new_folder = TestEnvironment.NewFolder();
            var source = new SourceFileSystemFolder { id = Processing.NewId(), name = "drop", folder_path = old_folder };
            Processing.SetItems(source);
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            // A new object with the same id takes the place of the stored source, and it is
            // checked so that it starts watching new_folder.
            var moved = new SourceFileSystemFolder { id = source.id, name = "drop", folder_path = new_folder };
            new Service().ReplaceItems(new System.Collections.Generic.List<Item> { moved });
            moved.CheckForNewEmailsAndUpdateStatusIfRequired();

            string file = Path.Combine(new_folder, "order.eml");
            File.WriteAllText(file, Processing.SampleEml);
            for (int i = 0; i < 100 && !moved.IsThereAnyEmailsInTheQueue(); i++)
                Thread.Sleep(100);
            Assert.Equal(file, moved.DequeueEmail());

            File.WriteAllText(Path.Combine(old_folder, "other.eml"), Processing.SampleEml);
            // Waits 3 seconds so that any watcher left on the old folder has time to act before
            // the queue is checked.
            Thread.Sleep(3000);
            Assert.False(moved.IsThereAnyEmailsInTheQueue());
        }
    }
}
