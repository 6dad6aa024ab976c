/*
 * Runs one SQL statement from a template against a MySQL server for the email currently being
 * processed. RunSpecific expands the connection settings from the email's fields and opens a
 * connection. It then turns parameter tokens in sql_sentence into numbered command parameters
 * through AddSQLBlobParam and AddSQLParam, which share sql_param_counter and the command being
 * built. Remaining placeholders are filled with escaped field values. A statement containing
 * "select" is read row by row, and its columns are written back into the email's fields and shown
 * as a table; any other statement is executed without reading results.
 */
using EmailParserBackend.Static;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace EmailParserBackend.Actions
{
    /// <summary>
    /// The DataMember properties are the stored action settings; the two private fields hold state
    /// for a single run and are kept out of data-contract and XML output.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ActionMySQL : Action
    {
        [DataMember]
        public string server_address { get; set; } = "";
        [DataMember]
        public string user_name { get; set; } = "";
        [DataMember]
        public string password { get; set; } = "";
        [DataMember]
        public string database_name { get; set; } = "";
        /// <summary>
        /// Statement template; besides field placeholders it may hold #BLOB:...#, #SQLVALUE:...#
        /// and {USERVALUE:...} tokens, which RunSpecific turns into command parameters.
        /// </summary>
        [DataMember]
        public string sql_sentence { get; set; } = "";
        [DataMember]
        public int server_port { get; set; }
        [DataMember]
        public bool use_default_port { get; set; } = true;

        /// <summary>
        /// Assigned by RunSpecific for one run and disposed by its using block.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private MySqlConnection connection;
        [IgnoreDataMember]
        [XmlIgnore]
        private int sql_param_counter = 0;


        /// <summary>
        /// Turns each null string setting into an empty string, so RunSpecific can call Length and
        /// Replace on them without null checks.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (server_address == null)
            {
                server_address = "";
            }

            if (user_name == null)
            {
                user_name = "";
            }

            if (password == null)
            {
                password = "";
            }

            if (database_name == null)
            {
                database_name = "";
            }

            if (sql_sentence == null)
            {
                sql_sentence = "";
            }

            if (server_address == null)
            {
                server_address = "";
            }
        }

        protected override bool RunSpecific()
        {
            // Connection settings are expanded with raw field values, so any of them can be taken
            // from the email; these locals shadow the properties.
            string server_address = ReplacePlaceHoldersWithFieldValues(this.server_address, EmailProcessor.email_being_processed.fields);
            string user_name = ReplacePlaceHoldersWithFieldValues(this.user_name, EmailProcessor.email_being_processed.fields);
            string password = ReplacePlaceHoldersWithFieldValues(this.password, EmailProcessor.email_being_processed.fields);
            string database_name = ReplacePlaceHoldersWithFieldValues(this.database_name, EmailProcessor.email_being_processed.fields);

            // The checks run on the expanded values, so a placeholder that expands to nothing also
            // fails; the password may be empty. Returning false reports failure without throwing.
            if (server_address.Length == 0)
            {
                OutputHandler.SendMessage("MySQL server address is empty or invalid", OutputHandler.MessageType.error);
                return false;
            }

            if (database_name.Length == 0)
            {
                OutputHandler.SendMessage("MySQL database name is empty or invalid", OutputHandler.MessageType.error);
                return false;
            }

            if (user_name.Length == 0)
            {
                OutputHandler.SendMessage("MySQL user name is empty or invalid", OutputHandler.MessageType.error);
                return false;
            }



            OutputHandler.SendMessage(String.Concat("Trying to connect to MySQL server ", server_address), OutputHandler.MessageType.general);



            string cs = @"server=" + server_address + ";port=" + server_port + ";database=" + database_name + ";userid=" + user_name + ";password=" + password + ";";

            // The using block disposes the connection on every exit, including the early return on
            // an empty result.
            using (connection = new MySqlConnection())
            {
                try
                {
                    connection.ConnectionString = cs;
                    connection.Open();

                    OutputHandler.SendMessage("Connection to MySQL server established", OutputHandler.MessageType.general);

                    MySqlCommand cmd = connection.CreateCommand();

                    // Line breaks are removed, not replaced by spaces, so "SELECT *", a line break
                    // and "FROM t" become "SELECT *FROM t".
                    string strCMD = sql_sentence.Replace("\n", "").Replace("\r", "");

                    // BLOB tokens are handled first; the lazy match stops at the next #, so
                    // "#BLOB:a#" captures a, which AddSQLBlobParam expands and reads as a file
                    // path.
                    Regex reg = new Regex(@"\#BLOB:(?<FieldName>.*?)\#");
                    strCMD = reg.Replace(strCMD, (m) =>
                    {
                        return AddSQLBlobParam(cmd, m.Groups["FieldName"].Value, EmailProcessor.email_being_processed.fields);
                    });

                    // Value tokens become string parameters before plain placeholders are filled,
                    // so their values reach the server as parameters and not as statement text.
                    Regex reg2 = new Regex(@"\#SQLVALUE:(?<FieldName>.*?)\#");
                    strCMD = reg2.Replace(strCMD, (m) =>
                    {
                        return AddSQLParam(cmd, m.Groups["FieldName"].Value, EmailProcessor.email_being_processed.fields);
                    });

                    // The {USERVALUE:...} form is handled exactly like #SQLVALUE:...#.
                    Regex reg3 = new Regex(@"\{USERVALUE:(?<FieldName>.*?)\}");
                    strCMD = reg3.Replace(strCMD, (m) =>
                    {
                        return AddSQLParam(cmd, m.Groups["FieldName"].Value, EmailProcessor.email_being_processed.fields);
                    });

                    // Placeholders still left are replaced with values escaped by
                    // MySqlHelper.EscapeString and become part of the statement text itself.
                    strCMD = ReplacePlaceHoldersWithFieldValues(strCMD, ConvertFieldValues(EmailProcessor.email_being_processed.fields, MySqlHelper.EscapeString));

                    cmd.CommandText = strCMD;

                    OutputHandler.SendMessage("Running prepared SQL", OutputHandler.MessageType.general);

                    // The logged preview comes from the original template with unescaped values,
                    // so it shows neither the parameter names nor the escaping of the executed
                    // text.
                    string sql_sentence_preview = ReplacePlaceHoldersWithFieldValues(sql_sentence, EmailProcessor.email_being_processed.fields);

                    // Up to 2000 characters are logged whole; a 2500-character preview is cut to
                    // its first 2000 followed by "...".
                    if (sql_sentence_preview.Length < 2001)
                    {
                        OutputHandler.SendMessage(sql_sentence_preview, OutputHandler.MessageType.general);
                    }
                    else
                    {
                        OutputHandler.SendMessage(sql_sentence_preview.Substring(0, 2000) + "...", OutputHandler.MessageType.general);
                    }


                    // The branch is chosen by a substring search on the final command text, so
                    // "select" anywhere, in any case, even inside another word or value, sends the
                    // statement down the reader path.
                    if (ContainsInputSensitive(cmd.CommandText, "select"))
                    {
                        // CommandBehavior.CloseConnection ties the connection to the reader, so
                        // closing the reader also closes the connection.
                        MySqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                        // An empty result still counts as success and leaves the email's fields
                        // untouched.
                        if (!rdr.HasRows)
                        {
                            OutputHandler.SendMessage("", OutputHandler.MessageType.general);
                            OutputHandler.SendMessage("MySQL response contains no rows", OutputHandler.MessageType.general);
                            
                            return true;
                        }

                        uint num_rows = 0;
                        FieldValueList fieldvaluelist = new FieldValueList();
                        // Every column of every row is added to the display list and passed to
                        // SetValue on the email's fields in row order, so later steps can use the
                        // selected values by column name.
                        while (rdr.Read())
                        {
                            num_rows++;
                            for (int i = 0; i < rdr.FieldCount; i++)
                            {
                                string name = rdr.GetName(i);
                                string value = rdr.GetValue(i).ToString();

                                fieldvaluelist.AddValue(name, value);
                                EmailProcessor.email_being_processed.fields.SetValue(name, value);
                            }
                        }

                        OutputHandler.SendMessage("", OutputHandler.MessageType.general);

                        if (num_rows == 1)
                        {
                            OutputHandler.SendMessage("MySQL response contains 1 row", OutputHandler.MessageType.general);
                        }
                        else
                        {
                            OutputHandler.SendMessage("MySQL response contains " + num_rows.ToString() + " rows", OutputHandler.MessageType.general);
                        }


                        OutputHandler.SendMessage("MySQL response:", OutputHandler.MessageType.general);
                        OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, fieldvaluelist, null, EmailProcessor.email_being_processed);
                    }
                    else
                    {
                        // Other statements run for their effect; the affected-row count is not
                        // used.
                        cmd.ExecuteNonQuery();
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as a plain Exception carrying only the original
                    // message, so callers see the MySQL error text but not its exception type.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Closing has its own try, so an error while closing does not replace the
                    // return value or the exception from the try block.
                    try
                    {
                        connection.Close();
                    }
                    catch { }
                }
            }
        }




        /// <summary>
        /// Returns true when value_to_search occurs anywhere in input, compared ordinally and
        /// ignoring case; an empty value_to_search always matches.
        /// </summary>
        private bool ContainsInputSensitive(string input, string value_to_search)
        {
            return input.IndexOf(value_to_search, StringComparison.OrdinalIgnoreCase) >= 0;
        }


        private string AddSQLBlobParam(MySqlCommand cmd, string field_name, FieldValueList fieldvaluelist)
        {
            string ret = "@param_" + (sql_param_counter++).ToString();
            string file_name = ReplacePlaceHoldersWithFieldValues(field_name, fieldvaluelist);
            cmd.Parameters.AddWithValue(ret, File.ReadAllBytes(file_name));
            return ret;
        }

        /// <summary>
        /// Like AddSQLBlobParam, except the expanded text itself becomes the parameter value as a
        /// string.
        /// </summary>
        private string AddSQLParam(MySqlCommand cmd, string field_name, FieldValueList fieldvaluelist)
        {
            string ret = "@param_" + (sql_param_counter++).ToString();
            string value = ReplacePlaceHoldersWithFieldValues(field_name, fieldvaluelist);
            cmd.Parameters.AddWithValue(ret, value);
            return ret;
        }

        /// <summary>
        /// Allowed for online processing without conditions.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

    }
}
