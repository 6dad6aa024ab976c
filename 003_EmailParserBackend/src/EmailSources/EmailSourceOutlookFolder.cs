/*
 * Email source that reads messages from one root folder of an Outlook PST file through MailBee's
 * PstReader. GetNewEmailSpecific opens the file, finds the folder by exact name, maps each message
 * item's PstID to its position, drops IDs already stored according to GetAllEmailsUids, limits the
 * rest to the requested maximum and hands each message to CreateEmail. Test only opens the file
 * and locates the folder, and GetFolders lists every root folder with its item count. Each of them
 * opens pst_reader and sets shared fields, and on failure closes the reader before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.EmailSources
{
    [Serializable]
    [DataContract]
    public class EmailSourceOutlookFolder : EmailSourceBase
    {

        /// <summary>
        /// Two-value pair nested in this class; its constructor is internal, so only this assembly
        /// can create one, while GetFolders uses System.Tuple instead.
        /// </summary>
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
        /// Path from which every method here constructs a new PstReader.
        /// </summary>
        [DataMember]
        public string PST_file_path { get; set; }
        [DataMember]
        public string outlook_folder { get; set; }

        /// <summary>
        /// Runtime handles kept between calls and excluded from XML serialization; source_folder is
        /// set by a folder name match.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        MailBee.Outlook.PstReader pst_reader;
        [System.Xml.Serialization.XmlIgnore]
        MailBee.Outlook.PstFolder source_folder;

        public EmailSourceOutlookFolder() : base()
        {
            
        }

        public override void GetNewEmailSpecific(int max_number_of_emails_to_be_downloaded)
        {
            try
            {
                OutputHandler.SendMessage(A.N.M(23140) + PST_file_path, OutputHandler.MessageType.general);

                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                foreach (MailBee.Outlook.PstFolder obj_folder in pst_reader.GetPstRootFolders(true))
                {
                    // Names are compared exactly and case-sensitively; if several root folders
                    // share the name, the last one in the collection is kept.
                    if (obj_folder.Name == outlook_folder)
                    {
                        source_folder = obj_folder;
                    }
                }

                // A missing folder becomes an exception, which the outer catch answers by closing
                // the reader and rethrowing.
                if (source_folder == null)
                {
                    throw new Exception(A.N.M(23191) + outlook_folder + A.N.M(23214) + PST_file_path);
                }

                OutputHandler.SendMessage(A.N.M(22855), OutputHandler.MessageType.general);
                // Maps the PstID text to the item's position in the folder so the message can be
                // fetched again later by index.
                Dictionary<string, int> dict_of_uids = new Dictionary<string, int>();
                int obj_folder_items_count = source_folder.Items.Count;

                for (int i = 0; i < obj_folder_items_count; i++)
                {
                    // Any failure while reading one item is swallowed, so that item is simply left
                    // out of this run.
                    try
                    {
                        MailBee.Outlook.PstItem obj_item = source_folder.Items[i];

                        if (obj_item.PstType == MailBee.Outlook.PstItemType.Message)
                        {
                            MailBee.Outlook.PstMessage obj_email = obj_item as MailBee.Outlook.PstMessage;

                            if (ignore_emails_older_than_is_enabled)
                            {
                                // Messages lacking the date field are kept; only those dated
                                // earlier than ignore_emails_older_than are skipped.
                                if (obj_email.PstFields[A.N.M(23277)] != null && (DateTime)obj_email.PstFields[A.N.M(23277)] < ignore_emails_older_than)
                                {
                                    continue;
                                }
                            }

                            // A repeated PstID makes Add throw, which the per-item catch absorbs,
                            // so only the first item with that ID is indexed.
                            dict_of_uids.Add(obj_item.PstID.ToString(), i);
                        }
                    }
                    catch { }
                }

                List<string> source_emails_uid = GetAllEmailsUids().ToList();
                // Keeps only IDs not yet recorded; Except also drops duplicates from the result.
                List<string> uids_of_emails_to_be_processed = dict_of_uids.Keys.ToList().Except(source_emails_uid).ToList();


                if (uids_of_emails_to_be_processed.Count == 0)
                {
                    OutputHandler.SendMessage(A.N.M(21996), OutputHandler.MessageType.general);
                }
                else
                {
                    string email_counts_str;
                    // Picks the plural wording when more than one message is new and the singular
                    // one otherwise.
                    if (uids_of_emails_to_be_processed.Count > 1)
                    {
                        email_counts_str = A.N.M(22023);
                    }
                    else
                    {
                        email_counts_str = A.N.M(22036);
                    }
                    OutputHandler.SendMessage(A.N.M(22899) + uids_of_emails_to_be_processed.Count + A.N.M(22047) + email_counts_str,
                                              OutputHandler.MessageType.general);

                    // Example: 30 new IDs with a maximum of 10 keep only the first 10 entries of
                    // the list for this run.
                    if (uids_of_emails_to_be_processed.Count > max_number_of_emails_to_be_downloaded)
                    {
                        if (max_number_of_emails_to_be_downloaded > 1)
                        {
                            OutputHandler.SendMessage(A.N.M(23316) + max_number_of_emails_to_be_downloaded + A.N.M(23359),
                                                      OutputHandler.MessageType.general);
                        }
                        else
                        {
                            OutputHandler.SendMessage(A.N.M(23388),
                                                      OutputHandler.MessageType.general);
                        }
                        uids_of_emails_to_be_processed = uids_of_emails_to_be_processed.GetRange(0, max_number_of_emails_to_be_downloaded);
                    }

                    int counter = 1;
                    foreach (string uid in uids_of_emails_to_be_processed)
                    {
                        OutputHandler.SendMessage(A.N.M(23455) + counter++ + A.N.M(4616) + uids_of_emails_to_be_processed.Count,
                                                  OutputHandler.MessageType.general);

                        // Reopens the item through the position stored for its ID and converts it
                        // to a MailBee MailMessage.
                        MailBee.Mime.MailMessage mail_message = (source_folder.Items[dict_of_uids[uid]] as MailBee.Outlook.PstMessage).GetAsMailMessage();

                        if (!mail_message.IsEntire || mail_message == null)
                        {
                            OutputHandler.SendMessage(A.N.M(23490), OutputHandler.MessageType.general);
                        }
                        else
                        {
                            // Adds a header carrying the PST ID before the email is created;
                            // CreateEmail receives that ID as the uid and 0 as the index.
                            bool bStatus = mail_message.Headers.Add(A.N.M(23700), uid, true);
                            Email email = CreateEmail(mail_message, uid, 0);
                        }
                    }
                }

                OutputHandler.SendMessage(A.N.M(23723), OutputHandler.MessageType.general);

                // The reader is closed on the success path as well as in the catch below, so each
                // call opens its own reader.
                if (pst_reader != null) pst_reader.Close();
            }
            catch
            {
                if (pst_reader != null) pst_reader.Close();
                throw;
            }
        }

        public override void Test()
        {
            try
            {
                OutputHandler.SendMessage(A.N.M(23140) + PST_file_path, OutputHandler.MessageType.general);

                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                MailBee.Outlook.PstFolderCollection outlook_folders = pst_reader.GetPstRootFolders(true);

                OutputHandler.SendMessage(A.N.M(23756) + outlook_folder, OutputHandler.MessageType.general);

                foreach (MailBee.Outlook.PstFolder obj_folder in outlook_folders)
                {
                    if (obj_folder.Name == outlook_folder)
                    {
                        source_folder = obj_folder;
                    }
                }

                // Same folder lookup as GetNewEmailSpecific; on success the reader stays open and
                // source_folder keeps its match.
                if (source_folder == null)
                {
                    throw new Exception(A.N.M(23191) + outlook_folder + A.N.M(23214) + PST_file_path);
                };

                OutputHandler.SendMessage(A.N.M(217), OutputHandler.MessageType.general);
            }
            catch
            {
                if (pst_reader != null) pst_reader.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns each root folder's name with its item count; the reader is closed after the
        /// counts are read.
        /// </summary>
        public List<System.Tuple<string, int>> GetFolders()
        {
            try
            {
                List<System.Tuple<string, int>> outlook_folders_list = new List<System.Tuple<string, int>>();

                OutputHandler.SendMessage(A.N.M(23140) + PST_file_path, OutputHandler.MessageType.general);

                pst_reader = new MailBee.Outlook.PstReader(PST_file_path);

                OutputHandler.SendMessage(A.N.M(23789), OutputHandler.MessageType.general);

                MailBee.Outlook.PstFolderCollection outlook_folders = pst_reader.GetPstRootFolders(true);

                foreach (MailBee.Outlook.PstFolder obj_folder in outlook_folders)
                {
                    outlook_folders_list.Add(new System.Tuple<string, int>(obj_folder.Name, obj_folder.Items.Count));
                }
                pst_reader.Close();

                return outlook_folders_list;

            }
            catch
            {
                if (pst_reader != null) pst_reader.Close();
                throw;
            }
        }

        /// <summary>
        /// Removes nothing from the PST file: the call only reports a message through
        /// OutputHandler.
        /// </summary>
        public override void DeleteEmailFromSource(Email email_to_be_deleted)
        {
            OutputHandler.SendMessage(A.N.M(23842), OutputHandler.MessageType.general);
        }
    }

}
