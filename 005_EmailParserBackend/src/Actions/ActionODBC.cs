/*
 * Runs a configured SQL statement against an ODBC data source named by a DSN, with the current
 * email's field values substituted into it. RunSpecific opens a connection from odbc_dsn and
 * escapes every value of every field on EmailProcessor.email_being_processed. It fills the
 * placeholders in sql_statement through ReplacePlaceHoldersWithFieldValues and logs the resulting
 * statement. A statement containing "select" is read row by row, and each column is written back
 * onto the email as a field; any other statement is executed as a non-query. The connection is
 * held in current_odbc_connection for one run and is closed in a finally block.
 */
using EmailParserBackend;
using EmailParserBackend.Static;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [DataContract]
    [Serializable]
    public class ActionODBC : Action
    {
        [DataMember]
        public string odbc_dsn { get; set; } = "";
        [DataMember]
        public string sql_statement { get; set; } = "";

        public ActionODBC()
        {
            
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            
        }

        protected override bool RunSpecific()
        {
            // An empty DSN fails before any connection is attempted.
            if (odbc_dsn.Length == 0)
            {
                throw new Exception(Texts.DSN_NAME_CANT_BE_EMPTY);
            }

            OutputHandler.SendMessage(Texts.CONNECTING_TO_ODBC, OutputHandler.MessageType.general);

            current_odbc_connection = new OdbcConnection("DSN=" + odbc_dsn);
            try
            {
                current_odbc_connection.Open();
            }
            catch (Exception ex)
            {
                // An open failure whose message contains the text 0x64 is rethrown as the
                // driver-not-installed message; any other failure propagates unchanged.
                if (ex.Message.Contains("0x64"))
                {
                    throw new Exception(Texts.ODBC_DRIVER_NOT_INSTALLED);
                }
                else
                {
                    throw;
                }
            }

            FieldValueList fvl = new FieldValueList();
            foreach(var field_name in EmailProcessor.email_being_processed.fields.GetFieldNames())
            {
                List<string> escaped_field_values = new List<string>();
                foreach(var field_value in EmailProcessor.email_being_processed.fields.GetValues(field_name))
                {
                    string escaped_field_value = field_value;
                    // Backslashes are doubled first so that the backslashes added by the later
                    // replacements are not doubled again; for example O'Brien becomes O''Brien,
                    // and a line break becomes the two characters \n.
                    escaped_field_value = escaped_field_value.Replace(@"\", @"\\");
                    escaped_field_value = escaped_field_value.Replace("'", "''");
                    escaped_field_value = escaped_field_value.Replace("\"", "\\\"");
                    escaped_field_value = escaped_field_value.Replace("\n", "\\n");
                    escaped_field_value = escaped_field_value.Replace("\r", "\\r");
                    escaped_field_values.Add(escaped_field_value);
                }

                // The escaped copies go into a separate list, so the email's own field values stay
                // unescaped.
                fvl.SetValues(field_name, escaped_field_values);
            }
            string statement = ReplacePlaceHoldersWithFieldValues(sql_statement, fvl);





            OutputHandler.SendMessage(Texts.RUNNING_ODBC_STATEMENT, OutputHandler.MessageType.general);
            OdbcCommand cmd = new OdbcCommand();
            cmd.CommandText = statement;
            cmd.Connection = current_odbc_connection;



            // A 1500-character statement is logged as its first 999 characters followed by "...".
            if (statement.Length < 1000)
            {
                OutputHandler.SendMessage(statement, OutputHandler.MessageType.general);
            }
            else
            {
                OutputHandler.SendMessage(statement.Substring(0, 999) + "...", OutputHandler.MessageType.general);
            }

            try
            {
            // The match is case-insensitive and can fall anywhere in the text, not only at the
            // start.
            if (ContainsInputSensitive(cmd.CommandText, "select"))
            {
                // CloseConnection makes the connection close when the reader closes; on the
                // no-rows early return, the finally block still closes it.
                OdbcDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                if (!rdr.HasRows)
                {
                    OutputHandler.SendMessage(Texts.ODBC_RESPONSE_CONTAINS_NO_ROWS, OutputHandler.MessageType.general);
                    return true;
                }
                FieldValueList fieldvaluelist = new FieldValueList();
                while (rdr.Read())
                {
                    // Each column is set on the email by its column name, and fieldvaluelist
                    // gathers the values from every row for the results table.
                    for (int i = 0; i < rdr.FieldCount; i++)
                    {
                        string name = rdr.GetName(i);
                        string value = rdr.GetValue(i).ToString();
                        EmailProcessor.email_being_processed.fields.SetValue(name, value);
                        fieldvaluelist.AddValue(name, value);
                    }
                }

                OutputHandler.SendMessage(Texts.ODBC_RESPONSE, OutputHandler.MessageType.general);
                OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, fieldvaluelist, null, EmailProcessor.email_being_processed);

            }

            else
            {
                var recordsaffected = cmd.ExecuteNonQuery();

                OutputHandler.SendMessage(Texts.ROWS_AFFECTED, OutputHandler.MessageType.general);

                current_odbc_connection.Close();
            }
            }
            finally
            {
                // Runs on every path out of the try, including exceptions thrown while executing.
                current_odbc_connection.Close();
            }

 
            return true;
        }
        /// <summary>
        /// Ordinal, case-insensitive substring search; returns true when value_to_search occurs
        /// anywhere in input.
        /// </summary>
        private bool ContainsInputSensitive(string input, string value_to_search)
        {
            return input.IndexOf(value_to_search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }




        /// <summary>
        /// Set on each run and shared between RunSpecific's open, execute and close steps.
        /// </summary>
        private OdbcConnection current_odbc_connection;

    }
}
