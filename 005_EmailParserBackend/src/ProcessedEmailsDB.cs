/*
 * Records which emails have been processed, keyed by email source id and UID, in a SQLite file
 * under the user's application data folder, in a subfolder named after the entry assembly's
 * version. The static constructor opens one connection and creates both tables on first run.
 * StoreEmailInfo replaces an email's log text and field values, and periodically first runs
 * PruneDBContentIfTooBig, which deletes the oldest records once used content passes 30 MB. The
 * read methods return an email's fields or its log, or set is_processed flags on a list of brief
 * emails. Every public method holds lockobject, so one thread at a time uses the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using EmailParserBackend.EmailSources;

namespace EmailParserBackend
{
    namespace Static
    {
        public static class ProcessedEmailsDB
        {
            /// <summary>
            /// A single connection, opened in the static constructor and kept open for the whole
            /// process. Every command runs on it.
            /// </summary>
            private static SQLiteConnection db;
            /// <summary>
            /// Serializes every use of db, including pruning, which runs inside StoreEmailInfo's
            /// lock.
            /// </summary>
            private static object lockobject = new object();
            /// <summary>
            /// Limit on the bytes held in used pages. Free pages are not counted.
            /// </summary>
            private const long MAX_DB_CONTENT_SIZE = 1024 * 1024 * 30; //i.e. 30MB
            private const int MAX_WRITES_BEFORE_SIZE_CHECK = 10;
            /// <summary>
            /// Starts at the limit, so the first StoreEmailInfo after startup increments it to 11,
            /// which is above 10, and runs the size check straight away.
            /// </summary>
            private static int prune_check_counter = MAX_WRITES_BEFORE_SIZE_CHECK;

            static ProcessedEmailsDB()
            {
                lock (lockobject)
                {
                    //Connect to SQLite DB
                    string processed_emails_db_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EmailParser\\" + Assembly.GetEntryAssembly().GetName().Version + "\\emailparser_processed_emails.sqlite";
                    // Version=3 selects the SQLite 3 format. The connection string is built before
                    // the file exists so that CreateFile can make the file first.
                    db = new SQLiteConnection("Data Source=" + processed_emails_db_path + ";Version=3;");

                    //Create DB if it does not exist
                    if (!File.Exists(processed_emails_db_path))
                    {
                        // The file and its tables are created only when the file was missing. An
                        // existing file is opened as it is.
                        SQLiteConnection.CreateFile(processed_emails_db_path);
                        db.Open();

                        //Processed emails table create
                        String processed_emails_table_create_query = "CREATE TABLE processed_emails (email_source_and_uid TEXT NOT NULL UNIQUE PRIMARY KEY, log TEXT NOT NULL)";

                        //Processed email additional fields table create
                        String processed_email_additional_fields_table_create_query = "CREATE TABLE processed_email_additional_fields (email_source_and_uid TEXT NOT NULL, field_name TEXT NOT NULL , field_value TEXT)";

                        //Create tables
                        SQLiteCommand createtable_processedemails = new SQLiteCommand(processed_emails_table_create_query, db);
                        // field rows are linked to processed_emails only through
                        // email_source_and_uid. There is no foreign key, so pruning
                        // removes their field rows separately.
                        SQLiteCommand createtable_processedemailadditionalfields = new SQLiteCommand(processed_email_additional_fields_table_create_query, db);
                        // processed_emails has a UNIQUE key column, while
                        // processed_email_additional_fields allows many rows for one key.
                        createtable_processedemails.ExecuteNonQuery();
                        createtable_processedemailadditionalfields.ExecuteNonQuery();
                    }
                    else
                        db.Open();
                }
            }

            /// <summary>
            /// Replaces everything stored for one email. Its log row and all its field rows are
            /// deleted, then inserted afresh, so storing the same email twice leaves one copy. Only
            /// the field inserts share a transaction, and any exception is swallowed, so nothing
            /// from that call is reported.
            /// </summary>
            public static void StoreEmailInfo(int email_source_id, Email email, string log)
            {
                lock (lockobject)
                {
                    try
                    {
                        //Check size of DB only every MAX_WRITES_BEFORE_SIZE_CHECK writes
                        if (++prune_check_counter > MAX_WRITES_BEFORE_SIZE_CHECK)
                        {
                            prune_check_counter = 0;
                            // Pruning runs here, before BEGIN TRANSACTION below, because SQLite's
                            // VACUUM cannot run inside an open transaction.
                            PruneDBContentIfTooBig();
                        }

                        //Extract email's UID from fields
                        string email_uid = email.fields.GetValue("kimbleone_uid");

                        // Field names matching this pattern are not stored. The alternation is
                        // grouped, so ^ and $ anchor every alternative and only whole names
                        // match.
                        Regex is_true_regex = new Regex("^(?:(?<true>true)|(?<positive_number>0*[1-9][0-9]*)|(?<non_zero_decimal>0*[1-9][0-9]*\\.[0-9]+))$", RegexOptions.IgnoreCase);

                        // The key is "<source id>-<uid>", so source 3 and UID "1042" give
                        // "3-1042". The same parameter object is added to each command below, so
                        // they all target that key.
                        SQLiteParameter id_parameter = new SQLiteParameter("@email_source_and_uid", email_source_id + "-" + email_uid);

                        //Delete previous email processed information
                        using (SQLiteCommand deleteprocessedemailcommand = new SQLiteCommand("DELETE FROM processed_emails WHERE email_source_and_uid=@email_source_and_uid", db))
                        {
                            // Removes the previous record so that the INSERT below does not break
                            // the UNIQUE key.
                            deleteprocessedemailcommand.Parameters.Add(id_parameter);
                            deleteprocessedemailcommand.ExecuteNonQuery();
                        }

                        //Delete email additional fields
                        using (SQLiteCommand deleteprocessedemailadditionalfieldscommand = new SQLiteCommand("DELETE FROM processed_email_additional_fields WHERE email_source_and_uid=@email_source_and_uid", db))
                        {
                            // Field rows have no unique key, so without this delete a repeat call
                            // would add duplicate field rows.
                            deleteprocessedemailadditionalfieldscommand.Parameters.Add(id_parameter);
                            deleteprocessedemailadditionalfieldscommand.ExecuteNonQuery();
                        }

                        //Store email processed information
                        using (SQLiteCommand storeprocessedemailcommand = new SQLiteCommand("INSERT INTO processed_emails VALUES (@email_source_and_uid, @log)", db))
                        {
                            SQLiteParameter log_parameter = new SQLiteParameter("@log", log);
                            storeprocessedemailcommand.Parameters.Add(id_parameter);
                            storeprocessedemailcommand.Parameters.Add(log_parameter);
                            storeprocessedemailcommand.ExecuteNonQuery();
                        }

                        //Store fields
                        SQLiteParameter field_name_parameter = new SQLiteParameter("@field_name");
                        // The name and value parameters are created once, and their Value is
                        // changed for each row, so one command serves every field insert.
                        SQLiteParameter field_value_parameter = new SQLiteParameter("@field_value");
                        using (SQLiteCommand storeprocessedemailadditionalfieldscommand = new SQLiteCommand("INSERT INTO processed_email_additional_fields VALUES (@email_source_and_uid, @field_name, @field_value)", db))
                        {
                            storeprocessedemailadditionalfieldscommand.Parameters.Add(id_parameter);
                            storeprocessedemailadditionalfieldscommand.Parameters.Add(field_name_parameter);
                            storeprocessedemailadditionalfieldscommand.Parameters.Add(field_value_parameter);

                            // Wrapping the inserts in one transaction avoids a commit per field
                            // row. If an insert fails, the catch skips END and rolls the
                            // transaction back.
                            using (SQLiteCommand dummytransactioncommand = new SQLiteCommand("BEGIN TRANSACTION", db))
                            {
                                // Opens the transaction by hand. It stays open after this using
                                // block ends, because disposing the command does not end the
                                // transaction, and lasts until END TRANSACTION.
                                dummytransactioncommand.ExecuteNonQuery();

                                //Process all fields that are not is_success/is_true
                                foreach (string key in email.fields.GetFieldNames().Where(key => !is_true_regex.IsMatch(key)))
                                {
                                    // Names such as "true", "TRUE", "7", "007" or "2.50" match the
                                    // pattern and are skipped. "0", "0.5", "-1" and "true_flag" do
                                    // not match and are stored. Each value of a field gets its own
                                    // row.
                                    foreach (string field_value in email.fields.GetValues(key))
                                    {
                                        field_name_parameter.Value = key;
                                        field_value_parameter.Value = field_value;
                                        storeprocessedemailadditionalfieldscommand.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        // Commits all field rows at once. This line is reached only if every
                        // insert succeeded.
                        using (SQLiteCommand dummytransactioncommand = new SQLiteCommand("END TRANSACTION", db))
                            dummytransactioncommand.ExecuteNonQuery();
                    }
                    catch
                    {
                        //Email information will not be stored
                        try
                        {
                            // AutoCommit is false while a transaction is open, so this rolls back
                            // only when BEGIN ran and END did not.
                            if (!db.AutoCommit)
                                using (SQLiteCommand rollbackcommand = new SQLiteCommand("ROLLBACK TRANSACTION", db))
                                    rollbackcommand.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                }
            }

            /// <summary>
            /// Returns every stored name and value pair for the email, skipping rows that fail to
            /// read. On a query error it returns the pairs read so far, and the list is empty for
            /// an email with no rows.
            /// </summary>
            public static FieldValueList GetProcessedEmailAdditionalFields(int email_source_id, string email_uid)
            {
                lock (lockobject)
                {
                    FieldValueList fields = new FieldValueList();
                    try
                    {
                        using (SQLiteCommand command = new SQLiteCommand("SELECT field_name, field_value FROM processed_email_additional_fields WHERE email_source_and_uid=@email_source_and_uid", db))
                        {
                            SQLiteParameter uid_parameter = new SQLiteParameter("@email_source_and_uid", email_source_id + "-" + email_uid);

                            command.Parameters.Add(uid_parameter);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    try
                                    {
                                        //Read field name and value
                                        TextReader field_name_text_reader = reader.GetTextReader(0);
                                        TextReader field_value_text_reader = reader.GetTextReader(1);
                                        fields.AddValue(field_name_text_reader.ReadToEnd(), field_value_text_reader.ReadToEnd());
                                    }
                                    catch
                                    {
                                        //Process next record in DB
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        //Return what we have retrieved so far
                    }
                    return fields;
                }
            }

            /// <summary>
            /// Sets each brief email's is_processed to whether the database holds a record for its
            /// source id and UID, using one SELECT with an IN list. Every flag is cleared first, so
            /// on any error the emails not yet matched stay false.
            /// </summary>
            public static void UpdateIsProcessedFlag(List<BriefEmail> brief_email_list)
            {
                lock (lockobject)
                {
                    try
                    {
                        //Set all brief emails processed flag to false
                        foreach (BriefEmail brief_email in brief_email_list)
                            brief_email.is_processed = false;

                        //Build query
                        List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                        int parameter_index = 1;
                        StringBuilder sb = new StringBuilder();
                        foreach (string uid in brief_email_list.ConvertAll(input => input.email_source_id + "-" + input.uid))
                        {
                            // Numbers the parameters from 1. Two emails from source 3 with UIDs
                            // "a" and "b" give "@uid1,@uid2", bound to "3-a" and "3-b".
                            string parameter_name = "@uid" + parameter_index++;
                            sb.Append(parameter_name + ",");
                            parameters.Add(new SQLiteParameter(parameter_name, uid));
                        }

                        // Only parameter names go into the SQL text, and Trim removes the trailing
                        // comma. The key values are passed as parameters.
                        string query = "SELECT email_source_and_uid FROM processed_emails WHERE email_source_and_uid in (" + sb.ToString().Trim(',') + ")";

                        //Fetch results
                        using (SQLiteCommand command = new SQLiteCommand(query, db))
                        {
                            command.Parameters.AddRange(parameters.ToArray());
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    try
                                    {
                                        TextReader text_reader = reader.GetTextReader(0);
                                        string email_source_and_uid = text_reader.ReadToEnd();
                                        // The text after the first '-' is the UID. The match below
                                        // compares the whole key, so two emails with the same UID
                                        // from different sources are told apart.
                                        string email_uid = email_source_and_uid.Substring(email_source_and_uid.IndexOf('-') + 1);
                                        // Only the first email with a matching key is flagged. No
                                        // match throws, which the catch below turns into a skip.
                                        brief_email_list.FirstOrDefault(brief_email => (brief_email.email_source_id + "-" + brief_email.uid).Equals(email_source_and_uid)).is_processed = true;
                                    }
                                    catch
                                    {
                                        //Email will remain unprocessed
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        //Non-orocessed emails will simply remain unprocessed
                    }
                }
            }

            /// <summary>
            /// Returns the stored log text for the email. It returns an empty string both when
            /// there is no record and when the query fails.
            /// </summary>
            public static string GetProcessedEmailLog(int email_source_id, string email_uid)
            {
                lock (lockobject)
                {
                    try
                    {
                        using (SQLiteCommand command = new SQLiteCommand("SELECT log FROM processed_emails WHERE email_source_and_uid=@email_source_and_uid", db))
                        {
                            SQLiteParameter uid_parameter = new SQLiteParameter("@email_source_and_uid", email_source_id + "-" + email_uid);
                            command.Parameters.Add(uid_parameter);
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    reader.Read();
                                    TextReader text_reader = reader.GetTextReader(0);
                                    return text_reader.ReadToEnd();
                                }
                                else
                                    return "";
                            }
                        }
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Measures used content as (page_count − free pages) × page_size. Example: 10,000
            /// pages of 4,096 bytes with 500 free give 38,912,000 bytes, which is over the
            /// 31,457,280-byte limit. Records are then deleted in batches of 1,000 until used
            /// content is at most 23,592,960 bytes (75%), and VACUUM rebuilds the file. It is
            /// called with lockobject already held, and any failure is ignored.
            /// </summary>
            private static void PruneDBContentIfTooBig()
            {
                OutputHandler.SendMessage("Running database pruning procedure as appropriate", OutputHandler.MessageType.debug);

                try
                {
                    //Prepare the commands that we will be using throughout
                    SQLiteCommand deletecommand = new SQLiteCommand("DELETE FROM processed_emails WHERE email_source_and_uid IN (SELECT email_source_and_uid FROM processed_emails ORDER BY rowid ASC LIMIT 1000)", db);
                    // Removes field rows whose key no longer has a processed_emails row, including
                    // rows orphaned before this run.
                    SQLiteCommand deletefieldscommand = new SQLiteCommand("DELETE FROM processed_email_additional_fields WHERE email_source_and_uid NOT IN (SELECT email_source_and_uid FROM processed_emails)", db);
                    SQLiteCommand pagesizecommand = new SQLiteCommand("PRAGMA [page_size]", db);
                    SQLiteCommand pagecountcommand = new SQLiteCommand("PRAGMA [page_count]", db);
                    SQLiteCommand freelistcountcommand = new SQLiteCommand("PRAGMA [freelist_count]", db);
                    SQLiteCommand vacuumcommand = new SQLiteCommand("VACUUM", db);

                    //Check page size * page count of the db
                    long page_count = (long)pagecountcommand.ExecuteScalar();
                    // page_size is read once and reused inside the loop below.
                    long page_size = (long)pagesizecommand.ExecuteScalar();
                    long free_page_count = (long)freelistcountcommand.ExecuteScalar();
                    long current_size = (page_count - free_page_count) * page_size;

                    if (current_size > MAX_DB_CONTENT_SIZE)
                    {
                        OutputHandler.SendMessage("Database is too big, pruning content", OutputHandler.MessageType.debug);

                        //Delete old processed emails in batches of 1000
                        while (current_size > 1024 * 1024 * 30 * 0.75 /*i.e. 75% of MAX_DB_SIZE*/)
                        {
                            // Field rows left without a processed_emails row are deleted too, and
                            // the loop stops once nothing more can be deleted.
                            int deleted_rows = deletecommand.ExecuteNonQuery() + deletefieldscommand.ExecuteNonQuery();
                            // Stops when neither delete removed a row, so an emptied table cannot
                            // keep the loop running while the size stays above the target.
                            if (deleted_rows == 0)
                                break;
                            free_page_count = (long)freelistcountcommand.ExecuteScalar();
                            // Deleted pages move to the freelist, so used content shrinks even
                            // though page_count does not shrink before VACUUM unless auto-vacuum
                            // is on.
                            current_size = ((long)pagecountcommand.ExecuteScalar() - free_page_count) * page_size;
                        }

                        //Vacuum afterwards (this could take very long to execute)
                        DateTime start = DateTime.Now;
                        // VACUUM rewrites the whole file, so its time grows with database size.
                        // The elapsed milliseconds go to debug output.
                        int result = vacuumcommand.ExecuteNonQuery();
                        OutputHandler.SendMessage("Vacuumed database (time: " + DateTime.Now.Subtract(start).TotalMilliseconds + " ms)", OutputHandler.MessageType.debug);
                    }
                }
                catch
                {
                    //Not worth the headache
                }
            }
        }
    }
}
