/*
 * Runs one SQL statement against Microsoft SQL Server for the email that EmailProcessor is
 * currently processing, and copies any selected columns back into that email's fields. RunSpecific
 * starts by filling placeholders in the connection string. It then turns each <sql_unsafe> and
 * <sql_safe> section into a command parameter through SqlizeParam, and pastes the remaining
 * placeholders with single quotes doubled. Finally it runs the text either as a reader or as a
 * non-query. ActionGetAddedFields reads only the stored sql_sentence text and lists the words
 * between SELECT and FROM, without contacting the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
	/// <summary>
	/// Executes a MS SQL sentence against a database connection string defined by the action.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ActionMsSQL : Action
	{
		[DataMember]
		public string connection_string { get; set; } = "";
		[DataMember]
		public string sql_sentence { get; set; } = "";

		[XmlIgnore]
		private SqlConnection connection;
		[XmlIgnore]
		private int sql_param_counter = 0;

		public ActionMsSQL() : base() { }

		protected override void RunSpecific()
		{
			// The action takes no email as a parameter. It reads the one held by EmailProcessor,
			// whose fields it both reads and, for a SELECT, writes.
			var run_with_the_fields_from_this_email = EmailProcessor.email_being_processed;
			string connection_string_nice = ReplacePlaceHoldersWithFieldValues(connection_string, run_with_the_fields_from_this_email.fields);
			// This check runs after placeholder replacement, so a string whose placeholders all
			// turn into blanks also fails here, before any connection object exists.
			if (connection_string_nice.Trim().Length == 0) { throw new Exception("Connection string must not be blank"); }
			OutputHandler.SendMessage("Connecting to SQL server", OutputHandler.MessageType.general);
			connection = new SqlConnection();
			connection.ConnectionString = connection_string_nice;

			// Open sits before the try, so if it throws, the finally is not reached. The exception
			// leaves RunSpecific for the caller, which ServerActionTests expects to report it as
			// red output.
			connection.Open();
			try
			{
			OutputHandler.SendMessage("Connected.", OutputHandler.MessageType.general);

			SqlCommand command = new SqlCommand();
			// Replace SQL tags and sanitize text (anti-sql injection)
			string sql_nice = sql_sentence;
			// The lazy (.|\n)*? lets a section span lines and ends it at the first closing tag, so
			// tags do not nest. Tag sections are handled before plain placeholders, for two
			// reasons: their values do not get quote doubling, and tag text inside a pasted field
			// value is not turned into a parameter.
			Regex rx_sql_unsafe = new Regex(@"<sql_unsafe>(?<safe>.|\n)*?</sql_unsafe>");
			// Each section becomes @SqlizedParameterN, and its inner text, with placeholders
			// filled in, becomes the value. For example, "id =
			// <sql_unsafe>${invoice}</sql_unsafe>" with invoice 12345 gives "id =
			// @SqlizedParameter0" plus a parameter holding "12345" on a fresh instance.
			sql_nice = rx_sql_unsafe.Replace(sql_nice, new MatchEvaluator(m => SqlizeParam(command, m.Groups["safe"].Value, run_with_the_fields_from_this_email.fields)));
			Regex rx_sql_safe = new Regex(@"<sql_safe>(?<safe>.|\n)*?</sql_safe>");
			// Same handling as the <sql_unsafe> pass, so both tag forms end up as parameters.
			sql_nice = rx_sql_safe.Replace(sql_nice, new MatchEvaluator(m => SqlizeParam(command, m.Groups["safe"].Value, run_with_the_fields_from_this_email.fields)));
			// Placeholders outside tags are pasted into the text with each ' doubled, which is how
			// T-SQL escapes a quote inside a '...' literal: Ann's becomes Ann''s.
			sql_nice = ReplacePlaceHoldersWithFieldValues(sql_nice, ConvertFieldValues(run_with_the_fields_from_this_email.fields, value => value.Replace("'", "''")));
			command.Connection = connection;
			command.CommandText = sql_nice;

			OutputHandler.SendMessage("Executing SQL command", OutputHandler.MessageType.general);

			// The logged text comes from sql_sentence with values not escaped and tags still in
			// place, so it can differ from CommandText. Up to 2000 characters are logged whole;
			// longer text is cut to its first 2000 plus "...".
			string nice = ReplacePlaceHoldersWithFieldValues(sql_sentence, run_with_the_fields_from_this_email.fields);
			if (nice.Length < 2001)
			{
				OutputHandler.SendMessage(nice, OutputHandler.MessageType.general);
			}
			else
			{
				OutputHandler.SendMessage(nice.Substring(0, 2000) + "...", OutputHandler.MessageType.general);
			}
			// Any command text that contains SELECT, in any letter case and at any position, takes
			// the reader path. All other text runs through ExecuteNonQuery.
			if (Contains(command.CommandText, "SELECT", StringComparison.OrdinalIgnoreCase))
			{
				// CloseConnection makes closing the reader close the connection as well. The
				// finally below closes the connection either way.
				SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
				if (!reader.HasRows)
				{
					OutputHandler.SendMessage("No rows returned in select statement", OutputHandler.MessageType.general);
				}
				else
				{
					FieldValueList pairs = new FieldValueList();
					//there are rows, process them
					while (reader.Read())
					{
						// Every row writes each of its columns, so when several rows come back,
						// the email keeps the last row's value for each column name.
						for (int i = 0; i < reader.FieldCount; i++)
						{
							string field_key = reader.GetName(i);
							// DBNull's ToString gives an empty string, so a NULL column sets an
							// empty field value.
							string field_value = reader.GetValue(i).ToString();
							// Set values in local field_value_pair list - this could mean that existing value with same name is overwritten
							run_with_the_fields_from_this_email.fields.SetValue(field_key, field_value);
							// Add value to special list that can be sent to output handler
							pairs.AddValue(field_key, field_value);
						}
					}
					OutputHandler.SendMessage("Sent SQL data to email", OutputHandler.MessageType.general);
					OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, pairs, email: run_with_the_fields_from_this_email);
				}
			}
			else
			{
				// A count of 0, or a negative count, sends no message.
				int change_count = command.ExecuteNonQuery();
				if (change_count == 1)
				{
					OutputHandler.SendMessage("Executed sql command. One row was affected.", OutputHandler.MessageType.general);
				}
				else if (change_count > 1)
				{
					OutputHandler.SendMessage(change_count.ToString() + " rows were affected.", OutputHandler.MessageType.general);
				}
			}
			}
			finally
			{
			if (connection != null) { connection.Close(); }
			}
		}

		private bool Contains(string source, string toCheck, StringComparison comp)
		{
			return source.IndexOf(toCheck, comp) >= 0;
		}

		/// <summary>
		/// Takes the text between the first "select" and the first " from " (any case). It splits
		/// that text on spaces, commas, parentheses and quote marks, drops the eleven words in
		/// comparison, and removes duplicates. For example, "SELECT customer, invoice FROM orders"
		/// gives [customer, invoice].
		/// </summary>
		public override List<string> ActionGetAddedFields()
		{
			List<string> ret = new List<string>();
			// Find select sentence part
			int select_sentence_start_index = sql_sentence.IndexOf("select", StringComparison.OrdinalIgnoreCase);
			int select_end_index = sql_sentence.IndexOf(" from ", StringComparison.OrdinalIgnoreCase);
			// Returns an empty list when either word is absent, or when " from " starts no more
			// than six characters after the start of "select", which leaves nothing between the
			// two words.
			if (select_end_index < 0 || (select_sentence_start_index < 0) || (select_end_index <= (select_sentence_start_index + 6)))
			{
				return ret;
			}
			string selection = sql_sentence.Substring(select_sentence_start_index + 6, select_end_index - select_sentence_start_index - 6);
			string[] selections = selection.Split(new char[] { ' ', ',', '(', ')', ' ', '´', '`' });
			string[] comparison = { "select", "top", "min", "max", "sum", "count", "avg", "first", "last", "with", "distinct" };
			foreach (string sel in selections)
			{
				string tmp = sel.Trim();
				if (tmp.Length == 0) { continue; }
				bool is_valid = true;
				//Verify the entry is not a sql keyword
				foreach (string comp in comparison)
				{
					if (tmp.Equals(comp, StringComparison.OrdinalIgnoreCase))
					{
						is_valid = false;
						break;
					}
				}
				if (is_valid)
				{
					ret.Add(tmp);
				}
			}

			return ret.Distinct().ToList();
		}

		/// <summary>
		/// Adds one parameter to cmd and returns its name for the regex to put in place of the tag.
		/// AddWithValue takes the type from the value, which is always a string here.
		/// </summary>
		private string SqlizeParam(SqlCommand cmd, string param, FieldValueList fieldvaluepairs)
		{
			string paramName = "@SqlizedParameter" + sql_param_counter++;
			string value = ReplacePlaceHoldersWithFieldValues(param, fieldvaluepairs);
			cmd.Parameters.AddWithValue(paramName, value);
			return paramName;
		}



		public override void ClearCachedPropertiesSpecific() { }

		public override void ClearStateBetweenEmailsSpecific() { }

		/// <summary>
		/// Gives blank strings back instead of nulls for data members when an object has been
		/// deserialized.
		/// </summary>
		protected override void CheckAndFixNullPropertiesSpecific()
		{
			if (this.connection_string == null) { this.connection_string = ""; }
			if (this.sql_sentence == null) { this.sql_sentence = ""; }
		}
	}
}
