/*
 * Treats a local folder as a mailbox in which each file is one email and the file's full path is
 * its uid. Listing filters file names with a wildcard pattern, sorts them by last write time or
 * name, and returns one page of 25 paths with the total count. Those paths are then read back as
 * brief summaries or full messages: .msg files go through MsgConvert, .eml files are loaded
 * directly, and any other file is wrapped as the attachment of a made-up message. A
 * FileSystemWatcher, started lazily by the periodic new-email check, enqueues each newly created
 * file, and is dropped on error or reset so that the next check rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

using EmailParserBackend.Static;

using MailBee.Mime;
using MailBee.Outlook;

namespace EmailParserBackend.EmailSources
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EmailSourceFileSystemFolder : EmailSource
    {
        #region essential properties

        /// <summary>
        /// Serialized with the source; must be non-blank to pass the essential-parameter check, and
        /// is reset to "" when found null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string folder_path { get; set; } = "";

        /// <summary>
        /// Excluded from every serialization path because a live watcher cannot be persisted; null
        /// means no watcher is running, and the next new-email check will create one.
        /// </summary>
        [System.NonSerialized]
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        private System.IO.FileSystemWatcher file_watcher;

        #endregion

        #region constructors

        public EmailSourceFileSystemFolder()
        {
        }

        #endregion

        #region public virtual functions that are overriden

        /// <summary>
        /// Existing files are never scanned here; only arrivals after the watcher starts are picked
        /// up. Once the watcher exists, further calls do nothing. If the constructor throws (for
        /// example, because the folder is missing), file_watcher stays null, so the next call
        /// retries and the error counter keeps growing.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {
                if (file_watcher == null)
                {
                    SetStatus("Starting file system watcher, for the arrival of new emails...");

                    //remember this address comes from settings
                    file_watcher = new System.IO.FileSystemWatcher(folder_path, "*");
                    file_watcher.EnableRaisingEvents = true;
                    file_watcher.Changed += file_watcher_created_new_file;
                    file_watcher.Created += file_watcher_created_new_file;
                    file_watcher.Error += file_watcher_error;

                    SetStatus("File system watcher, for the arrival of new emails, started.");
                }
            }
            catch (Exception e)
            {
                SetStatus("Error: " + e.Message);
                consecutive_check_for_new_email_errors++;
            }
        }

        /// <summary>
        /// A function that is called, in certain instances, when something goes wrong in a file watcher.
        /// </summary>
        /// <param name="sender">The object that called this function.</param>
        /// <param name="e">The error information.</param>
        private void file_watcher_error(object sender, ErrorEventArgs e)
        {
            // Dropping the watcher here lets the next
            // CheckForNewEmailsAndUpdateStatusIfRequiredSpecific call build a fresh one; any
            // exception while disposing is swallowed.
            try
            {
                file_watcher.Dispose();
                file_watcher = null;
            }
            catch { }
        }

        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                // The uid is expected to be a full file path, as produced by
                // GetListOfEmailUidsSpecific or the watcher handler. The extension checks ignore
                // case, so "Mail.MSG" takes the msg branch.
                System.IO.FileInfo file_info = new System.IO.FileInfo(uid);

                if (file_info.Extension.Equals(".msg", StringComparison.OrdinalIgnoreCase))
                {
                    //convert this msg file into an email
                    MsgConvert converter = new MsgConvert();
                    MailMessage message = converter.MsgToMailMessage(file_info.FullName);
                    return new Email(message, uid, this);
                }
                else if (file_info.Extension.Equals(".eml", StringComparison.OrdinalIgnoreCase))
                {
                    //load this EML file
                    MailMessage mail_message = new MailMessage();
                    mail_message.LoadMessage(file_info.FullName);
                    return new Email(mail_message, uid, this);
                }
                else
                {
                    //it's not one of the known email types, so make a mail message
                    //that contains contents that are transparent about what we got

                    MailMessage mail_message = new MailMessage();

                    // The file itself becomes the attachment, its name becomes the subject and its
                    // last write time becomes the date. HtmlEncode makes a name such as "a<b>.txt"
                    // show as literal text in the body instead of being read as markup.
                    bool success = mail_message.Attachments.Add(file_info.FullName);

                    mail_message.Subject = file_info.Name;
                    mail_message.BodyHtmlText = "A file, with the original filename <b>" + WebUtility.HtmlEncode(file_info.Name) + "</b>, is attached to this email.";
                    mail_message.Date = file_info.LastWriteTime;

                    return new Email(mail_message, uid, this);
                }
            }
            catch
            {
                throw;
            }
        }

        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // Null is tested first so the regex is never run on a null name.
            if (name == null || !(new Regex(GlobalStaticConstants.email_source_name_regex).IsMatch(name)))
            {
                throw new Exception("You have not specified a valid name for this email source.");
            }

            // A whitespace-only path such as "   " is rejected as well as an empty one.
            if (folder_path == null || String.IsNullOrWhiteSpace(folder_path))
            {
                throw new Exception("You have not specified a folder to potentially monitor for the arrival of new emails, and to potentially list the contents of.");
            }
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            //fix up any nulls that can be harmful afterwards
            if (folder_path == null) { folder_path = ""; }
        }

        /// <summary>
        /// Disposes the running watcher and forgets it; the next new-email check starts a new one.
        /// </summary>
        protected override void ResetSpecific()
        {
            //prevent this being serialized... it can't be serialized...
            //so set it to null
            file_watcher?.Dispose();
            file_watcher = null;
        }

        /// <summary>
        /// Moves ownership of a running watcher from the replaced source to this one, so the folder
        /// is not re-watched from scratch. Sources of another type are ignored.
        /// </summary>
        protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source)
        {
            if (GetType() != old_email_source.GetType())
            {
                return;
            }

            EmailSourceFileSystemFolder old_folder_source = (EmailSourceFileSystemFolder)old_email_source;
            file_watcher = old_folder_source.file_watcher;
            // Clearing the old reference means a later reset of the old source cannot dispose the
            // watcher that this source now uses.
            old_folder_source.file_watcher = null;

            if (file_watcher != null)
            {
                // The handlers are rebound so that events reach this instance's EnqueueEmail
                // rather than the old instance's.
                file_watcher.Changed -= old_folder_source.file_watcher_created_new_file;
                file_watcher.Created -= old_folder_source.file_watcher_created_new_file;
                file_watcher.Error -= old_folder_source.file_watcher_error;
                file_watcher.Changed += file_watcher_created_new_file;
                file_watcher.Created += file_watcher_created_new_file;
                file_watcher.Error += file_watcher_error;
            }
        }

        /// <summary>
        /// Only the folder's top level is searched. A query that already contains "*" is used as
        /// the pattern as given; otherwise it is wrapped, so "invoice" becomes "*invoice*".
        /// </summary>
        public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, Service.EmailSortOrder sort_order, long page_number)
        {
            try
            {
                System.IO.DirectoryInfo folder_info = new System.IO.DirectoryInfo(folder_path);
                List<System.IO.FileInfo> emails;

                //search in the current folder only
                if (String.IsNullOrEmpty(search_query))
                {
                    emails = folder_info.GetFiles().ToList();
                }
                else
                {
                    if (search_query.Contains("*"))
                    {
                        emails = folder_info.GetFiles(search_query, System.IO.SearchOption.TopDirectoryOnly).ToList();
                    }
                    else
                    {
                        emails = folder_info.GetFiles("*" + search_query + "*", System.IO.SearchOption.TopDirectoryOnly).ToList();
                    }
                }

                //sort them appropriately
                switch (sort_order)
                {
                    case Service.EmailSortOrder.by_date_ascending:
                        emails = emails.OrderBy(a => a.LastWriteTime).ToList(); break;
                    case Service.EmailSortOrder.by_date_descending:
                        emails = emails.OrderByDescending(a => a.LastWriteTime).ToList(); break;
                    // Files have no sender, so both sender orders sort by file name. Sort orders
                    // not listed keep the order GetFiles returned.
                    case Service.EmailSortOrder.by_sender_address_ascending:
                        emails = emails.OrderBy(a => a.Name).ToList(); break;
                    case Service.EmailSortOrder.by_sender_address_descending:
                        emails = emails.OrderByDescending(a => a.Name).ToList(); break;
                }

                // page_number is 1-based: page 3 skips 50 files and takes files 51 to 75. A page
                // of 0 gives a skip of -25, which Skip treats as 0, so the first page is returned.
                int numbers_to_skip = (int)(page_number - 1) * 25;

                // The second item is the count of all matching files before paging, not the size
                // of this page.
                return new Tuple<List<string>, long>
                (
                    emails.Skip(numbers_to_skip).Take(25).Select(a => a.FullName).ToList(),
                    emails.Count()
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one summary per readable uid. Any uid that fails to load is silently left out, so
        /// the result can be shorter than the input and lose its one-to-one match with it.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            try
            {
                List<BriefEmail> list_of_brief_emails = new List<BriefEmail>();

                //for each such file system entry, do:
                foreach (string uid in uids)
                {
                    System.IO.FileInfo file_info = new System.IO.FileInfo(uid);

                    try
                    {
                        if (file_info.Extension.Equals(".msg", StringComparison.OrdinalIgnoreCase))
                        {
                            //convert this msg file into an email
                            MsgConvert converter = new MsgConvert();
                            MailMessage message = converter.MsgToMailMessage(file_info.FullName);
                            // Shows the sender's display name when present, otherwise the bare
                            // address.
                            string from = (!String.IsNullOrWhiteSpace(message.From.DisplayName)) ? message.From.DisplayName : message.From.Email;

                            // sent_date_time comes from the file's last write time, not from the
                            // message's own date.
                            list_of_brief_emails.Add(new BriefEmail
                            {
                                email_source_id = id,
                                from = from,
                                sent_date_time = file_info.LastWriteTime,
                                subject = message.Subject,
                                uid = uid
                            });
                        }
                        else if (file_info.Extension.Equals(".eml", StringComparison.OrdinalIgnoreCase))
                        {
                            //load this EML file
                            MailMessage message = new MailMessage();
                            bool load_success = message.LoadMessage(file_info.FullName);
                            string from = (!String.IsNullOrWhiteSpace(message.From.DisplayName)) ? message.From.DisplayName : message.From.Email;

                            list_of_brief_emails.Add(new BriefEmail
                            {
                                email_source_id = id,
                                from = from,
                                sent_date_time = file_info.LastWriteTime,
                                subject = message.Subject,
                                uid = uid
                            });
                        }
                        else
                        {
                            // Files that are not .msg or .eml get empty sender and recipient and
                            // use the file name as subject, matching the made-up message built by
                            // GetEmailFromUidSpecific.
                            list_of_brief_emails.Add(new BriefEmail
                            {
                                email_source_id = id,
                                from = "",
                                to = "",
                                sent_date_time = file_info.LastWriteTime,
                                subject = file_info.Name,
                                uid = uid
                            });
                        }
                    }
                    catch
                    {
                        //assume that this was a temporary file from Microsoft Outlook, and ignore it
                    }
                }

                return list_of_brief_emails;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns 0 whatever the query, sort order or uid.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order, string email_uid)
        {
            return 0;
        }

        public override EmailSourceFeatureSet GetSupportedFeatures()
        {
            return new EmailSourceFeatureSet
            {
                searching =true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// Path.Combine returns the second argument unchanged when it is rooted, so a full-path uid
        /// from the listing resolves to itself, while a bare file name resolves inside folder_path.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            string file_path = Path.Combine(folder_path, email_uid);

            // A missing file raises an exception rather than being treated as already deleted.
            if (!File.Exists(file_path))
            {
                throw new Exception("The email to be deleted could not be found.");
            }

            OutputHandler.SendMessage("Deleting email: " + file_path);

            File.Delete(file_path);
        }

        /// <summary>
        /// label_or_folder_name is used as a directory path; CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            //if the target folder does not exist, create it
            if (!Directory.Exists(label_or_folder_name))
            {
                OutputHandler.SendMessage("Creating the folder that does not exist yet: " + label_or_folder_name);

                Directory.CreateDirectory(label_or_folder_name);
            }

            // The source path is resolved from the email's "email_uid" field the same way as in
            // DeleteEmail.
            string from_path = Path.Combine(this.folder_path, email_being_moved.fields.GetValue("email_uid"));

            //if we still cannot find the original email, crash case
            if (!File.Exists(from_path))
            {
                throw new Exception("We expected the file with the path '" + from_path + "' to exist. But it doesn't.");
            }

            OutputHandler.SendMessage("Attempting to move the email to the folder: " + label_or_folder_name);

            // The file keeps its name in the target folder; File.Move throws if a file of that
            // name already exists there.
            File.Move(from_path, Path.Combine(label_or_folder_name, Path.GetFileName(from_path)));
        }

        #endregion

        #region file system monitoring

        /// <summary>
        /// A function that catches the event of a change to the monitored file system containing new emails
        /// (only the creation of new files is acted upon).
        /// </summary>
        /// <param name="sender">The object that performed the action.</param>
        /// <param name="e">Any additional information about what happened.</param>
        private void file_watcher_created_new_file(object sender, FileSystemEventArgs e)
        {
            // Changed events are routed here too but ignored, so a file is enqueued once, when it
            // is created.
            if (e.ChangeType == WatcherChangeTypes.Created)
            {
                List<string> uids = new List<string>() { e.FullPath };

                EnqueueEmail(uids);
            }
        }

        #endregion

        #region service consumabilty

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            // Always reports the source as not authorized for online use, with an explanatory
            // message.
            return new Item.ItemAuthorizationInfo
            {
                additional_message_for_the_user = "This is an offline, local email source.",
                is_authorized = false
            };
        }

        #endregion
    }
}
