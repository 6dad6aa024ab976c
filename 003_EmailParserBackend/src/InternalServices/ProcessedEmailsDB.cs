using EmailParserBackend.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static EmailParserBackend.InternalServices.OutputHandler;

namespace EmailParserBackend.InternalServices
{
    public static class ProcessedEmailsDB
    {
        static private SQLiteConnection db_sqlite;

        static private object lockobject;

        // Database max size 60 MB
        const long _maximum_db_size = 62914560;
        // Database minimum rows to count
        const long _minimum_rows_to_vacuume_check = 100;
        static private int optimizecounter;
        const int _vaccume_every_X_queries = 10;

        static ProcessedEmailsDB()
        {
            lockobject = new object();
            optimizecounter = _vaccume_every_X_queries;
            lock (lockobject)
            {
#if DEBUG
                string dbfilename = @"ProcessedEmails.Debug" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version + ".db3";
#else
                string dbfilename = @"ProcessedEmails." + System.Reflection.Assembly.GetEntryAssembly().GetName().Version + ".db3";
#endif
                string appfoldername = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string email_udis_folder = appfoldername + @"\SiverssoftDataFeedEmailParser\";
                string file_name_full_path = email_udis_folder + dbfilename;

                // NEW DATABASE
                db_sqlite = new SQLiteConnection(@"Data Source=" + file_name_full_path + ";");
                if (!System.IO.File.Exists(file_name_full_path))
                {
                    // Create file
                    SQLiteConnection.CreateFile(file_name_full_path);
                    // Open the connection:
                    db_sqlite.Open();
                    // Create table 1
                    string sql_pe = "CREATE TABLE processed_emails (key NVARCHAR(100) PRIMARY KEY, log NVARCHAR)";
                    // Create table 2
                    string sql_pe_pairs = "CREATE TABLE processed_emails_additional_pairs (key NVARCHAR(100), field_name NVARCHAR(50), field_value NVARCHAR(500))";
                    // Create commands
                    SQLiteCommand command1 = new SQLiteCommand(sql_pe, db_sqlite);
                    SQLiteCommand command2 = new SQLiteCommand(sql_pe_pairs, db_sqlite);
                    // Execute the query:
                    int result1 = command1.ExecuteNonQuery();
                    int result2 = command2.ExecuteNonQuery();
                }
                else
                {
                    // Open the connection:
                    db_sqlite.Open();
                }
            }
        }
        public static void CloseConnection()
        {
            try
            {
                if (db_sqlite != null && db_sqlite.State == ConnectionState.Open)
                {
                    db_sqlite.Close();
                }
            }
            catch { }
        }
        public static void StoreEmailInfo(int email_source_id, Email email, string log)
        {
            lock (lockobject)
            {
                try
                {
                    if (++optimizecounter > _vaccume_every_X_queries)
                    {
                        optimizecounter = 0;
                        cleanup_old_dbrecords();
                    }
                    string uid = email.fields.GetValue("uid");
                    Regex rgx = new Regex("^[a-z0-9_( )-]*$", RegexOptions.IgnoreCase);
                    SQLiteParameter key = new SQLiteParameter("key", email_source_id.ToString() + "-" + uid);
                    using (var cmd = new SQLiteCommand("DELETE FROM processed_emails WHERE key = @key", db_sqlite))
                    {
                        int i0 = cmd.Parameters.Add(key);
                        cmd.ExecuteNonQuery();
                    }
                    using (var cmd = new SQLiteCommand("DELETE FROM processed_emails_additional_pairs WHERE key = @key", db_sqlite))
                    {
                        int i0 = cmd.Parameters.Add(key);
                        int result = cmd.ExecuteNonQuery();
                    }

                    using (var cmd = new SQLiteCommand("INSERT INTO processed_emails (key, log) VALUES(@key, @log)", db_sqlite))
                    {
                        SQLiteParameter log_param = new SQLiteParameter("log", log);
                        int i0 = cmd.Parameters.Add(key);
                        int i1 = cmd.Parameters.Add(log_param);
                        cmd.ExecuteNonQuery();
                    }

                    string sql_pe_pairs = "INSERT INTO processed_emails_additional_pairs (key, field_name, field_value) VALUES(@key, @field_name, @field_value)";
                    SQLiteParameter field_name_param = new SQLiteParameter("field_name");
                    SQLiteParameter field_value_param = new SQLiteParameter("field_value");
                    using (var cmd = new SQLiteCommand(sql_pe_pairs, db_sqlite))
                    {
                        int i0 = cmd.Parameters.Add(key);
                        int i1 = cmd.Parameters.Add(field_name_param);
                        int i2 = cmd.Parameters.Add(field_value_param);
                        using (var beginTransactionCommand = new SQLiteCommand("BEGIN", db_sqlite))
                        {
                            int i5 = beginTransactionCommand.ExecuteNonQuery();
                            try
                            {
                                foreach (string field_name in email.fields.GetFieldNames().Where(n => !rgx.IsMatch(n)))
                                {
                                    foreach (string field_value in email.fields.GetValues(field_name))
                                    {
                                        field_name_param.Value = field_name;
                                        field_value_param.Value = field_value;
                                        int result = cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            catch
                            {
                                new SQLiteCommand("ROLLBACK", db_sqlite).ExecuteNonQuery();
                                throw;
                            }
                        }
                    }
                    int i6 = new SQLiteCommand("COMMIT", db_sqlite).ExecuteNonQuery();
                }
                catch
                {

                }
            }
        }
        public static FieldValueList GetProcessedEmailAdditionalFields(int email_source_id, string email_uid)
        {
            lock (lockobject)
            {
                FieldValueList results = new FieldValueList();
                try
                {
                    using (var cmd = new SQLiteCommand("SELECT field_name, field_value FROM processed_emails_additional_pairs WHERE key=@key", db_sqlite))
                    {
                        SQLiteParameter key = new SQLiteParameter("key", email_source_id.ToString() + "-" + email_uid);
                        int i0 = cmd.Parameters.Add(key);
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                try
                                {
                                    string field_name = reader.GetTextReader(0).ReadToEnd();
                                    string field_value = reader.GetTextReader(1).ReadToEnd();
                                    results.AddValue(field_name, field_value);
                                }
                                catch { }
                            }
                        }
                    }
                }
                catch { }

                return results;
            }
        }
        private static void cleanup_old_dbrecords()
        {
            var i = SendMessage("Cleaning up Processed Email DB", MessageType.debug);
            try
            {
                int result1 = new SQLiteCommand("DELETE FROM processed_emails WHERE key NOT IN (SELECT key FROM processed_emails ORDER BY rowid DESC LIMIT 25000)", db_sqlite).ExecuteNonQuery();
                int result2 = new SQLiteCommand("DELETE FROM processed_emails_additional_pairs WHERE key NOT IN (SELECT key FROM processed_emails)", db_sqlite).ExecuteNonQuery();
                if (get_db_size() > _maximum_db_size)
                {
                    if (get_rows_in_db() > _minimum_rows_to_vacuume_check)
                    {
                        SendMessage("Cleaning up Processed Email DB again", MessageType.debug);
                        while (get_db_size() > _maximum_db_size * 0.75 && get_rows_in_db() > _minimum_rows_to_vacuume_check)
                        {
                            List<string> oldmailkeys = GetOldestCreatedEmailKeys();
                            Cleanupoldkeysbatch(oldmailkeys);
                        }

                        vacuume_db();
                    }
                }
            }
            catch
            {
            }
        }
        private static long get_db_size()
        {
            using (var alltablessizecommand = new SQLiteCommand("PRAGMA page_size;", db_sqlite))
            {

                using (var totalrowscommand = new SQLiteCommand("PRAGMA page_count;", db_sqlite))
                {
                    using (var freelistcountcommand = new SQLiteCommand("PRAGMA freelist_count;", db_sqlite))
                    {
                        long totalrows = (long)totalrowscommand.ExecuteScalar();
                        long alltablessize = (long)alltablessizecommand.ExecuteScalar();
                        long freelistcount = (long)freelistcountcommand.ExecuteScalar();
                        long currentsize = (totalrows - freelistcount) * alltablessize;
                        return currentsize;
                    }
                }
            }
        }
        private static long get_rows_in_db()
        {
            using (var sumstatcommand = new SQLiteCommand("select count(*) from processed_emails;", db_sqlite))
            {
                return (long)sumstatcommand.ExecuteScalar();
            }
        }
        static private void Cleanupoldkeysbatch(List<string> keys)
        {
            // delete these keys
            using (var deletefromemails = new SQLiteCommand(@"DELETE FROM processed_emails WHERE key = @key", db_sqlite))
            {
                using (var deletefromemaildata = new SQLiteCommand(@"DELETE FROM processed_emails_additional_pairs WHERE key = @key", db_sqlite))
                {
                    foreach (string k in keys)
                    {
                        deletefromemails.Parameters.Clear();
                        int i1 = deletefromemails.Parameters.Add(new SQLiteParameter("key", k));
                        object r1 = deletefromemails.ExecuteScalar();
                        deletefromemaildata.Parameters.Clear();
                        int i2 = deletefromemaildata.Parameters.Add(new SQLiteParameter("key", k));
                        object r2 = deletefromemaildata.ExecuteScalar();
                    }
                }
            }
        }

        static private List<string> GetOldestCreatedEmailKeys()
        {
            List<string> result = new List<string>();
            using (var ri = new SQLiteCommand(@"SELECT processed_emails.key FROM processed_emails WHERE key IN (SELECT key FROM processed_emails ORDER BY rowid ASC LIMIT 1000)", db_sqlite))
            {
                using (var r = ri.ExecuteReader())
                {
                    while (r.Read())
                    {
                        result.Add(r[0].ToString());
                    }
                }
            }
            return result;
        }

        static void vacuume_db()
        {
            using (var vacuumcommand = new SQLiteCommand("VACUUM;", db_sqlite))
            {
                DateTime start = DateTime.Now;
                int result4 = vacuumcommand.ExecuteNonQuery();
                SendMessage("VACUUM DB Execution time " + (DateTime.Now - start).TotalMilliseconds.ToString() + " milliseconds", MessageType.debug);
            }
        }
        public static void UpdateIsProcessedFlag(List<BriefEmail> brief_email_list)
        {
            lock (lockobject)
            {
                try
                {
                    foreach (var i in brief_email_list)
                        i.is_processed = false;

                    Dictionary<string, BriefEmail> uid_dict = brief_email_list.ToDictionary(coll => coll.uid);
                    List<List<BriefEmail>> list_of_lists = SplitList(brief_email_list);
                    foreach (var list in list_of_lists)
                    {
                        List<SQLiteParameter> input_parameters = new List<SQLiteParameter>();
                        Int32 paramcounter = 1;
                        StringBuilder input_parameters_list = new StringBuilder();
                        string pname = "";
                        foreach (string v in list.ConvertAll(i => i.email_source_id.ToString() + "-" + i.uid))
                        {
                            pname = "p1_" + paramcounter++;
                            input_parameters_list.Append(pname + ",");
                            input_parameters.Add(new SQLiteParameter(pname, v));
                        }

                        using (SQLiteCommand Command = new SQLiteCommand(@"SELECT key FROM processed_emails WHERE key IN (" + input_parameters_list.ToString().Trim(new char[] { ',' }) + ")", db_sqlite))
                        {

                            Command.Parameters.AddRange(input_parameters.ToArray());
                            using (SQLiteDataReader reader = Command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    try
                                    {
                                        string key = reader.GetTextReader(0).ReadToEnd();
                                        string email_uid = key.Substring(key.IndexOf('-') + 1);
                                        uid_dict[email_uid].is_processed = true;
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
            }
        }

        public static bool IsEmailProcessed(int email_source_id, string email_uid)
        {
            lock (lockobject)
            {
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT count(key) FROM processed_emails WHERE key=@key", db_sqlite))
                {
                    SQLiteParameter key = new SQLiteParameter("key", email_source_id.ToString() + "-" + email_uid);
                    int i0 = cmd.Parameters.Add(key);
                    return ((long)cmd.ExecuteScalar()) > 0;
                }
            }
        }
        public static List<List<BriefEmail>> SplitList(List<BriefEmail> locations, int nSize = 50)
        {
            var list = new List<List<BriefEmail>>();

            for (int i = 0; i < locations.Count; i += nSize)
            {
                list.Add(locations.GetRange(i, Math.Min(nSize, locations.Count - i)));
            }

            return list;
        }
        public static string GetProcessedEmailLog(int email_source_id, string email_uid)
        {
            lock (lockobject)
            {
                try
                {
                    using (var cmd = new SQLiteCommand("SELECT log FROM processed_emails WHERE key=@key", db_sqlite))
                    {
                        SQLiteParameter key = new SQLiteParameter("key", email_source_id.ToString() + "-" + email_uid);
                        cmd.Parameters.Add(key);
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                reader.Read();
                                return reader.GetTextReader(0).ReadToEnd();
                            }
                            else
                                return "";
                        }
                    }
                }
                catch { return ""; }
            }
        }
    }
}
