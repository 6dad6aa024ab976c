using System;
using System.Collections.Generic;
using System.ComponentModel;//For describing properties in the Visual Studio properties panel
using System.Linq;
using System.IO;
using System.Data;
using MySql.Data.MySqlClient;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using HtmlAgilityPack;

using EmailParserBackend.EmailSources;

using MailBee.Mime;

namespace EmailParserBackend.Actions
{
    [Serializable()]
    [DataContract()]
    public class ActionMySQL : ActionBase
    {//Describes an Action that Inserts data to a MySQL Database

        [DataMember()]
        public string server_address { get; set; }
        [DataMember()]
        public string user_name { get; set; }
        [DataMember()]
        public string password { get; set; }
        [DataMember()]
        public string database_name { get; set; }

        [DataMember()]
        public string sql_sentence { get; set; }

        [XmlIgnore()]
        private MySqlConnection connection;

        [XmlIgnore()]
        private int sql_param_counter;

        [DataMember()]
        public bool use_default_port { get; set; }

        public ActionMySQL()
        {//Constructor
            server_address = "";
            user_name = "";
            password = "";
            database_name = "";
            sql_sentence = "";
            use_default_port = true;
        }

        //------------------------
        [DataMember()]
        public int server_port { get; set; }

        //------------------------
        //Abstract methods
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {//Executes the SQL sentence

            string final_server_address = ReplacePlaceHoldersWithFieldValues(this.server_address, run_with_the_fields_from_this_email.field_value_pairs);
            string final_user_name = ReplacePlaceHoldersWithFieldValues(this.user_name, run_with_the_fields_from_this_email.field_value_pairs);
            string final_password = ReplacePlaceHoldersWithFieldValues(this.password, run_with_the_fields_from_this_email.field_value_pairs);
            string final_database_name = ReplacePlaceHoldersWithFieldValues(this.database_name, run_with_the_fields_from_this_email.field_value_pairs);
            string final_port = this.server_port.ToString();//We're not using placeholders in ports right now

            if (final_server_address.Length == 0) { OutputHandler.SendMessage(StringConstants.C0029314, OutputHandler.MessageType.error); return false; }//No server selected
            if (final_database_name.Length == 0) { OutputHandler.SendMessage(StringConstants.C0029383, OutputHandler.MessageType.error); return false; }//No database name specified
            if (final_user_name.Length == 0) { OutputHandler.SendMessage(StringConstants.C0029450, OutputHandler.MessageType.error); return false; }//No user name

            OutputHandler.SendMessage(StringConstants.C0029509 + final_server_address, OutputHandler.MessageType.general);

            //First of all we configure the connection and connect
            string connStr = StringConstants.C0029564 + final_server_address + StringConstants.C0029579 + final_port + StringConstants.C0029592 + final_database_name + StringConstants.C0029613 + final_user_name + StringConstants.C0029624 + final_password + StringConstants.C0004064;
            connection = new MySqlConnection();
            connection.ConnectionString = connStr;

            connection.Open();//Log to the server
            try
            {
            OutputHandler.SendMessage(StringConstants.C0028698, OutputHandler.MessageType.general);

            //Then we configure the insert command
            MySqlCommand cmd = connection.CreateCommand();

            //Generate parameterized SQL and bind file contents and strings
            string generated_sql = sql_sentence.Replace(StringConstants.C0005211, "").Replace(StringConstants.C0005197, "");

            Regex inserting_filesQuotes = new Regex(StringConstants.C0029635);
            generated_sql = inserting_filesQuotes.Replace(generated_sql, delegate(Match m) { return ParameterCallbackFile(cmd, m.Groups[StringConstants.C0033294].Value, run_with_the_fields_from_this_email.field_value_pairs); });

            Regex inserting_filesNoQuotes = new Regex(StringConstants.C0028717);
            generated_sql = inserting_filesNoQuotes.Replace(generated_sql, delegate(Match m) { return ParameterCallbackString(cmd, m.Groups[StringConstants.C0033249].Value, run_with_the_fields_from_this_email.field_value_pairs); });

            Regex inserting_strings = new Regex(StringConstants.C0028830);
            generated_sql = inserting_strings.Replace(generated_sql, delegate(Match m) { return ParameterCallbackString(cmd, m.Groups[StringConstants.C0033249].Value, run_with_the_fields_from_this_email.field_value_pairs); });

            //Once finished, we have generated_sql with our custom templates changed for @param_xx params
            //The remaining placeholders take their values escaped for a MySQL string literal, so a value cannot end the literal the sentence puts it in
            FieldValueList escaped_field_value_pairs = new FieldValueList();
            foreach (string key in run_with_the_fields_from_this_email.field_value_pairs.GetFieldNames())
            {
                escaped_field_value_pairs.SetValues(key, run_with_the_fields_from_this_email.field_value_pairs.GetValues(key).Select(value => value == null ? null : MySqlHelper.EscapeString(value)).ToList());
            }
            generated_sql = ReplacePlaceHoldersWithFieldValues(generated_sql, escaped_field_value_pairs);//Finally we replace the remaining placeholders like <!field_name!>

            cmd.CommandText = generated_sql;

            OutputHandler.SendMessage(StringConstants.C0029740, OutputHandler.MessageType.general);
            string final_sql_sentence = ReplacePlaceHoldersWithFieldValues(sql_sentence, run_with_the_fields_from_this_email.field_value_pairs);
            if (final_sql_sentence.Length < 2001)
            {
                OutputHandler.SendMessage(final_sql_sentence, OutputHandler.MessageType.general);//Send the resulting sentence to output
            }
            else
            {
                OutputHandler.SendMessage(final_sql_sentence.Substring(0, 2000) + StringConstants.C0028986, OutputHandler.MessageType.general);//Send the first 2000 chars of the resulting sentence to output
            }

            if (this.ContainsString(cmd.CommandText, StringConstants.C0029099, StringComparison.OrdinalIgnoreCase))
            {//Check if it's a "SELECT" and if so, use the reader. More info at http://msdn.microsoft.com/en-us/library/system.data.odbc.odbccommand.executereader.aspx
             //Data extracting
                MySqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                if (!reader.HasRows)
                {//No results
                    OutputHandler.SendMessage("", OutputHandler.MessageType.general);
                    OutputHandler.SendMessage(StringConstants.C0029793, OutputHandler.MessageType.general);
                }
                else
                {//There has been results
                    UInt32 total_rows = 0;
                    FieldValueList table_extracted_fields = new FieldValueList();
                    while (reader.Read())
                    {
                        total_rows++;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string column_name = reader.GetName(i);
                            string field_value = reader.GetValue(i).ToString();

                            table_extracted_fields.AddValue(column_name, field_value);
                            run_with_the_fields_from_this_email.field_value_pairs.SetValue(column_name, field_value);
                        }
                    }

                    OutputHandler.SendMessage("", OutputHandler.MessageType.general);
                    if (total_rows == 1)
                    {//We've returned one row
                        OutputHandler.SendMessage(StringConstants.C0029854, OutputHandler.MessageType.general);
                    }
                    else
                    {//We've returned less or more than 1 row
                        OutputHandler.SendMessage(StringConstants.C0029873 + total_rows.ToString() + StringConstants.C0029882, OutputHandler.MessageType.general);
                    }

                    //We send the captured fields to the output
                    OutputHandler.SendMessage(StringConstants.C0029893, OutputHandler.MessageType.general);

                    OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, table_extracted_fields, run_with_the_fields_from_this_email);//Store the extracted pairs in the message
                }
                reader.Close();//Also closes the connection
            }
            else
            {//No "SELECT". We return the number of rows affected
                int rows_affected = cmd.ExecuteNonQuery();
                OutputHandler.SendMessage(StringConstants.C0029972, OutputHandler.MessageType.general);
                connection.Close();
            }

            }
            finally
            {
                connection.Close();
            }

