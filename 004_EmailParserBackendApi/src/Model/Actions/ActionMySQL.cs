/*
 * Runs a configured MySQL statement for the email currently being processed and, for queries
 * containing SELECT, copies the returned columns into that email's fields. RunSpecific fills field
 * placeholders into the connection settings and builds a connection string. It then rewrites the
 * statement: @'…' markers become binary parameters read from files, $'…' and *…* markers become
 * string parameters, and leftover placeholders get escaped field values. ActionGetAddedFields
 * works from the statement text alone to list the field names a query may add.
 */
using EmailParserBackendApi.InternalServices;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionMySQL : Action
    {
        public ActionMySQL() { }
        [DataMember]
        public string server_address { get; set; } = "";

        [DataMember]
        public int server_port { get; set; }

        [DataMember]
        public string user_name { get; set; } = "";

        [DataMember]
        public string password { get; set; } = "";

        [DataMember]
        public string database_name { get; set; } = "";

        [DataMember]
        public string sql_sentence { get; set; } = "";

        [DataMember]
        public bool use_default_port { get; set; } = true;

        [IgnoreDataMember]
        [XmlIgnore]
        MySqlConnection connection;

        [IgnoreDataMember]
        [XmlIgnore]
        int sql_param_counter;

        /// <summary>
        /// Replaces null string properties with empty strings so RunSpecific can call Length and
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

        protected override void RunSpecific()
        {

            // Connection settings may contain field placeholders too; they are filled with raw,
            // unencoded field values.
            string resolved_server_address = ReplacePlaceHoldersWithFieldValues(
                                            server_address,
                                            EmailProcessor.email_being_processed.fields,
                                            FieldValueEncodeType.None);

            string resolved_user_name = ReplacePlaceHoldersWithFieldValues(
                                            user_name,
                                            EmailProcessor.email_being_processed.fields,
                                            FieldValueEncodeType.None);

            string resolved_password = ReplacePlaceHoldersWithFieldValues(
                                            password,
                                            EmailProcessor.email_being_processed.fields,
                                            FieldValueEncodeType.None);

            string resolved_database_name = ReplacePlaceHoldersWithFieldValues(
                                            database_name,
                                            EmailProcessor.email_being_processed.fields,
                                            FieldValueEncodeType.None);

            // These checks only log an error; nothing returns here, so the connection attempt
            // below still runs with the values as resolved.
            if (resolved_server_address.Length == 0)
            {
                OutputHandler.SendMessage("MySQL server_address is empty.", OutputHandler.MessageType.error);
            }

            if (resolved_database_name.Length == 0)
            {
                OutputHandler.SendMessage("MySQL database name is empty.", OutputHandler.MessageType.error);
            }

            if (resolved_user_name.Length == 0)
            {
                OutputHandler.SendMessage("MySQL user name is empty.", OutputHandler.MessageType.error);
            }

            // Output the ServerAddress for debugging purposes
            OutputHandler.SendMessage("Connecting to server: " + resolved_server_address);

            // Construct the connection string
            string conn_str =   "server=" +
                                resolved_server_address +
                                (this.use_default_port && this.server_port == 0 ? "" : ";port=" + this.server_port.ToString()) +
                                ";database=" +
                                resolved_database_name +
                                ";uid=" +
                                resolved_user_name +
                                ";password=" +
                                resolved_password +
                                ";ConvertZeroDateTime=True;";

            // The port is left out of the connection string only when use_default_port is true and
            // server_port is 0. With use_default_port true and server_port 3307 it still appends
            // ";port=3307", and with use_default_port false and port 0 it appends ";port=0".
            using (connection = new MySqlConnection())
            {
                try
                {
                    // MySQL connection
                    connection.ConnectionString = conn_str;
                    connection.Open();
                    OutputHandler.SendMessage("Connected to MySQL server OK.");

                    // Create command object to execute queries with
                    MySqlCommand cmd = connection.CreateCommand();

                    // Set the sql_sentence formated to the cmd
                    string resolved_sql_sentence = sql_sentence;

                    // Parametrize binary data placeholders
                    Regex regexSingleBinary = new Regex(@"@'(?<value>[^']*?)'");
                    // Marker forms are rewritten in turn into @paramN names. Each rewrite adds a
                    // parameter to cmd and returns a name holding no quote or asterisk, so later
                    // regexes cannot match it again. Example: with the counter at 0, INSERT INTO t
                    // VALUES ($'[name]', @'[file]') becomes INSERT INTO t VALUES (@param1,
                    // @param0), because binary markers are handled first.
                    resolved_sql_sentence = regexSingleBinary.Replace(resolved_sql_sentence, new MatchEvaluator(delegate (Match match)
                    {
                        return ParametrizeBinaryData(cmd, match.Groups["value"].Value, EmailProcessor.email_being_processed.fields);
                    }));

                    // Parametrize single quote placeholders
                    Regex regexSingle = new Regex(@"\$'(?<value>[^']*?)'");
                    resolved_sql_sentence = regexSingle.Replace(resolved_sql_sentence, new MatchEvaluator(delegate (Match match)
                    {
                        return ParametrizeStringValue(cmd, match.Groups["value"].Value, EmailProcessor.email_being_processed.fields);
                    }));

                    // Parametrize double quote placeholders
                    Regex regexDouble = new Regex(@"\*(?<value>[^\*]*?)\*");
                    // Any pair of asterisks counts as a marker, so the text between two literal
                    // asterisks in the statement is also turned into a string parameter.
                    resolved_sql_sentence = regexDouble.Replace(resolved_sql_sentence, new MatchEvaluator(delegate (Match match)
                    {
                        return ParametrizeStringValue(cmd, match.Groups["value"].Value, EmailProcessor.email_being_processed.fields);
                    }));

                    // Resolve any remaining placeholders in the sql_sentence
                    resolved_sql_sentence = ReplacePlaceHoldersWithFieldValues(
                                                resolved_sql_sentence,
                                                ConvertFieldValues(EmailProcessor.email_being_processed.fields, MySqlHelper.EscapeString),
                                                FieldValueEncodeType.None);

                    // Assign the resolved SQL sentence
                    cmd.CommandText = resolved_sql_sentence;
                    // At this point cmd holds markers replaced by parameter names and other
                    // placeholders filled with values escaped by MySqlHelper.EscapeString. The log
                    // instead shows the original statement with raw field values, so it reads as
                    // plain values rather than @paramN names.
                    OutputHandler.SendMessage("SQL sentence: ");

                    // Log the SQL sentence with its placeholders resolved
                    string str_final_sql_sentence = ReplacePlaceHoldersWithFieldValues(
                                                        this.sql_sentence,
                                                        EmailProcessor.email_being_processed.fields,
                                                        FieldValueEncodeType.None);

                    // Up to 2000 characters are logged whole; a 2500-character statement logs its
                    // first 2000 characters followed by "...".
                    if (str_final_sql_sentence.Length < 2001)
                        OutputHandler.SendMessage(
                            str_final_sql_sentence);
                    else
                        OutputHandler.SendMessage(
                            str_final_sql_sentence.Substring(0, 2000) + "...");

                    // Check if the command is a SELECT statement
                    if (cmd.CommandText.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Execute the query and use a DataReader
                        MySqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                        // The reader branch is taken whenever SELECT appears anywhere in the
                        // command text, in any case, so INSERT … SELECT also goes through it.
                        // CloseConnection makes closing the reader close the connection too.
                        if (!rdr.HasRows)
                        {
                            OutputHandler.SendMessage("");
                            OutputHandler.SendMessage("The MySQL query didn't return any data.");
                        }
                        else
                        {
                            // Each row adds one value per column under that column's name. For
                            // example, 3 rows with columns id and name give three values for id
                            // and three for name.
                            uint rows_extracted = 0;
                            FieldValueList extracted_data = new FieldValueList();

                            // Loop over rows
                            while (rdr.Read())
                            {
                                rows_extracted++;

                                for (int iColNo = 0; iColNo < rdr.FieldCount; iColNo++)
                                {
                                    string strFieldName = rdr.GetName(iColNo);
                                    // Every column is turned into text; a NULL column comes back
                                    // as DBNull, whose string is empty.
                                    string strFieldValue = rdr.GetValue(iColNo).ToString();

                                    extracted_data.AddValue(strFieldName, strFieldValue);
                                }
                            }

                            // Values are written to the email only after all rows are read, with
                            // one SetValues call per column name.
                            foreach (string strFieldName in extracted_data.GetFieldNames())
                            {
                                EmailProcessor.email_being_processed.fields.SetValues(strFieldName, extracted_data.GetValues(strFieldName));
                            }

                            OutputHandler.SendMessage("");

                            if (rows_extracted == 1)
                            {
                                OutputHandler.SendMessage("A MySQL query has returned 1 row:");
                            }
                            else
                            {
                                OutputHandler.SendMessage("A MySQL query has returned " + rows_extracted.ToString() + " rows:");
                            }

                            OutputHandler.SendMessage("The data extracted from the database by the query can be seen in the table below:");
                            OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, extracted_data, null, EmailProcessor.email_being_processed);
                        }
                    }
                    else
                    {
                        // Execute the query and ignore the output
                        int result = cmd.ExecuteNonQuery();
                    }
                }

                catch (Exception e)
                {
                    // Any failure is rethrown as a plain Exception carrying only the original
                    // message, so callers get the text but not the original type or stack.
                    throw (new Exception(e.Message));
                }
                finally
                {
                    // Close the connection
                    try
                    {
                        // The connection may already be closed through the reader; errors here are
                        // swallowed so they cannot replace an exception thrown above.
                        connection.Close();
                    }
                    catch { }
                }
            }
        }

        private bool MyContains(string source, string value, StringComparison sc)
        {
            return source.IndexOf(value, sc) >= 0;
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();

            // Find the SELECT keyword and the keyword that ends the column list
            int select_pos = sql_sentence.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
            int values_pos = sql_sentence.IndexOf("VALUES", StringComparison.OrdinalIgnoreCase);

            // Check if both keywords were found, SELECT is first and there is a length between
            if (values_pos < 0 || select_pos < 0 || values_pos <= (select_pos + 6))
            {
                // Returns an empty list when either keyword is missing or VALUES does not follow
                // SELECT with at least one character between them.
                return added_fields;
            }
            else
            {
                // Get the parts between the two keywords
                string[] parts = sql_sentence.Substring(select_pos + 6, values_pos - select_pos - 6).Split(new char[] { ' ', ',', '(', ')', ' ', '´', '`' });
                string[] ignore_words = { "SELECT", "FROM", "WHERE", "LIKE", "NOT", "AND", "BY", "OR", "IS", "NULL", "COLUMN" };
                foreach (string part in parts)
                {
                    string trimmed_part = part.Trim();
                    if (trimmed_part.Length > 0)
                    {
                        // It is a word
                        bool found = false;
                        foreach (string ignore_word in ignore_words)
                        {
                            if (trimmed_part.Equals(ignore_word, StringComparison.OrdinalIgnoreCase))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            added_fields.Add(trimmed_part);
                        }
                    }
                }
                // Distinct compares exactly, case included, so Name and name both stay.
                return added_fields.Distinct().ToList();
            }
        }

        /// <summary>
        /// Resolves the marker content to a file path and reads the whole file into the parameter
        /// value. A missing or unreadable file throws, which ends the statement through
        /// RunSpecific's catch.
        /// </summary>
        private string ParametrizeBinaryData(MySqlCommand cmd, string placeholder_content, FieldValueList field_values)
        {
            // Resolve content placeholders
            string parameterName = "@param" + this.sql_param_counter++;

            string filePath = this.ReplacePlaceHoldersWithFieldValues(placeholder_content,
                                                                field_values, FieldValueEncodeType.None);

            cmd.Parameters.AddWithValue(parameterName, System.IO.File.ReadAllBytes(filePath));

            return parameterName;
        }

        /// <summary>
        /// Names the parameter the same way as the binary form but uses the resolved text as the
        /// value. Because the text is a parameter, quotes in field values need no escaping.
        /// </summary>
        private string ParametrizeStringValue(MySqlCommand cmd, string placeholder_content, FieldValueList field_values)
        {
            // Resolve content placeholders
            string parameterName = "@param" + this.sql_param_counter++;

            string parameterValue = this.ReplacePlaceHoldersWithFieldValues(placeholder_content,
                                                                field_values, FieldValueEncodeType.None);

            cmd.Parameters.AddWithValue(parameterName, parameterValue);

            return parameterName;
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }


        public override void ClearStateBetweenEmailsSpecific()
        {
            
        }
    }
}
