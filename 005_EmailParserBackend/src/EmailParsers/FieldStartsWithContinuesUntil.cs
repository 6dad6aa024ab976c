/*
 * Holds the serialized settings of a field taken from text between a start delimiter and an end
 * delimiter, each of one kind: literal text, a regular expression, a wildcard, a set of
 * characters, end of line, end of text or a line and character position. GetDelimiterRange finds
 * one delimiter from a given offset on and returns its start and end offsets, or null when none is
 * found. CalculateNewPos turns a 1-based line and character into an offset for the positional
 * kind, and CalculatePos maps an offset back. GetTextFieldIsDefinedAs builds a readable
 * description from the delimiter settings.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackend.EmailParsers
{
	[Serializable]
	[DataContract]
	public class FieldStartsWithContinuesUntil : FieldBase
	{
		[DataMember]
		public DelimiterType start_delimiter_type { get; set; } = DelimiterType.text;

		[DataMember]
		public string start_delimiter { get; set; } = "";

		/// <summary>
		/// 1-based line and character numbers, read only for the specific_position kind; values
		/// below 1 are raised to 1 before the offset is computed.
		/// </summary>
		[DataMember]
		public int start_line_pos { get; set; } = 1;

		[DataMember]
		public int start_char_pos { get; set; } = 1;


		[DataMember]
		public DelimiterType end_delimiter_type { get; set; } = DelimiterType.end_of_line;

		[DataMember]
		public string end_delimiter { get; set; } = "";

		[DataMember]
		public int end_line_pos { get; set; } = 1;

		[DataMember]
		public int end_char_pos { get; set; } = 1;


		/// <summary>
		/// In GetDelimiterRange, none and bydefault fall to the default branch and give null, while
		/// end_of_text gives an empty range at the end of the text.
		/// </summary>
		public enum DelimiterType
		{
			regular_expression, wildcard_expression, text, any_of_these_chars, end_of_line, end_of_text, none, bydefault, specific_position
		};

		[DataMember]
		public bool this_field_may_appear_multiple_times_in_the_same_email { get; set; } = false;

		[DataMember]
		public bool convert_field_value_from_HTML_to_plain_text { get; set; } = false;

		[DataMember]
		public bool include_delimiters_in_result { get; set; } = false;

		/// <summary>
		/// Returns the first delimiter found from index on as a start offset (inclusive) and end
		/// offset (exclusive); end_of_line and specific_position give a zero-length range, and null
		/// means not found.
		/// </summary>
		private FieldParsingResults.TextRange GetDelimiterRange(
			int index, 
			string delimiter_txt,
			int delimiter_line_pos,
			int delimiter_char_pos,
			DelimiterType delimiter_type,
			string source_text)
			{
				var delimiter_position = new FieldParsingResults.TextRange();
		
			switch (delimiter_type)
			{
			case DelimiterType.any_of_these_chars:
                {
					var chars_to_search = new char[delimiter_txt.Length];
					int j = 0;
					foreach(var c in delimiter_txt)
					{
						chars_to_search[j++] = c;
					}

					// Example: delimiter ";," in "a,b;c" from index 0 finds ',' at 1, giving the
					// range 1 to 2; the end is set before the not-found check, which then discards
					// it.
					delimiter_position.offset_start_position = source_text.IndexOfAny(chars_to_search,index);
					delimiter_position.offset_end_position = delimiter_position.offset_start_position +1;

					if (delimiter_position.offset_start_position < 0) { return null; }
	
					return delimiter_position;
                }
            case DelimiterType.end_of_line:
                {
					char[] delimiter = new char[2];
					delimiter[0] = '\r';
					delimiter[1] = '\n';

					try
					{
						// The search starts one past index, so a line break sitting exactly at
						// index is passed over; when index + 1 exceeds the text length IndexOfAny
						// throws and the catch returns null.
						delimiter_position.offset_start_position = source_text.IndexOfAny(delimiter, index + 1);
					}
							
					catch
					{
						return null;
					}
						
					if (delimiter_position.offset_start_position < 0)
					{
						delimiter_position.offset_start_position = source_text.Length;
						delimiter_position.offset_end_position = source_text.Length;
						return delimiter_position;
					}

					delimiter_position.offset_end_position = delimiter_position.offset_start_position;
					return delimiter_position;
				}
            case DelimiterType.end_of_text:
                {
					delimiter_position.offset_start_position = source_text.Length;
					delimiter_position.offset_end_position = source_text.Length;
					return delimiter_position;
				}
            case DelimiterType.regular_expression:
                {
					Regex r;
					if (ignore_case)
					{
						// Multiline lets ^ and $ match at each line boundary, and the 15-second
						// timeout makes a runaway pattern throw RegexMatchTimeoutException; only
						// the first match from index is used.
						r = new Regex(delimiter_txt, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
					}
					else
					{
						r = new Regex(delimiter_txt, RegexOptions.Multiline, new TimeSpan(0, 0, 15));
					}

					MatchCollection matches = r.Matches(source_text, index);
					if (matches.Count == 0) { return null; }

					delimiter_position.offset_start_position = matches[0].Index;
					delimiter_position.offset_end_position = delimiter_position.offset_start_position + matches[0].Length;

					return (delimiter_position);
				}
            case DelimiterType.text:
                {
					if (ignore_case)
					{
						delimiter_position.offset_start_position = source_text.IndexOf(delimiter_txt, index, StringComparison.InvariantCultureIgnoreCase);
					}
					else
					{
						delimiter_position.offset_start_position = source_text.IndexOf(delimiter_txt, index);
					}

					if (delimiter_position.offset_start_position < 0) { return null; }

					delimiter_position.offset_end_position = delimiter_position.offset_start_position + delimiter_txt.Length;

					return delimiter_position;
				}
            case DelimiterType.wildcard_expression:
                {
					// Same conversion as Wildcard.WildcardToRegex but without the ^ and $ anchors,
					// so it can match inside a line: "ID*:" becomes ID[\w ]*?: and matches "ID
					// 42:". No timeout is set here.
					var pattern = Regex.Escape(delimiter_txt).Replace(@"\?", ".").Replace(@"\*", @"[\w ]*?");
                    
					Regex r;
					if (ignore_case)
					{
						r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
					}
					else
					{
						r = new Regex(pattern, RegexOptions.Multiline);
					}

					MatchCollection matches = r.Matches(source_text, index);
					if (matches.Count == 0) { return null; }

					delimiter_position.offset_start_position = matches[0].Index;
					delimiter_position.offset_end_position = delimiter_position.offset_start_position + matches[0].Length;

					return (delimiter_position);

                }
			case DelimiterType.specific_position:
                {
					if ((delimiter_line_pos < 0) || (delimiter_char_pos < 0))
					{
						delimiter_position.offset_start_position = index;
						delimiter_position.offset_end_position = index;
					}

					// A position below 1 is treated as 1, and the offset from CalculateNewPos
					// counts only when it lies at or after index; otherwise the delimiter is not
					// found.
					int line = delimiter_line_pos < 1 ? 1 : delimiter_line_pos;
					int character = delimiter_char_pos < 1 ? 1 : delimiter_char_pos;
					if (index > source_text.Length)
					{
						delimiter_position.offset_start_position = source_text.Length;
						delimiter_position.offset_end_position = source_text.Length;
					}

					int new_pos = CalculateNewPos(line, character, source_text);
					if ((new_pos >= 0) && (index <= new_pos))
					{
						delimiter_position.offset_start_position = new_pos;
						delimiter_position.offset_end_position = new_pos;
					}
					else
					{
						return null;
					}

					return delimiter_position;

				}
			default:
					return null;
			}
	}

		private int CalculateNewPos(int line_pos, int character_pos, string text)
        {
			int lines = line_pos;

			int length = (text.Length - 1);
			int i = 0;

			if ((line_pos <= 0) || (character_pos < 0))
			{
				return 0;
			}

			//skip lines
			while (lines > 1)
			{
				if (i >= length)
				{
					return i;
				}

				if (text[i] == '\r')
				{
					lines--;
					i++;
					if (i >= length)
					{
						return i;
					}
				}

				i++;
			}

			//skip chars
			for (int j = character_pos - 1; j > 0; j--,i++)
			{
				if (i >= length) { return i; }

				if ((text[i] == '\r') || (text[i] == '\n'))
				{
					return i;
				}
			}
		
			return i;
			
		}

		private class Position
		{
			public int line;
			public int character;
		}

		private Position CalculatePos(int index, string text)
		{
			Position position = new Position();
			var last_index = text.Length - 1;

			if ((index > (text.Length - 1)) || (index < 0))
			{
				position.line = -1;
				position.character = -1;
			}

			position.line = 1;
			position.character = 1;

			for (int i = 0; i < index; i++)
			{
				if (i > last_index)
				{
					position.line = -1;
					position.character = -1;
					return position;
				}

				if(text[i] == '\r')
                {
					position.line++;
					position.character = 1;
                }
				else
                {
					position.character++;
                }
			}
			return position;
		}

		public override string GetTextFieldIsDefinedAs()
		{
			string text;

			if (get_field_from.Equals("plain_text") ||	get_field_from.Equals("rich_text"))
			{
				text = "starting after " + get_field_from + " at '";
			}
			else
			{
				text = "starting after " + get_field_from + " headers at '";
			}

			// Kinds without a case, such as end_of_text, add nothing. Example: source subject,
			// start text "Order:" and end end_of_line give "starting after subject headers at 'the
			// text Order:' until end of line'".
			switch (start_delimiter_type)
			{
				case DelimiterType.any_of_these_chars:
					text += "any of these chars ";
					break;
				case DelimiterType.bydefault:
					text += "' ";
					break;
				case DelimiterType.end_of_line:
					text += "end of line";
					break;
				case DelimiterType.none:
					text += "' ";
					break;
				case DelimiterType.regular_expression:
					if (start_delimiter.Trim().Length == 0)
					{
						text += "start" + "' regular expression has not been defined";
					}
					else
					{
						text += "the regular expression " + start_delimiter + "' ";
					}
					break;
				case DelimiterType.specific_position:
					text += "specific position at line" + start_line_pos + " char " + start_char_pos + "' ";
					break;
				case DelimiterType.text:
					if (start_delimiter.Trim().Length == 0)
					{
						text += "start" + "' text has not been defined";
					}
					else
					{
						text += "the text " + start_delimiter + "' ";
					}
					break;
				case DelimiterType.wildcard_expression:
					if (start_delimiter.Trim().Length == 0)
					{
						text += "start" + "' wildcard expression has not been defined";
					}
					else
					{
						text += "the wildcard expression " + start_delimiter + "' ";
					}
					break;
			}


			switch (end_delimiter_type)
			{
				case DelimiterType.any_of_these_chars:
					text += "until any of these chars '" + end_delimiter;
					break;
				case DelimiterType.bydefault:
					text += "' ";
					break;
				case DelimiterType.end_of_line:
					text += "until end of line'";
					break;
				case DelimiterType.none:
					text += "' ";
					break;
				case DelimiterType.regular_expression:
					text += "until the regular expression '" + end_delimiter + "'";
					break;
				case DelimiterType.specific_position:
					text += "until specific position at line" + end_line_pos + " char " + end_char_pos + "' ";
					break;
				case DelimiterType.text:
					text += "until the text '" + end_delimiter + "'";
					break;
				case DelimiterType.wildcard_expression:
					text += "until the wildcard expression '" + end_delimiter + "'";
					break;
			}

			return text;
		}
	}
}
