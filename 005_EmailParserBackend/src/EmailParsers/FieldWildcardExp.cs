/*
 * Searches the source text for a wildcard expression turned into an unanchored regular expression,
 * where '?' is any one character and '*' lazily matches word characters and spaces. It gathers the
 * values ExtractAllCapturingGuppsFrom returns for the match or matches, and any exception becomes
 * an Error result carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackend.EmailParsers
{
	[Serializable]
	[DataContract]
	public class FieldWildcardExp : FieldBase
	{
		[DataMember]
		public string expression { get; set; } = "";

		protected override FieldParsingResults ParseSpecific(string source_text)
		{
			var parsing_result = new FieldParsingResults();
			try
			{
				var pattern = Regex.Escape(expression).Replace(@"\?", ".").Replace(@"\*", @"[\w ]*?");

				Regex r;
				if (ignore_case)
				{
					r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
				}
				else
				{
					r = new Regex(pattern, RegexOptions.Multiline);
				}
				string source;
				if (remove_line_breaks_from_input)
				{
					// Only "\r\n" pairs and lone "\n" are removed; a lone '\r' stays in the text.
					source = source_text.Replace("\r\n", "").Replace("\n", "");
				}
				else
				{
					source = source_text;
				}

				if (has_multiple_values)
				{
					// Every match contributes its values, and any non-empty result counts as
					// MultipleMatches, even when it holds a single value.
					foreach (Match m in r.Matches(source))
					{
						parsing_result.field_values.AddRange(ExtractAllCapturingGuppsFrom(m));
					}

					if (parsing_result.field_values.Count == 0)
					{
						parsing_result.result_type = FieldParsingResults.ResultType.NoMatches;
					}
					else
					{
						parsing_result.result_type = FieldParsingResults.ResultType.MultipleMatches;
					}
				}
				else
				{
					// Only the first match is used in this branch.
					Match m = r.Match(source);
					parsing_result.field_values.AddRange(ExtractAllCapturingGuppsFrom(m));
					if (parsing_result.field_values.Count == 0)
					{
						parsing_result.result_type = FieldParsingResults.ResultType.NoMatches;
					}
					else
					{
						parsing_result.result_type = FieldParsingResults.ResultType.SingleMatch;
					}
				}

			}
			catch (Exception e)
			{
				parsing_result.result_type = FieldParsingResults.ResultType.Error;
				parsing_result.error_message = e.Message;
			}

			return parsing_result;

		}

		public override string GetTextFieldIsDefinedAs()
		{
			string text;

			// An empty or whitespace-only expression gives the first wording; any other expression
			// gives the "not found" wording.
			if (expression.Trim().Length == 0)
			{
				text = "the wildcard expression for " + expression + ':' + get_field_from + '\'';
			}
			else
			{
				text = "the wildcard expression '" + expression + "' not found for " + get_field_from + '\'';
			}

			return text;
		}
	}
}
