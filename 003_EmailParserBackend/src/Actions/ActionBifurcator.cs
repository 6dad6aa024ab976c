/*
 * Compares two values, after expanding their field placeholders, and returns whether the chosen
 * condition holds. Through ActionBase's child dispatch, that result decides whether children
 * marked WhenAConditionIsMet or WhenAConditionIsNotMet run. Equality and contains tests compare
 * the texts. The ordering tests compare floats parsed from the texts, and a side that fails to
 * parse counts as 0. The email passes through unchanged, so children read the same fields this
 * action saw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionBifurcator : ActionBase
    {
        public ActionBifurcator()
        {
        }

        /// <summary>
        /// This may contain %%field%% placeholders. It is expanded with the last value of each
        /// field before the comparison.
        /// </summary>
        [DataMember]
        public string left_side { get; set; }

        [Serializable]
        public enum BifurcatorCondition
        {
            IsEqual,
            IsDifferent,
            IsGreaterThan,
            IsLessThan,
            IsGreaterOrEqualThan,
            IsLessOrEquealThan,
            ContainsCaseSensitive,
            ContainsCaseInsensitive,
            ContainsAnything
        };

        /// <summary>
        /// This picks both the comparison and whether the texts or their numeric values are
        /// compared.
        /// </summary>
        [DataMember]
        public BifurcatorCondition condition {get; set;}

        [DataMember]
        public string right_side { get; set; }

        public override bool RunSpecific(EmailParserBackend.EmailSources.Email run_with_the_fields_from_this_email)
        {
            bool condition_is_met;

            string left_value = ReplacePlaceHoldersWithFieldValues(this.left_side, run_with_the_fields_from_this_email.field_value_pairs);
            string right_value = ReplacePlaceHoldersWithFieldValues(this.right_side, run_with_the_fields_from_this_email.field_value_pairs);

            // Only the logged text is shortened. A value over 100 characters shows its first 99
            // plus "...", while the comparison uses the full value.
            string string_left_value = left_value.Length > 100 ? left_value.Substring(0, 99) + "..." : left_value;
            string string_right_value = right_value.Length > 100 ? right_value.Substring(0, 99) + "..." : right_value;

            float number_left_value;
            try
            {
                // float.Parse follows the current culture, so a decimal comma or point may or may
                // not parse. A failure gives 0. For example, with "abc" on the left and "-1" on
                // the right, IsGreaterThan is true because 0 > -1.
                number_left_value = float.Parse(left_value);
            }
            catch
            {
                number_left_value = 0;
            }

            float number_right_value;
            try
            {
                number_right_value = float.Parse(right_value);
            }
            catch
            {
                number_right_value = 0;
            }

            switch (condition)
            {
                case BifurcatorCondition.IsEqual:
                    OutputHandler.SendMessage("'" + string_left_value + "' is equal to '" + string_right_value + "'?", OutputHandler.MessageType.general);                    
                    // This is an exact, case-sensitive comparison of the texts, so "1.0" and "1"
                    // are different here even though they are equal numerically.
                    condition_is_met = left_value.Equals(right_value);
                    break;

                case BifurcatorCondition.IsDifferent:
                    OutputHandler.SendMessage("'" + string_left_value + "' is different from '" + string_right_value + "'?", OutputHandler.MessageType.general);
                    condition_is_met = !(left_value.Equals(right_value));
                    break;

                case BifurcatorCondition.IsGreaterThan:
                    OutputHandler.SendMessage("'" + number_left_value.ToString() + "' is greater than '" + number_right_value.ToString() + "'?", OutputHandler.MessageType.general);
                    condition_is_met = number_left_value > number_right_value;
                    break;

                case BifurcatorCondition.IsLessThan:
                    OutputHandler.SendMessage("'" + number_left_value.ToString() + "' is less than '" + number_right_value.ToString() + "'?", OutputHandler.MessageType.general);
                    condition_is_met = number_left_value < number_right_value;
                    break;

                case BifurcatorCondition.IsGreaterOrEqualThan:
                    OutputHandler.SendMessage("'" + number_left_value.ToString() + "' is greated or equal to '" + number_right_value.ToString() + "'?", OutputHandler.MessageType.general);
                    condition_is_met = number_left_value >= number_right_value;
                    break;

                case BifurcatorCondition.IsLessOrEquealThan:
                    OutputHandler.SendMessage("'" + number_left_value.ToString() + "' is less or equal to '" + number_right_value.ToString() + "'?", OutputHandler.MessageType.general);
                    condition_is_met = number_left_value <= number_right_value;
                    break;
                case BifurcatorCondition.ContainsCaseSensitive:
                    OutputHandler.SendMessage("'" + string_left_value + "' contains '" + string_right_value + "'?", OutputHandler.MessageType.general);
                    // An empty right side is contained in every string, so this is then always
                    // true.
                    condition_is_met = left_value.Contains(right_value);
                    break;

                case BifurcatorCondition.ContainsCaseInsensitive:
                    OutputHandler.SendMessage("'" + string_left_value + "' contains '" + string_right_value + "'?", OutputHandler.MessageType.general);
                    // Both sides are lowercased with the current culture before testing.
                    condition_is_met = left_value.ToLower().Contains(right_value.ToLower());
                    break;

                case BifurcatorCondition.ContainsAnything:
                    OutputHandler.SendMessage("'" + string_left_value + "' contains anything?", OutputHandler.MessageType.general);
                    // The right side is ignored. This is true when the left side is non-empty
                    // after expansion.
                    condition_is_met = left_value.Length > 0;
                    break;
                default:
                    // A condition value outside the enum counts as met.
                    condition_is_met = true;
                    break;
            }

            if (condition_is_met)
            {
                OutputHandler.SendMessage("yes, triggering actions set to trigger when condition IS met", OutputHandler.MessageType.general);
            }
            else
            {
                OutputHandler.SendMessage("no, triggering actions set to trigger when condition IS NOT met", OutputHandler.MessageType.general);
            }            

            // The incoming email is also this action's output, so children get the same fields.
            this.output_email = run_with_the_fields_from_this_email;
            return condition_is_met;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { };
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Serialized data may leave these sides null. Expansion runs a regular expression over
            // them and cannot take null.
            if (this.left_side == null)
            {
                this.left_side = "";
            }

            if (this.right_side == null)
            {
                this.right_side = "";
            }
        }
    }
}