            return true;
        }//end of public override bool RunSpecific(Email run_with_the_fields_from_this_email)

        private bool ContainsString(string big_string, string small_string, StringComparison comparison_type)
        {// This function checks whether "small_string" is contained at "big_string", using "comparison_type"
            return big_string.IndexOf(small_string, comparison_type) >= 0;
        }

        public override List<string> ActionGetAddedFields()
        {//Returns the names of the fields this Action will add, if any, so we can make a list of available fields at the interface. We take them from the words between SELECT and FROM

            List<string> added_fields = new List<string>();

            int select_index = sql_sentence.IndexOf(StringConstants.C0029099, StringComparison.OrdinalIgnoreCase);
            int from_index = sql_sentence.IndexOf(StringConstants.C0029239, StringComparison.OrdinalIgnoreCase);

            if (from_index < 0 || select_index < 0 || from_index <= select_index + 6) { return added_fields; }

            string[] candidate_words = sql_sentence.Substring(select_index + 6, from_index - select_index - 6).Split(new char[] { ' ', ',', '(', ')', ' ', '´', '`' });

            //Words that are not field names
            string[] ignored_words = new string[] { StringConstants.C0029248, StringConstants.C0029253, StringConstants.C0029260, StringConstants.C0029267,
            StringConstants.C0004613, StringConstants.C0004625, StringConstants.C0029284, StringConstants.C0029287, StringConstants.C0020190, StringConstants.C0004064, StringConstants.C0029290 };

            foreach (string candidate_word in candidate_words)
            {
                string trimmed_word = candidate_word.Trim();
                if (trimmed_word.Length == 0) { continue; }

                if (!ignored_words.Any(ignored_word => trimmed_word.Equals(ignored_word, StringComparison.OrdinalIgnoreCase)))
                {
                    added_fields.Add(trimmed_word);
                }
            }

            return added_fields.Distinct().ToList();//Return a list with no repeated elements
        }

        private string ParameterCallbackString(MySqlCommand cmd, string field_name, FieldValueList fvl)
        {//handler for substituting literal strings for parameters
            string param_name = StringConstants.C0029293 + (sql_param_counter++).ToString();

            string sqlfield_name = ReplacePlaceHoldersWithFieldValues(field_name, fvl);
            cmd.Parameters.AddWithValue(param_name, sqlfield_name);

            return param_name;
        }

        private string ParameterCallbackFile(MySqlCommand cmd, string field_name, FieldValueList fvl)
        {//Handler for substituting file names for byte array parameters containing file contents
            string param_name = StringConstants.C0029293 + (sql_param_counter++).ToString();

            string fieldFilename = ReplacePlaceHoldersWithFieldValues(field_name, fvl);
            cmd.Parameters.AddWithValue(param_name, File.ReadAllBytes(fieldFilename));

            return param_name;
        }

        /// <summary>
        /// Handles empty properties in old saved Actions
        /// </summary>
        [OnDeserialized()]
        private void onDeserialized(StreamingContext sc)
        {
            if (server_address == null) { server_address = ""; }
            if (user_name == null) { user_name = ""; }
            if (password == null) { password = ""; }
            if (database_name == null) { database_name = ""; }
            if (sql_sentence == null) { sql_sentence = ""; }
        }

    }//end of public class ActionMySQL : ActionBase
}//end of namespace EmailParserBackend.Actions
