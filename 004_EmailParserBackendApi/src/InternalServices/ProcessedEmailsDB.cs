using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// Provides functionality for processing and archiving already processed emails.
    /// </summary>
    public static class ProcessedEmailsDB
    {
        /// <summary>
        /// The database connection object
        /// </summary>
        private static SQLiteConnection dbConnection;

        /// <summary>
        /// Locking object for database access
        /// </summary>
        private static object dbLock;

        /// <summary>
        /// The max database size in bytes (60 MB)
        /// </summary>
        private const long MAX_DATABASE_SIZE_BYTES = 60 * 1024 * 1024;

        /// <summary>
        /// Min number of emails that needs to be removed when shortening the database to make space for new emails.
        /// </summary>
        private const long MIN_EMAILS_TO_REMOVE = 100;


        /// <summary>
        /// Number of inserts before improving database - removing old email and the shrink and compress database
        /// </summary>
        private const int DATABASE_SHRINK_AND_COMPRESS_FREQUENCY = 10;

        /// <summary>
        /// Database insert count since last refresh
        /// </summary>
        private static int dbInsertCount = DATABASE_SHRINK_AND_COMPRESS_FREQUENCY;

        // Initializing static members
        static ProcessedEmailsDB()
        {
            // The lock object is created before anything else so that every later static call can
            // serialise its work on the single shared connection.
            dbLock = new object();

            lock (dbLock)
            {
                // Create the connection to the database
                // If database does not exist, create it and create the structure
                string db_file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                    @"\EmailParser_" + Assembly.GetEntryAssembly().GetName().Version?.ToString() + "\\processed_emails.db";
                dbConnection = new SQLiteConnection("Data Source=" + db_file + ";Version=3;");

                // If database file does not exist, create it
                if (!File.Exists(db_file))
                {
                    // CreateDatabase opens dbConnection itself, so this branch ends with the
                    // connection open, just as the else branch does. CheckDBStructure then adds
                    // the columns that the table creation leaves out.
                    Directory.CreateDirectory(Path.GetDirectoryName(db_file));
                    CreateDatabase(db_file);
                    CheckDBStructure();
                }
                else
                {
                    dbConnection.Open();

                    // Make sure all tables exist and otherwise delete the file and start over
                    if (!CheckDBStructure())
                    {
                        // The connection must be closed before the file is deleted, because SQLite
                        // keeps the file open while a connection to it is open.
                        CloseConnection();
                        File.Delete(db_file);
                        CreateDatabase(db_file);

                        // A new connection object is built after the rebuild so that callers
                        // always see one connection that is open on the new file.
                        dbConnection = new SQLiteConnection("Data Source=" + db_file + ";Version=3;");
                        dbConnection.Open();
                        CheckDBStructure();
                    }
                }
            }
        }

        /// <summary>
        /// Creates an empty database file and the two tables. The caller must have set dbConnection
        /// to this file and left it closed, because this method opens it.
        /// </summary>
        private static void CreateDatabase(string db_file)
        {
            SQLiteConnection.CreateFile(db_file);
            dbConnection.Open();

            string sql_table_1 = @"CREATE TABLE processed_emails(
                                id INTEGER PRIMARY KEY AUTOINCREMENT,
                                datetime NUMERIC default (datetime('now', 'localtime')),
                                email_uid TEXT,
                                email_account_id INTEGER,
                                email_source_id INTEGER,
                                email_source_name TEXT,
                                email_subject TEXT,
                                log_message TEXT,
                                extracted_data TEXT,
                                label_text TEXT,
                                label_color INTEGER);";

            // The primary key spans pid, key and value. The same key can therefore hold several
            // values for one email, but an exact duplicate pair is rejected.
            string sql_table_2 = @"CREATE TABLE additional_fields(               
                                pid INTEGER,
                                key TEXT,
                                value TEXT,
                                FOREIGN KEY(pid) REFERENCES processed_emails(id),
                                PRIMARY KEY(pid, key, value));";

            SQLiteCommand command_table_1 = new SQLiteCommand(sql_table_1, dbConnection);
            SQLiteCommand command_table_2 = new SQLiteCommand(sql_table_2, dbConnection);
            int result1 = command_table_1.ExecuteNonQuery();
            int result2 = command_table_2.ExecuteNonQuery();
        }

        /// <summary>
        /// Checks if the database structure is OK and adds missing columns
        /// </summary>
        /// <returns></returns>
        private static bool CheckDBStructure()
        {
            lock (dbLock)
            {
                try
                {
                    // Check table structure
                    string table_query = "PRAGMA table_xinfo('processed_emails')";

                    bool has_column_email_account_id = false;
                    bool has_column_label_text = false;
                    bool has_column_email_account_uid = false;

                    using (SQLiteCommand cmd = new SQLiteCommand(table_query, dbConnection))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string column_name = reader.GetString(1);
                                if (column_name == "email_account_id")
                                {
                                    has_column_email_account_id = true;
                                    continue;
                                }
                                if (column_name == "label_text")
                                {
                                    has_column_label_text = true;
                                    continue;
                                }
                                if (column_name == "email_account_uid")
                                {
                                    has_column_email_account_uid = true;
                                    continue;
                                }
                            }
                        }
                    }

                    // Add the missing column?
                    if (!has_column_email_account_id)
                    {
                        // Rows that existed before this column was added read back as -1.
                        using (SQLiteCommand command_table_1 = new SQLiteCommand("ALTER TABLE processed_emails ADD COLUMN email_account_id INTEGER default -1;", dbConnection))
                        {
                            int result = command_table_1.ExecuteNonQuery();
                        }
                    }

                    // Add the missing column?
                    if (!has_column_label_text)
                    {
                        // Rows that existed before this column was added read back as an empty
                        // label.
                        using (SQLiteCommand command_table_1 = new SQLiteCommand("ALTER TABLE processed_emails ADD COLUMN label_text TEXT default '';", dbConnection))
                        {
                            int result = command_table_1.ExecuteNonQuery();
                        }
                    }

                    // Every reader and writer finds an email by this "source id-uid" key.
                    if (!has_column_email_account_uid)
                    {
                        using (SQLiteCommand command_table_1 = new SQLiteCommand("ALTER TABLE processed_emails ADD COLUMN email_account_uid TEXT;", dbConnection))
                        {
                            int result = command_table_1.ExecuteNonQuery();
                        }
                    }

                    // Reaching this point means the table could be read and altered, so the file
                    // is kept.
                    return true;

                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Errors while closing are swallowed so that shutdown and the rebuild path never throw
        /// from here.
        /// </summary>
        public static void CloseConnection()
        {
            try
            {
                if (dbConnection != null)
                {
                    if (dbConnection.State == System.Data.ConnectionState.Open)
                    {
                        dbConnection.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores email meta data for later reteival using email uid.
        /// </summary>
        /// <param name="email_source_id">Specifies the source used for retrieving emails.</param>
        /// <param name="email"></param>
        /// <param name="log"></param>
        public static void StoreEmailInfo(int email_source_id, Model.Email email, string log)
        {
            lock (dbLock)
            {

                try
                {
                    // Count the archive inserts (to se when is time to improve - remove and shrink the database
                    if (++dbInsertCount > DATABASE_SHRINK_AND_COMPRESS_FREQUENCY)
                    {
                        dbInsertCount = 0;
                        DatabaseMaintainance();
                    }

                    // The email's uid, under which the readers below look it up
                    string email_uid = email.fields.GetValue(Global_Constants.FIELD_NAME_UID);

                    string base_field_regex = "^(_web_link|MessageIdentifier)";
                    Regex regex_for_basefields = new Regex(base_field_regex, RegexOptions.IgnoreCase);

                    // The key combines the source id and the uid, for example source 3 and uid
                    // "57" give "3-57", the same "id-uid" form the lookup methods below build.
                    string account_uid = email_source_id.ToString() + "-" + email_uid;

                    // Replace existing email data with the same email_uid if any
                    SQLiteParameter param_email_uid = new SQLiteParameter("@email_account_uid", account_uid);

                    using (SQLiteCommand update_query_command = new SQLiteCommand(@"DELETE FROM processed_emails WHERE email_account_uid = @email_account_uid", dbConnection))
                    {
                        update_query_command.Parameters.Add(param_email_uid);
                        int result = update_query_command.ExecuteNonQuery();
                    }

                    // Remove additional fields  
                    using (SQLiteCommand update_query_command = new SQLiteCommand(@"DELETE FROM additional_fields WHERE (pid IN (SELECT id FROM processed_emails WHERE email_account_uid = @email_account_uid))", dbConnection))
                    {
                        update_query_command.Parameters.Add(param_email_uid);
                        int result = update_query_command.ExecuteNonQuery();
                    }

                    // Insert new email data with the same email_uid
                    using (SQLiteCommand insert_query_command = new SQLiteCommand(@"INSERT INTO processed_emails (email_account_uid, email_uid, email_account_id, email_source_id, email_source_name, email_subject, log_message, extracted_data, label_text, label_color) VALUES (@email_account_uid, @email_uid, @email_account_id, @email_source_id, @email_source_name, @email_subject, @log_message, @extracted_data, @label_text, @label_color)", dbConnection))
                    {
                        SQLiteParameter insert_log = new SQLiteParameter("@log_message", log);
                        SQLiteParameter insert_label_text = new SQLiteParameter("@label_text", email.label_text);
                        SQLiteParameter insert_label_color = new SQLiteParameter("@label_color", LabelColorToInt(email.label_color));

                        insert_query_command.Parameters.Add(param_email_uid);
                        insert_query_command.Parameters.Add(insert_log);
                        insert_query_command.Parameters.Add(insert_label_text);
                        insert_query_command.Parameters.Add(insert_label_color);
                        insert_query_command.Parameters.Add(new SQLiteParameter("@email_uid", email_uid));
                        insert_query_command.Parameters.Add(new SQLiteParameter("@email_account_id", email_source_id));
                        insert_query_command.Parameters.Add(new SQLiteParameter("@email_source_id", email_source_id));
                        insert_query_command.Parameters.Add(new SQLiteParameter("@email_source_name", ItemsStore.GetItemFromId(email_source_id)?.GetItemName() ?? ""));
                        insert_query_command.Parameters.Add(new SQLiteParameter("@email_subject", email.fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT)));
                        insert_query_command.Parameters.Add(new SQLiteParameter("@extracted_data", email.fields.GetAsJsonString()));

                        int result = insert_query_command.ExecuteNonQuery();
                    }

                    // Insert additional fields

                    string additional_fields_insert_sql = @"INSERT INTO additional_fields(pid, key, value) VALUES ((SELECT id FROM processed_emails WHERE email_account_uid = @email_account_uid), @key, @value);";

                    // These two parameters are reused for every row. Only their values change
                    // inside the loop.
                    SQLiteParameter key_param = new SQLiteParameter("@key"); ;
                    SQLiteParameter value_param = new SQLiteParameter("@value");

                    using (SQLiteCommand insert_query_command = new SQLiteCommand(additional_fields_insert_sql, dbConnection))
                    {
                        insert_query_command.Parameters.Add(param_email_uid);
                        insert_query_command.Parameters.Add(key_param);
                        insert_query_command.Parameters.Add(value_param);

                        // An explicit transaction groups all the field inserts, so the file is
                        // written once instead of once per row.
                        using (SQLiteCommand update_query_command = new SQLiteCommand(@"begin", dbConnection))
                        {
                            int result = update_query_command.ExecuteNonQuery();

                            // Fields whose names start with _web_link or MessageIdentifier, in any
                            // case, are not stored as extra fields.
                            foreach (string each_field in email.fields.GetFieldNames().Where(f => !regex_for_basefields.IsMatch(f)))
                            {
                                foreach (var field_value in email.fields.GetValues(each_field))
                                {
                                    key_param.Value = each_field;
                                    value_param.Value = field_value;
                                    int result_param = insert_query_command.ExecuteNonQuery();
                                }
                            }

                        }
                    }
                    // This commit closes the transaction opened by the "begin" above. If an insert
                    // throws first, the commit is skipped.
                    int result3 = new SQLiteCommand($"commit", dbConnection).ExecuteNonQuery();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the additional fields stored for a processed email.
        /// </summary>
        /// <param name="email_source_id">Specifies the source used for retrieving emails.</param>
        /// <param name="email_uid"></param>
        public static Model.FieldValueList GetProcessedEmailAdditionalFields(int email_source_id, string email_uid)
        {
            lock (dbLock)
            {
                Model.FieldValueList fields = new Model.FieldValueList();
                try
                {
                    // The subquery yields a single id, so fields are read from the first matching
                    // email row only.
                    using (SQLiteCommand query_command = new SQLiteCommand(@"SELECT key, value FROM additional_fields WHERE pid = (SELECT id FROM processed_emails WHERE email_account_uid = @email_account_uid)", dbConnection))
                    {
                        SQLiteParameter param_email_uid = new SQLiteParameter("@email_account_uid", email_source_id.ToString() + "-" + email_uid);
                        query_command.Parameters.Add(param_email_uid);
                        using (var reader = query_command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    var k = reader.GetTextReader(0).ReadToEnd();
                                    var v = reader.GetTextReader(1).ReadToEnd();
                                    fields.AddValue(k, v);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                return fields;
            }
        }

        /// <summary>
        /// Convert color enum to integer for easier database storage
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private static int LabelColorToInt(Model.Email.LabelColor color)
        {
            switch (color)
            {
                case Model.Email.LabelColor.Default: return 0;
                case Model.Email.LabelColor.Green: return 1;
                case Model.Email.LabelColor.Yellow: return 2;
                case Model.Email.LabelColor.Blue: return 3;
                case Model.Email.LabelColor.Red: return 4;
                case Model.Email.LabelColor.Orange: return 5;
                case Model.Email.LabelColor.Black: return 6;
                default: return 0;
            }
        }
        
        /// <summary>
        /// Convert a stored integer back to the color enum
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private static Model.Email.LabelColor IntToLabelColor(int color)
        {
            // Must mirror LabelColorToInt. Unknown stored values, including -1, come back as
            // Default.
            switch (color)
            {
                case 0: return Model.Email.LabelColor.Default;
                case 1: return Model.Email.LabelColor.Green;
                case 2: return Model.Email.LabelColor.Yellow;
                case 3: return Model.Email.LabelColor.Blue;
                case 4: return Model.Email.LabelColor.Red;
                case 5: return Model.Email.LabelColor.Orange;
                case 6: return Model.Email.LabelColor.Black;
                default: return Model.Email.LabelColor.Default;
            }
        }

        /// <summary>
        /// Supplies the brief_email_list with processing meta data from perviosly processed emails
        /// </summary>
        public static void UpdateBriefEmailMetaDataFromDatabase(List<Model.BriefEmail> brief_email_list)
        {
            lock (dbLock)
            {
                try
                {
                    foreach (Model.BriefEmail email in brief_email_list)
                    {
                        email.is_processed = false;
                    }

                    // ToDictionary throws on duplicate uids. The outer catch then leaves every
                    // item marked not processed.
                    var emails_with_uid = brief_email_list.ToDictionary(x => x.uid);

                    // This is fast for smaller set of email in the brief_email_list
                    // For bigger email sets it is more efficient to iterate over the database and update the items
                    // Creating a sql command with many values to match

                    // Split the brief email list into smaller chunks
                    foreach (var brief_email_list_chunk in SplitList(brief_email_list, 50))
                    {
                        List<SQLiteParameter> sql_parameters = new List<SQLiteParameter>();

                        int parameter_count = 1;
                        StringBuilder parameter_value_phrase = new StringBuilder();

                        // Each item uses its own source id, so one list may mix emails from
                        // different sources.
                        foreach (string email_uid_with_prefix in brief_email_list_chunk.ConvertAll(x => x.email_source_id.ToString() + "-" + x.uid))
                        {
                            string parameter = "@email_account_uid" + (parameter_count++);
                            parameter_value_phrase.Append(parameter + ",");

                            sql_parameters.Add(new SQLiteParameter(parameter, email_uid_with_prefix));
                        }

                        // The trailing comma is trimmed, so for three items the clause reads IN
                        // (@email_account_uid1,@email_account_uid2,@email_account_uid3).
                        string sql = @"SELECT email_account_uid, label_text, label_color FROM processed_emails WHERE email_account_uid IN (" + parameter_value_phrase.ToString().Trim(new char[] { ',' }) + @");";

                        using (SQLiteCommand query_command = new SQLiteCommand(sql, dbConnection))
                        {
                            query_command.Parameters.AddRange(sql_parameters.ToArray());
                            using (var reader = query_command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    try
                                    {
                                        var k = reader.GetTextReader(0).ReadToEnd();
                                        // The uid is taken from after the first '-' only. For
                                        // "3-a-b" that gives "a-b", because a source id never
                                        // contains a dash.
                                        var uid = k.Substring(k.IndexOf('-') + 1);
                                        // A key that is not in the dictionary throws, and only
                                        // that row is skipped by the inner catch.
                                        emails_with_uid[uid].is_processed = true;
                                        emails_with_uid[uid].label_text = reader.GetTextReader(1).ReadToEnd();
                                        emails_with_uid[uid].label_color = IntToLabelColor(reader.GetInt32(2));
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

            }

        }


        /// <summary>
        /// Returns true if an email has already been processed (stored in the database).
        /// </summary>
        /// <param name="email_source_id">Specifies the email source</param>
        /// <param name="email_uid">Specifies the email uid</param>
        /// <returns></returns>
        public static bool IsEmailProcessed(int email_source_id, string email_uid)
        {
            // Unlike the other readers, this method does not catch, so database errors reach the
            // caller.
            lock (dbLock)
            {
                using (SQLiteCommand query_command = new SQLiteCommand(@"SELECT COUNT(*) FROM processed_emails WHERE email_account_uid = @email_account_uid", dbConnection))
                {
                    SQLiteParameter param_email_uid = new SQLiteParameter("@email_account_uid", email_source_id.ToString() + "-" + email_uid);
                    query_command.Parameters.Add(param_email_uid);
                    // In SQLite, COUNT(*) comes back as a 64-bit integer, so the cast to long
                    // matches it.
                    long result = (long)query_command.ExecuteScalar();
                    return result > 0;
                }
            }
        }

        /// <summary>
        /// Get the label color and text of an processed email
        /// </summary>
        /// <param name="email_source_id"></param>
        /// <param name="email_uid"></param>
        /// <returns></returns>
        public static Model.EmailLabelData GetProcessedEmailLabelData(int email_source_id, string email_uid)
        {
            // If no row is found, the result keeps its default label values and only uid is set.
            var email_label_data = new Model.EmailLabelData();
            email_label_data.uid = email_uid;

            lock (dbLock)
            {
                // Returns the label data for a processed email by its uid
                SQLiteCommand query_command = new SQLiteCommand(@"SELECT label_text, label_color FROM processed_emails WHERE email_account_uid = @email_account_uid", dbConnection);

                try
                {
                    SQLiteParameter param_email_uid = new SQLiteParameter("@email_account_uid", email_source_id.ToString() + "-" + email_uid);
                    query_command.Parameters.Add(param_email_uid);
                    using (var reader = query_command.ExecuteReader())
                    {
                        // If several rows match, the last row read wins.
                        while (reader.Read())
                        {
                            try
                            {
                                email_label_data.uid = email_uid;
                                email_label_data.label_text = reader.GetTextReader(0).ReadToEnd();
                                email_label_data.label_color = IntToLabelColor(reader.GetInt32(1));
                            }
                            catch
                            {
                                // Read errors are passed on to the caller. The finally block still
                                // disposes the command.
                                throw;
                            }
                        }
                    }
                }
                finally
                {
                    query_command.Dispose();
                }
            }
            return email_label_data;
        }

        /// <summary>
        /// Split a list into smaller lists of size nSize
        /// </summary>
        /// <param name="locations"></param>
        /// <param name="nSize"></param>
        /// <returns></returns>
        public static List<List<Model.BriefEmail>> SplitList(List<Model.BriefEmail> locations, int nSize = 50)
        {
            var list = new List<List<Model.BriefEmail>>();

            for (int i = 0; i < locations.Count; i += nSize)
            {
                list.Add(locations.GetRange(i, Math.Min(nSize, locations.Count - i)));
            }

            return list;
        }

        /// <summary>
        /// Returns the email_log for an email
        /// </summary>
        /// <param name="email_source_id"></param>
        /// <param name="email_uid"></param>
        /// <returns></returns>
        public static string GetProcessedEmailLog(int email_source_id, string email_uid)
        {
            lock (dbLock)
            {
                try
                {
                    // Returns the log for a processed email by its uid
                    using (SQLiteCommand query_command = new SQLiteCommand(@"SELECT log_message FROM processed_emails WHERE email_account_uid = @email_account_uid", dbConnection))
                    {
                        SQLiteParameter param_email_uid = new SQLiteParameter("@email_account_uid", email_source_id.ToString() + "-" + email_uid);
                        query_command.Parameters.Add(param_email_uid);
                        using (var reader = query_command.ExecuteReader())
                        {
                            // Only the first matching row is read. An empty string means either no
                            // row was found or an error occurred.
                            if (reader.HasRows)
                            {
                                reader.Read();
                                return reader.GetTextReader(0).ReadToEnd();
                            }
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
        /// Remove old emails if the database becomes too big (has reached MAX_DATABASE_SIZE_BYTES bytes).
        /// </summary>
        private static void DatabaseMaintainance()
        {
            ulong log_id = OutputHandler.SendMessage("Database archive insert. Remove old entries and shrink database?", OutputHandler.MessageType.debug, null, null, null, -1, "", false);

            try
            {
                // Always remove entries in additional_fields without a parent 
                int result = new SQLiteCommand(@"DELETE FROM additional_fields WHERE pid NOT IN (SELECT id FROM processed_emails)", dbConnection).ExecuteNonQuery();

                long used_bytes = GetUsedDBDiskSpace();

                // If the database has reached max size, delete old emails
                if (used_bytes > MAX_DATABASE_SIZE_BYTES)
                {
                    // Dont remove emails if there are less than MIN
                    if (GetDBEmailCount() > MIN_EMAILS_TO_REMOVE)
                    {
                        // Send log
                        ulong log_id2 = OutputHandler.SendMessage("Removing old database entries!", OutputHandler.MessageType.debug, null, null, null, -1, "", false);

                        // Remove old emails so that 75% of original size remains
                        while (GetUsedDBDiskSpace() > (long)((float)MAX_DATABASE_SIZE_BYTES * 0.75f) && GetDBEmailCount() > MIN_EMAILS_TO_REMOVE)
                        {
                            // Deleting rows turns their pages into free pages, which
                            // GetUsedDBDiskSpace subtracts. So the loop sees progress before any
                            // VACUUM runs.
                            DeleteIds(GetXOldest());
                        }

                        // VACUUM runs once after all deletes, because it rewrites the whole file.
                        Shrink();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the actual DB size in bytes.
        /// </summary>
        /// <returns>Size in bytes</returns>
        private static Int64 GetUsedDBDiskSpace()
        {
            using (SQLiteCommand dbSize_query = new SQLiteCommand(@"PRAGMA page_size", dbConnection))
            {
                using (SQLiteCommand dbFreeSpace_query = new SQLiteCommand(@"PRAGMA page_count", dbConnection))
                {
                    using (SQLiteCommand freeListCount_query = new SQLiteCommand(@"PRAGMA freelist_count", dbConnection))
                    {
                        Int64 size = (Int64)dbFreeSpace_query.ExecuteScalar();
                        Int64 pagesize = (Int64)dbSize_query.ExecuteScalar();
                        Int64 freePages = (Int64)freeListCount_query.ExecuteScalar();
                        return (size - freePages) * pagesize;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the number of emails in the database
        /// </summary>
        /// <returns></returns>
        private static long GetDBEmailCount()
        {
            using (SQLiteCommand query_count_command = new SQLiteCommand(@"SELECT COUNT(*) FROM processed_emails", dbConnection))
            {
                return (long)query_count_command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Removes all rows in the processed_emails and additional_fields tables with the ids in the provided list.
        /// </summary>
        /// <param name="id_list">List of ids of the emails to delete</param>
        private static void DeleteIds(List<string> id_list)
        {
            using (SQLiteCommand db_query_processed_emails = new SQLiteCommand(@"DELETE FROM processed_emails WHERE id = @ID", dbConnection))
            {
                using (SQLiteCommand db_query_additional_fields = new SQLiteCommand(@"DELETE FROM additional_fields WHERE pid = @ID", dbConnection))
                {
                    foreach (string id in id_list)
                    {
                        // Remove from processed_emails
                        db_query_processed_emails.Parameters.Clear();
                        var i2 = db_query_processed_emails.Parameters.Add(new SQLiteParameter("@ID", id));
                        var o2 = db_query_processed_emails.ExecuteScalar();

                        // Remove from additional_fields
                        db_query_additional_fields.Parameters.Clear();
                        var i1 = db_query_additional_fields.Parameters.Add(new SQLiteParameter("@ID", id));
                        var o1 = db_query_additional_fields.ExecuteScalar();
                    }
                }
            }
        }

        /// <returns>A list of the 50 oldest ids in the processed_emails table</returns>
        private static List<string> GetXOldest()
        {
            // Create a list to hold the email ids for deletion
            List<string> id_list = new List<string>();

            // Get the ids of the oldest emails
            using (SQLiteCommand db_query = new SQLiteCommand("SELECT id FROM processed_emails ORDER BY id ASC LIMIT 50;", dbConnection))
            {
                using (SQLiteDataReader reader = db_query.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        id_list.Add(reader[0].ToString());
                    }
                }
            }

            return id_list;
        }

        /// <summary>
        /// Reduces the memory and database size after removing emails
        /// </summary>
        private static void Shrink()
        {
            // VACUUM cannot run inside an open transaction. It rebuilds the file and gives free
            // pages back to the disk.
            using (SQLiteCommand update_query = new SQLiteCommand(@"VACUUM", dbConnection))
            {
                var time_start = DateTime.Now;
                int result = update_query.ExecuteNonQuery();
                var log_id = OutputHandler.SendMessage("SQLite shrink executed in " + (DateTime.Now - time_start).TotalMilliseconds.ToString() + " ms", OutputHandler.MessageType.debug, null, null, null, -1, "", false);
            }
        }
    }
}
