/*
 * Runs a user-configured SQL statement against an ODBC data source for the email currently being
 * processed. Placeholders in the statement are filled from the email's field values, after each
 * value has been escaped. Any statement containing SELECT is run as a query, and its result
 * columns become email fields; any other statement runs as a non-query. A new connection is opened
 * on each run and closed in the finally block. A separate method predicts which field names a
 * statement adds by scanning the text between SELECT and VALUES.
 */
using EmailParserBackendApi.InternalServices;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionODBC : Action
    {
        public ActionODBC() { }
        [IgnoreDataMember]
        [XmlIgnore]
        OdbcConnection current_odbc_connection;

        [DataMember]
        public string odbc_dsn { get; set; } = "";

        [DataMember]
        public string sql_statement { get; set; } = "";
        
        /// <summary>
        /// Turns null strings, for example after deserialization, into empty ones so the later
        /// Length and IndexOf calls do not fail.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (odbc_dsn == null)
            {
                odbc_dsn = "";
            }

            if (sql_statement == null)
            {
                sql_statement = "";
            }
        }

        protected override void RunSpecific()
        {
            if (odbc_dsn.Length == 0)
            {
                throw new Exception("An empty Database name has been detected. Please select Database under the current method in the Actions or select the Database info tab and set it manualy.");
            }

            OutputHandler.SendMessage("Trying to connect to the Database.");

            // Set up the connection 
            current_odbc_connection = new OdbcConnection("DSN=" + odbc_dsn);
            try
            {
                current_odbc_connection.Open();
            }
            catch (Exception e)
            {
                // Only the missing-DSN driver error is rewrapped with guidance. Every other open
                // failure is rethrown unchanged, keeping its original stack.
                if (e.Message.Contains("Data source name not found"))
                {
                    throw new Exception(
                                    "Error opening database: Data source name not found - "+
                                    "To rectify this, go to the ODBC location and create a new ODBC. The link to do this depends on the Operating System. Check with your IT team if you need more help.");
                }
                else
                {
                    throw;
                }
            }

            try
            {
            // Builds a separate list of escaped values; the email's stored fields are not changed
            // by this loop.
            FieldValueList fields_to_use_in_sql_sentence = new FieldValueList();
            foreach (string field_name in EmailProcessor.email_being_processed.fields.GetFieldNames())
            {
                List< string> new_values = new List<string>();
                foreach (string value in EmailProcessor.email_being_processed.fields.GetValues(field_name))
                {
                    // Backslashes are doubled first so the backslashes added by the later
                    // replacements are not doubled again. For example, O'Neil becomes O''Neil, a\b
                    // becomes a\\b, and a line break becomes the two characters \n.
                    string new_value = value.Replace(@"\", @"\\");
                    new_value = new_value.Replace("\n", @"\n");
                    new_value = new_value.Replace("\r", @"\r");
                    new_value = new_value.Replace(@"""", @"\""");
                    new_value = new_value.Replace("'", "''");
                    new_values.Add(new_value);
                }

                fields_to_use_in_sql_sentence.SetValues(field_name, new_values);
            }

            // No further encoding is requested because the values were already escaped above.
            string resolved_sql_sentence = ReplacePlaceHoldersWithFieldValues(
                                                    sql_statement,
                                                    fields_to_use_in_sql_sentence,
                                                    FieldValueEncodeType.None);

            // Log connection success
            OutputHandler.SendMessage("Connection to Database as been established.");

            OdbcCommand query = new OdbcCommand()
            {
                CommandText = resolved_sql_sentence,
                Connection = current_odbc_connection
            };

            // Statements of 1000 characters or more are logged as their first 999 characters
            // followed by "...".
            if (resolved_sql_sentence.Length < 1000)
                OutputHandler.SendMessage(resolved_sql_sentence);
            else
                OutputHandler.SendMessage(resolved_sql_sentence.Substring(0, 999) + "...");

            // A case-insensitive substring match over the whole text, so any statement containing
            // SELECT anywhere takes the reader path.
            if (MyContains(query.CommandText, "SELECT", StringComparison.OrdinalIgnoreCase))
            {
                // With CloseConnection, closing the reader also closes the connection.
                OdbcDataReader rdr = query.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                if (!rdr.HasRows)
                {
                    OutputHandler.SendMessage("The Database has returned 0 results.");
                    rdr.Close();
                    return;
                }

                // For each row, every column's value is appended under that column's name. A
                // column returned by three rows therefore gives that field three values.
                FieldValueList against_table_fields = new FieldValueList();
                while (rdr.Read())
                {
                    for (int iColNo = 0; iColNo < rdr.FieldCount; iColNo++)
                    {
                        string strFieldName = rdr.GetName(iColNo);
                        string strFieldValue = rdr.GetValue(iColNo).ToString();
                        against_table_fields.AddValue(strFieldName, strFieldValue);
                    }
                }
                foreach (string strFieldName in against_table_fields.GetFieldNames())
                {
                    // SetValues replaces any existing email field of the same name with the values
                    // from the query.
                    EmailProcessor.email_being_processed.fields.SetValues(strFieldName, against_table_fields.GetValues(strFieldName));
                }

                OutputHandler.SendMessage("The data extracted from the database by the query can be seen in the table below:");
                OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, against_table_fields, null, EmailProcessor.email_being_processed);
                current_odbc_connection.Close();
                return;
            }

            int i = query.ExecuteNonQuery();
            OutputHandler.SendMessage("The Datbase as been updated.");
            }
            finally
            {
                // Runs on the early returns and on exceptions alike, so the connection is closed
                // however the method exits.
                current_odbc_connection.Close();
            }
        }

        private bool MyContains(string source, string value, StringComparison sc)
        {
            // IndexOf returns -1 when the value is absent; the caller chooses case sensitivity.
            return source.IndexOf(value, sc) >= 0;
        }


        /// <summary>
        /// Tokens between the first SELECT and the first VALUES are taken as field names. For
        /// example, "SELECT Name, `City` VALUES" splits into Name and City, and the empty pieces
        /// are dropped.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();

            // Find the SELECT keyword and the keyword that ends the column list
            int select_pos = sql_statement.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase);
            int values_pos = sql_statement.IndexOf("VALUES", StringComparison.OrdinalIgnoreCase);

            // Check if both keywords were found, SELECT is first and there is a length between
            if (values_pos < 0 || select_pos < 0 || values_pos <= (select_pos + 6))
            {
                return added_fields;
            }
            else
            {
                // Get the parts between the two keywords
                string[] parts = sql_statement.Substring(select_pos + 6, values_pos - select_pos - 6).Split(new char[] { ' ', ',', '(', ')', ' ', '´', '`' });
                // Only these keywords are skipped, compared case-insensitively. Any other token,
                // such as a table name or a literal, is reported as a field.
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
                // Duplicate tokens are removed before returning.
                return added_fields.Distinct().ToList();
            }
        }

        /// <summary>
        /// Nothing is cached, because the connection is created and closed within each run.
        /// </summary>
        public override void ClearCachedPropertiesSpecific()
        {
            
        }

        /// <summary>
        /// No state is kept between emails.
        /// </summary>
        public override void ClearStateBetweenEmailsSpecific()
        {
            
        }
    }
}
