/*
 * Presents a file system folder as an email source, where each file at the top level of the folder
 * is one item and its uid is the file's full path. Listing filters files by a name pattern, sorts
 * them and pages them. The email readers parse .msg files with MsgConvert and .eml files with
 * LoadMessage, and wrap any other file in a placeholder message that carries the file as an
 * attachment. A watcher, built lazily by the periodic status check, reacts to created files in two
 * ways: it restarts a one-second timer, and it starts a background task that waits for the file
 * size to settle and then enqueues the file. Both paths send list-changed events. The watcher can
 * be disposed on error or on reset, or handed over to a replacement instance when settings change.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Timers;
using System.Net;
using System.Threading.Tasks;
using System.Threading;
using System.Xml.Serialization;
using MailBee.Mime;
using MailBee.Outlook;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Sources
{
    /// <summary>
    /// The watcher and timer are excluded from every serializer used here, so after deserialization
    /// they are rebuilt by the null checks in the status check rather than carried over.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SourceFileSystemFolder : Source
    {

        /// <summary>
        /// Directory that is listed and watched, top level only; the empty default is rejected by
        /// the essential-parameters check.
        /// </summary>
        [DataMember] public string folder_path { get; set; } = "";

        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        System.Timers.Timer timer = new System.Timers.Timer();

        [NonSerialized]
        [XmlIgnore]
        [IgnoreDataMember]
        FileSystemWatcher fileSystemWatcher;

        public SourceFileSystemFolder()
        {
            // With AutoReset off, each Start yields at most one Elapsed, which is what makes the
            // Stop/Start restart act as a debounce.
            timer.AutoReset = false;
            timer.Interval = 1000;
            timer.Elapsed += Timer_Elapsed;
        }

        /// <summary>
        /// Called repeatedly by the base class. It creates only the missing pieces, and shows
        /// "Initializing..." only while one of them is missing. If the watcher constructor throws,
        /// for example on a folder that does not exist, the watcher stays null, the error is shown
        /// and counted, and the next call tries again.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {
                if (fileSystemWatcher == null || timer == null)
                {
                    SetStatus("Initializing...");
                }

                if (fileSystemWatcher == null)
                {
                    fileSystemWatcher = new FileSystemWatcher(folder_path, "*");
                    fileSystemWatcher.EnableRaisingEvents = true;
                    // Changed and Created share one handler, which ignores every change type
                    // except Created.
                    fileSystemWatcher.Changed += FileSystemWatcher_Changed;
                    fileSystemWatcher.Created += FileSystemWatcher_Changed;
                    fileSystemWatcher.Error += FileSystemWatcher_Error;
                    fileSystemWatcher.Deleted += FileSystemWatcher_Deleted;
                }

                if (timer == null)
                {
                    timer = new System.Timers.Timer();
                    timer.AutoReset = false;
                    timer.Interval = 1000;
                    timer.Elapsed += Timer_Elapsed;
                }

                SetStatus("Logged in. Watching folder for new files. Email source enabled.");
            }
            catch (Exception e)
            {
                SetStatus("Error initializing file system folder: " + e.Message);
                consecutive_check_for_new_email_errors++;

            }

        }

        /// <summary>
        /// Disposes and drops the failed watcher; the next status check then recreates it on the
        /// same folder. Exceptions from Dispose are swallowed.
        /// </summary>
        private void FileSystemWatcher_Error(object sender, ErrorEventArgs e)
        {
            try
            {
                fileSystemWatcher.Dispose();
                fileSystemWatcher = null;
            }
            catch { }

        }

        /// <summary>
        /// Deletions send a list-changed event at once, without going through the debounce timer.
        /// </summary>
        private void FileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            try
            {
                OutputHandler.SendEvent(new Event
                {
                    ep_item_id = id,
                    event_type = EventType.inbox_email_list_changed
                });
            }
            catch { }
        }

        /// <summary>
        /// The uid is a full file path, and the file extension, compared without regard to case,
        /// picks the parser. Any exception is rethrown to the caller.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)

        {
            try
            {
                FileInfo fileInfo = new FileInfo(uid);
                if (fileInfo.Extension.Equals(".msg", StringComparison.OrdinalIgnoreCase))
                {
                    MsgConvert msgConvert = new MsgConvert();
                    MailMessage mailMessage = msgConvert.MsgToMailMessage(fileInfo.FullName);
                    Email email = new Email( mailMessage, uid, this);
                    return email;
                }
                else if (fileInfo.Extension.Equals(".eml", StringComparison.OrdinalIgnoreCase))
                {
                    MailMessage mail = new MailMessage();
                    bool successful = mail.LoadMessage(fileInfo.FullName);
                    Email email = new Email(mail, uid, this);
                    return email;
                }
                else
                {
                    // A file that is not an email becomes a synthetic message: its name is the
                    // subject, the file itself is attached, and its last write time is used as the
                    // date.
                    MailMessage mailMessage = new MailMessage();
                    mailMessage.Subject = fileInfo.Name;
                    mailMessage.Attachments.Add(fileInfo.FullName);
                    // The file name is HTML-encoded so that characters such as < in the name are
                    // displayed literally.
                    mailMessage.BodyHtmlText = "<large><b>" + WebUtility.HtmlEncode(fileInfo.Name) + "</large></b><br/><br/>(The file is not an email and could not be displayed. Clicking reply will open the email application. The file will not be attached.)";
                    mailMessage.Date = fileInfo.LastWriteTime;
                    Email email = new Email(mailMessage, uid, this);
                    return email;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rejects a path that is null, empty or only whitespace.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            if (folder_path == null || string.IsNullOrWhiteSpace(folder_path))
            {
                throw new Exception("Folder path must not be null.");
            }
        }

        /// <summary>
        /// Replaces null with an empty string so later string calls do not throw; an empty path
        /// still fails the essential-parameters check.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (folder_path == null)
                folder_path = "";
        }

        /// <summary>
        /// Only the watcher is released; the timer is kept, and the next status check builds a new
        /// watcher.
        /// </summary>
        protected override void ResetSpecific()
        {
            if (fileSystemWatcher != null)
            {
                fileSystemWatcher.Dispose();
                fileSystemWatcher = null;
            }
        }

        /// <summary>
        /// Receives the source this one replaces. Nothing is taken over when the types differ or
        /// when the old source has no watcher.
        /// </summary>
        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            if (GetType() != old_email_source.GetType())
                return;

            SourceFileSystemFolder old_source = (SourceFileSystemFolder)old_email_source;
            if (old_source.fileSystemWatcher == null)
                return;

            // A watcher of another folder is released, so this instance builds its own.
            if (old_source.folder_path != folder_path)
            {
                old_source.ResetSpecific();
                return;
            }

            // Hands over the live watcher so a settings change does not miss files. Its handlers
            // are moved to this instance and the old instance lets go of it.
            FileSystemWatcher watcher = old_source.fileSystemWatcher;
            old_source.fileSystemWatcher = null;
            // The old instance's handlers are removed before this instance's are added, so each
            // event reaches only one instance.
            watcher.Changed -= old_source.FileSystemWatcher_Changed;
            watcher.Created -= old_source.FileSystemWatcher_Changed;
            watcher.Error -= old_source.FileSystemWatcher_Error;
            watcher.Deleted -= old_source.FileSystemWatcher_Deleted;
            watcher.Changed += FileSystemWatcher_Changed;
            watcher.Created += FileSystemWatcher_Changed;
            watcher.Error += FileSystemWatcher_Error;
            watcher.Deleted += FileSystemWatcher_Deleted;
            fileSystemWatcher = watcher;
        }

        /// <summary>
        /// Runs once, one second after the last Start; see the restart in the Changed handler.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            ulong function_id = OutputHandler.SendEvent(new Event
            {
                ep_item_id = id,
                event_type = EventType.inbox_email_list_changed
            });
        }

        /// <summary>
        /// Returns one page of file paths together with the total number of matching files.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(
                    string search_query,
                    EmailSortOrder sort_order,
                                int page_number,
                                int emails_per_page,
                                ReportProgressFunc report_progress_func,
                                IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(folder_path);
                List<FileInfo> files;

                // A query that contains * is used as the pattern as given; any other query becomes
                // a substring match, e.g. "inv" turns into "*inv*", which matches
                // "my_invoice.pdf".
                if (string.IsNullOrEmpty(search_query))
                    files = di.GetFiles().ToList();
                else if (search_query.Contains("*"))
                    files = di.GetFiles(search_query, SearchOption.TopDirectoryOnly).ToList();
                else
                    files = di.GetFiles("*"+search_query+"*", SearchOption.TopDirectoryOnly).ToList();


                switch (sort_order)
                {
                    case EmailSortOrder.by_date_ascending:
                        files = files.OrderBy(x => x.LastWriteTime).ToList();
                        break;
                    case EmailSortOrder.by_date_descending:
                        files = files.OrderByDescending(x => x.LastWriteTime).ToList();
                        break;
                    // Files have no sender, so the sender sort orders sort by file name instead.
                    case EmailSortOrder.by_sender_address_ascending:
                        files = files.OrderBy(x => x.Name).ToList();
                        break;
                    case EmailSortOrder.by_sender_address_descending:
                        files = files.OrderByDescending(x => x.Name).ToList();
                        break;
                    case EmailSortOrder.none:
                        break;

                }

                // Pages start at 1. For example, page 3 with 20 per page skips 40 files and takes
                // the next 20. A page number of 0 gives a negative skip, which LINQ's Skip treats
                // as 0.
                int records_to_skip = (page_number - 1) * emails_per_page;

                return new Tuple<List<string>, int>(files.Skip(records_to_skip).Take(emails_per_page).Select(x => x.FullName).ToList(), files.Count());
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Builds one summary per uid, in the order the uids are given.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                List<BriefEmail> list = new List<BriefEmail>();

                foreach (string uid in uids)
                {
                    FileInfo fileInfo = new FileInfo(uid);

                    // A file that fails to load is skipped by the empty catch, so the returned
                    // list can be shorter than uids.
                    try
                    {
                        if (fileInfo.Extension.Equals(".msg", StringComparison.OrdinalIgnoreCase))
                        {
                            MsgConvert msgConvert = new MsgConvert();
                            MailMessage mailMessage = msgConvert.MsgToMailMessage(fileInfo.FullName);
                            string from;
                            // Uses the sender's display name, or the bare address when the display
                            // name is blank.
                            if (!string.IsNullOrWhiteSpace(mailMessage.From.DisplayName))
                                from = mailMessage.From.DisplayName;
                            else
                                from = mailMessage.From.Email;

                            // The date comes from the file's last write time, not from the message
                            // header, so dates match the date sort used in listing.
                            list.Add(new BriefEmail { email_source_id = id, from = from, sent_date_time = fileInfo.LastWriteTime, subject = mailMessage.Subject, uid = uid });
                        }

                        else if (fileInfo.Extension.Equals(".eml", StringComparison.OrdinalIgnoreCase))
                        {
                            MailMessage mailMessage = new MailMessage();
                            mailMessage.LoadMessage(fileInfo.FullName);

                            string from;
                            if (!string.IsNullOrWhiteSpace(mailMessage.From.DisplayName))
                                from = mailMessage.From.DisplayName;
                            else
                                from = mailMessage.From.Email;

                            list.Add(new BriefEmail { email_source_id = id, from = from, sent_date_time = fileInfo.LastWriteTime, subject = mailMessage.Subject, uid = uid });
                        }

                        else
                        {
                            // Files that are not emails get empty sender and recipient fields, and
                            // the file name as the subject.
                            list.Add(new BriefEmail() { email_source_id = id,
                                                          from = "",
                                                         to = "",
                                                        sent_date_time = fileInfo.LastWriteTime,
                                                        subject = fileInfo.Name,
                                                        uid = uid
                            });
                        }

                    }
                    catch
                    { }

                }

                return list;
            }
            catch
            {
                throw;
            }
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            // Returns 0 whatever the arguments are.
            return 0;
        }

        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet
            {
                searching = true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// The uid is the file path; a missing file throws before any delete is attempted.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            if (!File.Exists(email_uid))
                throw new Exception("File not found.");

            File.Delete(email_uid);
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {

            // The folder name is used directly as a directory path, and the directory is created
            // when it is absent.
            if (!Directory.Exists(label_or_folder_name))
            {
                OutputHandler.SendMessage("Creating folder: " + label_or_folder_name);
                DirectoryInfo dir = System.IO.Directory.CreateDirectory(label_or_folder_name);
            }

            // The file name is read from the email's "filename" field and kept unchanged in the
            // target. For example, folder C:\in, filename a.eml and target D:\done move
            // C:\in\a.eml to D:\done\a.eml.
            string source = folder_path + @"\" + email_being_moved.fields.GetValue("filename");

            if (!File.Exists(source))
                throw new Exception("File " + source + " does not exist.");

            OutputHandler.SendMessage("Moving file to: " + label_or_folder_name);

            System.IO.File.Move(source, label_or_folder_name + @"\" + email_being_moved.fields.GetValue("filename"));


        }

        /// <summary>
        /// Only creations are handled; a plain Changed event returns immediately.
        /// </summary>
        private void FileSystemWatcher_Changed(object source, FileSystemEventArgs e)
        {
            if (e.ChangeType != WatcherChangeTypes.Created)
            {
                return;
            }

            // Stop then Start restarts the one-second countdown. A burst of creations therefore
            // ends in a single list-changed event, sent one second after the last file appears.
            // A deserialized instance has no timer until its next check creates one.
            timer?.Stop();
            timer?.Start();

            // The size polling runs on a thread-pool task so that the watcher's event thread is
            // not blocked by the sleeps.
            Task.Run(() =>
            {
                try
                {
                    // Wait till upstreaming has stopped
                    long last_size = new FileInfo(e.FullPath).Length;
                    long current_size = 0;
                    bool upstreaming = false;
                    List<string> uids = new List<string>() { e.FullPath };

                    int LOOPING_DETECTION_SECONDS = 1;
                    TimeSpan LOOPING_DETECTION_DURATION = new TimeSpan(1, 0, 0);
                    TimeSpan run_duration = new TimeSpan(0, 0, 0);
                    DateTime last_check = System.DateTime.Now;

                    // Polls once per second and stops as soon as two readings match. For example,
                    // readings of 100, 250 and 250 bytes end the loop after the second sleep.
                    do
                    {
                        Thread.Sleep(LOOPING_DETECTION_SECONDS * 1000);

                        // check that files have stopped upstreaming

                        current_size = new FileInfo(e.FullPath).Length;

                        if (current_size != last_size)
                        {
                            last_size = current_size;
                            upstreaming = true;
                        }
                        else
                            upstreaming = false;

                        if (upstreaming == false)
                            break;

                        // last_check is set only once, so this measures the total time spent
                        // waiting; after an hour of continuous growth the loop stops and the file
                        // is enqueued anyway.
                        run_duration = System.DateTime.Now - last_check;
                    }
                    while (run_duration < LOOPING_DETECTION_DURATION);

                    // Enqueues just this file and then announces the change. If the file vanishes
                    // while waiting, the exception from reading its length is swallowed and
                    // nothing is enqueued.
                    EnqueueEmail(uids);

                    OutputHandler.SendEvent(new Event
                    {
                        ep_item_id = id,
                        event_type = EventType.inbox_email_list_changed
                    });


                }
                catch { }

            });

        }

        /// <summary>
        /// Returns without doing anything, whatever file name is given.
        /// </summary>
        public override void EnqueueEmailsSince(string file_name)
        {
            return;
        }
    }
}
