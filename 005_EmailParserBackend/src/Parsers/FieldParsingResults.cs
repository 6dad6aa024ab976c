/*
 * Carries the outcome of one field parse: a result type, the extracted values with optional text
 * ranges, error and warning text, and an optional transformed input.
 */
using System.Collections.Generic;

namespace EmailParserBackend.Parsers
{
    public class FieldParsingResults
    {
        public enum ResultType
        {
            NoMatches,
            SingleMatch,
            MultipleMatches,
            Error
        }
        /// <summary>
        /// Not set by the constructor, so a new result reports NoMatches, the enum's first member.
        /// </summary>
        public ResultType result_type;

        public List<string> field_values = new List<string>();

        public List<TextRange> field_values_text_ranges = new List<TextRange>();
        
        public string error_message;
        public string warning_message;
        public string transformed_input;

        public FieldParsingResults()
        {
            this.field_values = new List<string>();
            this.field_values_text_ranges = new List<TextRange>();
            this.error_message = "";
            this.warning_message = "";
            // Unlike the message strings, which start empty, transformed_input starts null.
            this.transformed_input = null;
        }

        public class TextRange
        {
            public int offset_start_position;
            public int offset_end_position;

            public TextRange(int offset_start_position, int offset_end_position)
            {
                this.offset_start_position = offset_start_position;
                this.offset_end_position = offset_end_position;
            }

            public TextRange()
            {
            }
        }
    }
}
