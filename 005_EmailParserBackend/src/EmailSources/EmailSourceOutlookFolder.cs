/*
 * Reads emails from one root folder of an Outlook .pst file with MailBee's PST reader, and turns
 * each message not yet stored into an Email through CreateEmail. TestSpecific only opens the file
 * and checks that the named folder is among the root folders. GetNewEmailSpecific does the same,
 * then gathers message ids, drops those already fetched or older than the cutoff, caps the count
 * and loads the rest. GetFolders lists root folder names with their item counts. The reader and
 * the found folder sit in fields shared by these methods, and each method closes the reader when
 * an exception occurs; moving and deleting emails throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;

using System.Net.Http;
using System.Net.Http.Headers;
using EmailParserBackend;

using Google;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Sheets.v4;
using Google.Apis.Util.Store;
using Google.Apis.Drive.v3;
using Google.Apis.Download;
using Google.Apis.Upload;

using LogicNP.CryptoLicensing;
using System.Net.Mail;
using EmailParserBackend.utils;
using System.IO;

namespace EmailParserBackend.EmailSources
{
    [Serializable]
    [DataContractAttribute]
    public class EmailSourceOutlookFolder : EmailSourceBase
    {
        public class Tuple<T1, T2>
        {
            public T1 First { get; private set; }
            public T2 Second { get; private set; }
            internal Tuple(T1 first, T2 second)
            {
                First = first;
                Second = second;
            }
        }


        /// <summary>
        /// Each method that reads the file opens this reader anew; it is not serialized.
        /// </summary>
        [XmlIgnore]
        private MailBee.Outlook.PstReader pst_reader;
        /// <summary>
        /// Set to the root folder whose name matches outlook_folder.
        /// </summary>
        [XmlIgnore]
        private MailBee.Outlook.PstFolder source_folder;



        public EmailSourceOutlookFolder()
            : base()
        {
            
        }




        /// <summary>
        /// Path of the .pst file. GetNewEmailSpecific requires that it exists and has a .pst
        /// extension, compared case-insensitively.
        /// </summary>
        [DataMemberAttribute]
        public String PST_file_path { get; set; }

        /// <summary>
        /// Compared with root folder names by an exact, case-sensitive match; subfolders are not
        /// searched.
        /// </summary>
        [DataMemberAttribute]
        public String outlook_folder { get; set; }





        /// <summary>
        /// Checks only that the file opens and that a root folder with this name exists; no emails
        /// are read.
        /// </summary>
        public override void TestSpecific()
        {
            try
            {
                

                OutputHandler.SendMessage("Opening Outlook .pst-file: " + PST_file_path, OutputHandler.MessageType.general);
                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                MailBee.Outlook.PstFolderCollection root_pst_folders = pst_reader.GetPstRootFolders(true);
                OutputHandler.SendMessage(@"Going through all folders -> Checking if any is named """ + this.outlook_folder, 
                    OutputHandler.MessageType.general);
                foreach (MailBee.Outlook.PstFolder folder in root_pst_folders)
                {
                    // When several root folders share the name, the last one wins, because the
                    // loop does not stop at a match.
                    if (folder.Name.Equals(this.outlook_folder))
                    {
                        this.source_folder = folder;
                    }
                }

                if (this.source_folder == null)
                {
                    throw new Exception(@"Outlook folder: """ + this.outlook_folder +
                        @""" - is not the root of any folder in the Outlook .pst-file: """ + this.PST_file_path);
                }
                

                OutputHandler.SendMessage("Closing Outlook .pst-file, and exiting..", OutputHandler.MessageType.general);
            }
            catch (Exception exc)
            {
                if (this.pst_reader != null)
                {
                    this.pst_reader.Close();
                }
                // throw; rethrows the original exception, with its stack trace, after the reader
                // is closed.
                throw;
            }
        }



        public override void GetNewEmailSpecific()
        {
            try
            {
                // The path and extension checks run before the file is opened, so a missing file,
                // a .msg file or any other extension each fails with its own message.
                if (!File.Exists(this.PST_file_path))
                {
                    throw new Exception("Foldern " + PST_file_path + " findes ikke");
                }

                FileInfo fi = new FileInfo(PST_file_path);
                if (fi.Extension.Equals(".msg", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new Exception(@"It is a single Outlook E-mail. I can't read from all E-mails in an Outlook E-mail!");
                }
                if (!fi.Extension.Equals(".pst", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new Exception(@"The file must be an Outlook Personal Storage File (.pst)");
                }
                

                OutputHandler.SendMessage("Opening Outlook .pst-file: " + PST_file_path, OutputHandler.MessageType.general);
                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                MailBee.Outlook.PstFolderCollection root_pst_folders = pst_reader.GetPstRootFolders(true);
                foreach (MailBee.Outlook.PstFolder folder in root_pst_folders)
                {
                    if (folder.Name.Equals(this.outlook_folder))
                    {
                        this.source_folder = folder;
                    }
                }

                if (this.source_folder == null)
                {
                    throw new Exception(@"Outlook folder: """ + this.outlook_folder +
                        @""" - is not the root of any folder in the Outlook .pst-file: """ + this.PST_file_path);
                }




                // Get a list of message id's that already exists in the folder
                OutputHandler.SendMessage("Going through source folder..", OutputHandler.MessageType.general);


                // Maps each message's PST id, as a string, to its index in the folder, so the
                // chosen new ids can be turned back into items below.
                Dictionary<String, int> emails_to_fetch = new Dictionary<String, int>();
                {
                    int items_in_folder = this.source_folder.Items.Count;

                    for (int i = 0; i < items_in_folder; i++)
                    {
                        try
                        {
                            MailBee.Outlook.PstItem item = this.source_folder.Items[i];

                            if (item.PstType == MailBee.Outlook.PstItemType.Message)
                            {
                                MailBee.Outlook.PstMessage pst_message = (MailBee.Outlook.PstMessage)item;

                                // When the cutoff is enabled, messages created before
                                // ignore_emails_older_than are dropped; a message without
                                // CreationTime is kept.
                                if (this.ignore_emails_older_than_is_enabled)
                                {
                                    if (pst_message.PstFields["CreationTime"] != null)
                                    {
                                        DateTime email_time_sent = (DateTime)pst_message.PstFields["CreationTime"];
                                        if (email_time_sent < this.ignore_emails_older_than)
                                        {
                                            continue;
                                        }
                                    }
                                }
                                
                                // Dictionary.Add throws on a duplicate id. The catch below
                                // swallows that and any other per-item error, so such an item is
                                // simply left out.
                                emails_to_fetch.Add(item.PstID.ToString(), i);
                            }
                        }
                        catch
                        {
                            // no MessageId available
                        }
                    }
                }




                // What if a number is very high, like: 10000? N- those buggers
                // will take weeks to handle!!
                // SO: Make a break point, maximizing the number of Emails retrieved each time:

                List<String> already_fetched_emails = this.GetAllEmailsUids().ToList();

                // Ids already stored for this source, as returned by GetAllEmailsUids, are
                // removed; only the remaining ids are loaded.
                List<String> new_emails =
                        emails_to_fetch.Keys.ToList().Except(already_fetched_emails).ToList();

                if (new_emails.Count == 0)
                {
                    OutputHandler.SendMessage(@"There are no new emails.", OutputHandler.MessageType.general);
                }
                else
                {
                    String maybe_es = "";
                    if (new_emails.Count > 1)
                    {
                        maybe_es = @"s";
                    }
                    OutputHandler.SendMessage(@"There are " + new_emails.Count.ToString()
                        + @" new email" + maybe_es,
                        OutputHandler.MessageType.general);

                    if (this.process_up_to_n_emails_each_time > 1)
                    {
                        OutputHandler.SendMessage(@"Will process up to " + this.process_up_to_n_emails_each_time + @" in this go.",
                           OutputHandler.MessageType.general);
                    }
                    else
                    {
                        OutputHandler.SendMessage(@"********* ARE NOW ABOUT TO CHECK ONE EMAIL *********", OutputHandler.MessageType.general);
                    }

                    // A positive limit caps this run, and zero or less means no cap. Example: 25
                    // new emails with a limit of 10 loads only the first 10.
                    if (this.process_up_to_n_emails_each_time > 0 && new_emails.Count > process_up_to_n_emails_each_time)
                    {
                        new_emails = new_emails.GetRange(0, this.process_up_to_n_emails_each_time);
                    }

                    int count = 1;
                    foreach (String new_unknown_email_message_unique_id in new_emails)
                    {
                        OutputHandler.SendMessage("Loading email " + count++ + " out of " + new_emails.Count,
                            OutputHandler.MessageType.general);
                        

                        // The index saved in emails_to_fetch finds the message by its position in
                        // the same open folder.
                        MailBee.Outlook.PstItem item = source_folder.Items[emails_to_fetch[new_unknown_email_message_unique_id]];
                        MailBee.Outlook.PstMessage pst_message = (MailBee.Outlook.PstMessage)item;

                        

                        MailBee.Mime.MailMessage mailbee_message = pst_message.GetAsMailMessage();
                        if (mailbee_message.IsEntire == false || mailbee_message == null)
                        {
                            OutputHandler.SendMessage("! Could not process this email to MailBee mailmessage object !", OutputHandler.MessageType.general);
                            continue;
                        }
                        // The PST id is written into a MessageId header and passed to CreateEmail
                        // as the email's unique id. It is the same id that was compared against
                        // the already fetched ids above.
                        bool x = mailbee_message.Headers.Add("MessageId", new_unknown_email_message_unique_id, true);
                        Email email = CreateEmail(mailbee_message, new_unknown_email_message_unique_id, 0, "");

                    }
                }

                OutputHandler.SendMessage(@"********* FINISHED CHECKING FOR NEW EMAILS *********", OutputHandler.MessageType.general);

                // The reader is closed on both the success path and the failure path of this
                // method.
                if (this.pst_reader != null)
                {
                    this.pst_reader.Close();
                }
            }
            catch (Exception exc)
            {
                if (this.pst_reader != null)
                {
                    this.pst_reader.Close();
                }
                throw;
            }
        }




        /// <summary>
        /// Lists each root folder's name and item count. The reader is closed after the counts are
        /// read.
        /// </summary>
        public List<System.Tuple<String, int>> GetFolders()
        {
            try
            {
                List<System.Tuple<String, int>> list_of_folders = new List<System.Tuple<String, int>>();

                OutputHandler.SendMessage("Opening Outlook .pst-file: " + PST_file_path, OutputHandler.MessageType.general);
                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                OutputHandler.SendMessage(@"Enumerating Outlook folder structure..", OutputHandler.MessageType.general);

                MailBee.Outlook.PstFolderCollection folders = pst_reader.GetPstRootFolders(true);

                foreach (MailBee.Outlook.PstFolder folder in folders)
                {
                    // Counts come from Items.Count, so they include every item type, not only
                    // messages.
                    list_of_folders.Add(new System.Tuple<String, int>(folder.Name, folder.Items.Count));
                }
                pst_reader.Close();


                return list_of_folders;

            }
            catch (Exception exc)
            {
                if (this.pst_reader != null)
                {
                    this.pst_reader.Close();
                }
                throw;
            }

        }

        /// <summary>
        /// Moving and deleting always throw for this source, so callers get an exception rather
        /// than a silent no-op.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, String label_or_folder_name)
        {
            throw new Exception("Moving emails is not supported for an Outlook .pst-file");
        }

        protected override void DeleteEmailsFromServer(List<String> uids, ReportProgress report_progress)
        {
            throw new Exception("Deleting emails is not supported for an Outlook .pst-file");
        }
    }

}
