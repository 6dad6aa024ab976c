using System;
using System.Collections.Generic;
using System.ComponentModel;//For describing properties in the Visual Studio properties panel
using System.Linq;
using System.Data;
using System.Data.Odbc;//For connecting to the database
using System.Runtime.Serialization;

using MailBee.Mime;

using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
    [Serializable()]
    [DataContract()]
    public class ActionODBC : ActionBase
    {//Describes an Action that Inserts data to an ODBC Database

        [DataMember()]
        public string odbc_dsn { get; set; }

        [DataMember()]
        public string sql_statement { get; set; }

        private OdbcConnection current_odbc_connection;

        public ActionODBC()
        {//Constructor
            odbc_dsn = "";
            sql_statement = "";
        }

        //------------------------
        //Abstract methods
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {//Executes the SQL sentence

            if (odbc_dsn.Length == 0)
            {
                throw new Exception(StringConstants.C0030035);
            }

            OutputHandler.SendMessage(StringConstants.C0030126, OutputHandler.MessageType.general);

            //1) We connect to the database. We can get the DSN easily, but if the ODBC driver isn't of the same architecture than the process running the parser, we might experience some errors here
            current_odbc_connection = new OdbcConnection(StringConstants.C0030187 + this.odbc_dsn);
            try
            {
                current_odbc_connection.Open();
            }
            catch (Exception e)
            {
                if (e.Message.Contains(StringConstants.C0030196))
                {
                    throw new Exception(StringConstants.C0030207);
                }
                else
                {
                    throw;
                }
            }

            try
            {
            //2) We replace quotes with the sql variant for this DBMS and escape backslashes, line breaks and double quotes, so a value cannot end the string literal it is put in
            FieldValueList modified_field_value_pairs = new FieldValueList();
            foreach (string key in run_with_the_fields_from_this_email.field_value_pairs.GetFieldNames())
            {//We go over every key with its corresponding list<>, then over every value to replace the quotes in the current one
                List<string> modified_values = new List<string>();
                foreach (string before_quote_replacement_value in run_with_the_fields_from_this_email.field_value_pairs.GetValues(key))
                {
                    string after_quote_replacement_value = before_quote_replacement_value;
                    after_quote_replacement_value = after_quote_replacement_value.Replace(@"\", @"\\");//\ to \\ first, before the lines below add backslashes
                    after_quote_replacement_value = after_quote_replacement_value.Replace("\n", @"\n");//line feed to \n
                    after_quote_replacement_value = after_quote_replacement_value.Replace("\r", @"\r");//carriage return to \r
                    after_quote_replacement_value = after_quote_replacement_value.Replace(StringConstants.C0027420, StringConstants.C0030439);//' to ''
                    after_quote_replacement_value = after_quote_replacement_value.Replace(StringConstants.C0011988, StringConstants.C0030444);//— to --
                    after_quote_replacement_value = after_quote_replacement_value.Replace(StringConstants.C0005211, StringConstants.C0030449);//” to " first one
                    after_quote_replacement_value = after_quote_replacement_value.Replace(StringConstants.C0005197, StringConstants.C0030454);//“ to " second one
                    after_quote_replacement_value = after_quote_replacement_value.Replace(@"""", @"\""");//" to \" last, after the two lines above give "

                    modified_values.Add(after_quote_replacement_value);
                }

                modified_field_value_pairs.SetValues(key, modified_values);
            }

            //3) We make the sql statement
            string sql_statement_string = ReplacePlaceHoldersWithFieldValues(this.sql_statement, modified_field_value_pairs);

            OutputHandler.SendMessage(StringConstants.C0030459, OutputHandler.MessageType.general);

            OdbcCommand cmd = new OdbcCommand();
            cmd.CommandText = sql_statement_string;
            cmd.Connection = current_odbc_connection;

            if (sql_statement_string.Length < 1000)
            {//Write it all
                OutputHandler.SendMessage(sql_statement_string, OutputHandler.MessageType.general);
            }
            else
            {//Write the first chars of it, no more
                OutputHandler.SendMessage(sql_statement_string.Substring(0, 999) + StringConstants.C0030502, OutputHandler.MessageType.general);
            }

            //4) Decide what to do. INSERTS and UPDATEs are generally done by typing only the sentence. But SELECTs need a Reader
            if (this.ContainsString(cmd.CommandText, StringConstants.C0029099, StringComparison.OrdinalIgnoreCase))
            {//Check if it's a "SELECT" and if so, use the reader. More info at http://msdn.microsoft.com/en-us/library/system.data.odbc.odbccommand.executereader.aspx
             //Data extracting
                OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                if (!reader.HasRows)
                {//No results
                    OutputHandler.SendMessage(StringConstants.C0029112, OutputHandler.MessageType.general);
                }
                else
                {//There has been results
                    FieldValueList table_extracted_fields = new FieldValueList();
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string column_name = reader.GetName(i);
                            string field_value = reader.GetValue(i).ToString();

                            run_with_the_fields_from_this_email.field_value_pairs.SetValue(column_name, field_value);
                            table_extracted_fields.AddValue(column_name, field_value);//Add this pair to table_extracted_fields
                        }
                    }

                    OutputHandler.SendMessage(StringConstants.C0027162, OutputHandler.MessageType.general);
                    OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, table_extracted_fields, run_with_the_fields_from_this_email);//Store the extracted pairs in the message

                }
                reader.Close();//Also closes the connection
            }
            else
            {//No "SELECT". We return the number of rows affected
                int rows_affected = cmd.ExecuteNonQuery();

                OutputHandler.SendMessage(StringConstants.C0030511, OutputHandler.MessageType.general);
                current_odbc_connection.Close();
            }

            }
            finally
            {
                current_odbc_connection.Close();
            }

            return true;
        }//end of public override bool RunSpecific(Email run_with_the_fields_from_this_email)

        private bool ContainsString(string big_string, string small_string, StringComparison comparison_type)
        {// This function checks whether "small_string" is contained at "big_string", using "comparison_type"
            return big_string.IndexOf(small_string, comparison_type) >= 0;
        }

        public override List<string> ActionGetAddedFields()
        {//Returns the names of the fields this Action will add, if any, so we can make a list of available fields at the interface

            List<string> added_fields = new List<string>();

            int sql_from_index = sql_statement.IndexOf(StringConstants.C0029099, StringComparison.OrdinalIgnoreCase);
            int sql_select_index = sql_statement.IndexOf(StringConstants.C0029239, StringComparison.OrdinalIgnoreCase);

            if (sql_select_index < 0 || sql_from_index < 0 || sql_select_index <= sql_from_index + 6) { return added_fields; }

            string sql_substring = sql_statement.Substring(sql_from_index + 6, sql_select_index - sql_from_index - 6);//6 = length of the leading keyword
            string[] separated_words = sql_substring.Split(new char[] { ' ', ',', '(', ')', ' ', '´', '`' });

            //Now we've extracted all the words in the SQL between SELECT and FROM, but a lot of them are not actual field names. We'll eliminate them with a list of words
            string[] words_to_eliminate = new string[] { StringConstants.C0029248, StringConstants.C0029253, StringConstants.C0029260, StringConstants.C0029267, 
            StringConstants.C0004613, StringConstants.C0004625, StringConstants.C0029284, StringConstants.C0029287, StringConstants.C0020190, StringConstants.C0004064, StringConstants.C0029290 };

            foreach (string suspected_field in separated_words)
            {
                string trimmed_string = suspected_field.Trim();
                if (trimmed_string.Length == 0) { continue; }

                bool eliminate_this_word = false;
                foreach (string word_to_eliminate in words_to_eliminate)
                {
                    if (trimmed_string.Equals(word_to_eliminate, StringComparison.OrdinalIgnoreCase))
                    {
                        eliminate_this_word = true;
                        break;
                    }
                }

                if (!eliminate_this_word)
                {//It's still not eliminated so we add it
                    added_fields.Add(trimmed_string);
                }
            }

            return added_fields.Distinct().ToList();//Return a list with no repeated elements
        }//end of public override List<string> ActionGetAddedFields()

        /// <summary>
        /// Handles empty properties in old saved Actions
        /// </summary>
        [OnDeserialized()]
        private void onDeserialized(StreamingContext sc)
        {
            if (odbc_dsn == null) { odbc_dsn = ""; }
            if (sql_statement == null) { sql_statement = ""; }
        }
    }//end of public class ActionODBC : ActionBase
}//end of namespace EmailParserBackend.Actions
