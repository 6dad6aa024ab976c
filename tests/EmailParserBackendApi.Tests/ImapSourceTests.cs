/*
 * Tests the IMAP source against the live mail server reached through MailServer, with each test
 * working in a new folder of its own. NewSource builds a source for the test user over an
 * unencrypted connection, and each test registers it with Processing.SetItems before checking it.
 * The service's browsing calls are asynchronous: a Begin method returns a task id, and
 * MailServer.Wait polls the matching result getter until the task finishes. The other tests cover
 * what a reset source queues, how login and folder errors appear in the status, and the move,
 * label and delete actions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The IMAP source against the local dovecot, through the service and the actions that use it.</summary>
    public class ImapSourceTests
    {
        public ImapSourceTests() { TestEnvironment.Init(); }

        private static SourceIMAP NewSource(string folder, string password = MailServer.Password)
        {
            // Activator is called with nonPublic set to true, which lets it use a non-public
            // parameterless constructor.
            var source = (SourceIMAP)Activator.CreateInstance(typeof(SourceIMAP), true);
            source.id = Processing.NewId();
            source.name = "imap_test";
            source.server_address = MailServer.Host;
            source.server_port = MailServer.ImapPort;
            // The test server is reached without TLS, which matches the plain connection
            // MailServer uses.
            source.secure_connection = false;
            source.user_name = MailServer.User;
            source.password = password;
            source.inbox_imap_folder = folder;
            return source;
        }

        [Fact]
        public void TheMailboxIsBrowsedThroughTheService()
        {
            string folder = MailServer.NewFolder();
            // A 3000-byte attachment, so the attachment download further down needs three
            // 1024-byte chunks.
            byte[] attachment = Encoding.UTF8.GetBytes(new string('x', 3000));
            MailServer.Append(folder, MailServer.Message("First", "one"));
            MailServer.Append(folder, MailServer.Message("Second", "two"));
            uint third = MailServer.Append(folder, MailServer.Message("Third", "three", "data.txt", attachment));
            var source = NewSource(folder);
            Processing.SetItems(source);
            // The check logs the source in, and its status must say so before the service is used.
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            Assert.Contains("Logged", source.GetStatus());
            var service = new Service();

            int folders = service.BeginTaskGetImapFolders(source.id);
            Assert.Contains(folder, MailServer.Wait(() => service.GetTaskResultGetImapFolders(folders)));

            // With a page size of 2 in the last argument, number counts all 3 emails while uids
            // holds two of them, newest first. The third email appended therefore comes first.
            int task = service.BeginTaskGetEmailUids("", EmailSortOrder.by_date_descending, source.id, 1, 2);
            var page = MailServer.Wait(() => service.GetTaskResultGetEmailUids(task));
            Assert.Equal(3, page.number);
            Assert.Equal(2, page.uids.Count);
            Assert.Equal(third.ToString(), page.uids[0]);

            // The search text cuts the count to the single email whose subject is Second.
            int search = service.BeginTaskGetEmailUids("Second", EmailSortOrder.by_date_ascending, source.id, 1, 10);
            var found = MailServer.Wait(() => service.GetTaskResultGetEmailUids(search));
            Assert.Equal(1, found.number);

            int brief_task = service.BeginTaskGetListOfBriefEmails(source.id, page.uids);
            var briefs = MailServer.Wait(() => service.GetTaskResultGetListOfBriefEmails(brief_task));
            // Briefs come back in the order of the uids passed in, newest first.
            Assert.Equal(new[] { "Third", "Second" }, briefs.Select(b => b.subject));
            Assert.Equal("Ann Buyer", briefs[0].from);

            int email_task = service.BeginTaskGetEmail(source.id, third.ToString());
            var email = MailServer.Wait(() => service.GetTaskResultGetEmail(email_task));
            Assert.Equal("Third", email.fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT));

            var eml = new List<byte>();
            FileChunk chunk;
            // Fetches the raw message 1000 bytes at a time, with the bytes gathered so far as the
            // offset, until total_file_size is reached.
            do
            {
                chunk = service.DownloadEmailFile(third.ToString(), source.id, eml.Count, 1000);
                eml.AddRange(chunk.chunk_byte_array);
            } while (eml.Count < chunk.total_file_size);
            Assert.Equal("Third", MimeKit.MimeMessage.Load(new MemoryStream(eml.ToArray())).Subject);

            // One attachment of 3000 bytes. It is then read in 1024-byte chunks at the offset
            // reached so far, which gives 1024, 1024 and then 952 bytes.
            Assert.Equal(new long[] { 3000 }, service.GetAttachmentsSize(source.id, third.ToString()));
            var data = new List<byte>();
            while (data.Count < 3000)
                data.AddRange(service.DownloadEmailAttachment(source.id, third.ToString(), 0, data.Count, 1024).chunk_byte_array);
            Assert.Equal(attachment, data.ToArray());
        }

        [Fact]
        public void AResetSourceQueuesTheEmailsThatArrivedSinceItsLastCheck()
        {
            string folder = MailServer.NewFolder();
            MailServer.Append(folder, MailServer.Message("Old", "old"));
            var source = NewSource(folder);
            Processing.SetItems(source);
            // This check runs on the source with the Old email already in the folder.
            source.CheckForNewEmailsAndUpdateStatusIfRequired();
            // The first check only notes which emails are there.
            for (int i = 0; i < 100 && LastEmails.GetLastEmailsData(source) == null; i++)
                Thread.Sleep(100);
            Assert.NotNull(LastEmails.GetLastEmailsData(source));
            // Nothing is queued, because Old was present before the first check.
            Assert.Empty(source.GetQueue());

            uint added = MailServer.Append(folder, MailServer.Message("New", "new"));
            var service = new Service();
            // After a reset, the next check compares the folder with the recorded data and queues
            // only the email appended since, by its IMAP uid.
            service.ResetSource(source.id);
            source.CheckForNewEmailsAndUpdateStatusIfRequired();

            Assert.Equal(new List<string> { added.ToString() }, service.GetUidsInProcessingQueue(source.id));
        }

        [Fact]
        public void AWrongPasswordOrAMissingFolderShowsInTheStatus()
        {
            var wrong_password = NewSource("INBOX", "wrong");
            var missing_folder = NewSource("no_such_folder");
            Processing.SetItems(wrong_password, missing_folder);

            // Neither check throws. The failure of each is reported only through the status text.
            wrong_password.CheckForNewEmailsAndUpdateStatusIfRequired();
            missing_folder.CheckForNewEmailsAndUpdateStatusIfRequired();

            Assert.StartsWith("Error checking email source", wrong_password.GetStatus());
            Assert.StartsWith("Error checking email source", missing_folder.GetStatus());
            // Asking the source directly for the uid list with the wrong password does throw.
            Assert.Throws<Exception>(() => wrong_password.GetListOfEmailUids("", EmailSortOrder.none, 1, 10, (p, m) => { }, () => false));
        }

        [Fact]
        public void ActionsMoveLabelAndDeleteTheEmailOnTheServer()
        {
            string folder = MailServer.NewFolder();
            string archive = folder + "_archive";
            uint moved = MailServer.Append(folder, MailServer.Message("Move me", "m"));
            uint deleted = MailServer.Append(folder, MailServer.Message("Delete me", "d"));
            var source = NewSource(folder);
            // move takes every email from the source into a folder named after the test folder
            // with _archive added.
            var move = new ActionMoveEmail { id = Processing.NewId(), name = "move", apply_to_output_from_id = source.id, destination_folder = archive };
            // label follows move, not the source, so it runs only after the move. Its text
            // template resolves ${subject} from the email.
            var label = new ActionEmailLabel { id = Processing.NewId(), name = "label", apply_to_output_from_id = move.id, run_condition = RunCondition.AfterAction, add_label = true, label_text = "Archived ${subject}", label_color = Email.LabelColor.Green };
            Processing.SetItems(source, move, label);
            source.CheckForNewEmailsAndUpdateStatusIfRequired();

            // The email is fetched by uid after the check so that it can be run through the chain
            // directly.
            var email = source.GetEmailFromUid(moved.ToString());
            Processing.Run(email);
            Assert.Equal(new[] { "Move me" }, MailServer.Subjects(archive));
            Assert.Equal("Archived Move me", email.label_text);
            Assert.Equal(Email.LabelColor.Green, email.label_color);

            // The items are now just the source and a deleter, so the second email is only
            // deleted, not moved.
            Processing.SetItems(source, new ActionEmailDeleter { id = Processing.NewId(), name = "delete", apply_to_output_from_id = source.id });
            Processing.Run(source.GetEmailFromUid(deleted.ToString()));
            // The folder ends up empty: the first email was moved out and the second was deleted.
            Assert.Empty(MailServer.Subjects(folder));
        }
    }
}
