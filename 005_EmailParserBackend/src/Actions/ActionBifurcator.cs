/*
 * Evaluates a condition between two placeholder-expanded strings and returns whether it holds. As
 * the log messages state, the workflow uses that result to decide whether the following actions
 * run. Textual conditions compare the expanded strings directly. Ordering conditions compare them
 * as floats, and text that does not parse counts as 0. Each run logs the comparison being tested,
 * with each side shortened to about 100 characters, and then whether it held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionBifurcator : Action
    {
        public ActionBifurcator () : base ()
        {
        }

        /// <summary>
        /// Left operand template; on each run its placeholders are replaced with field values of
        /// the processed email.
        /// </summary>
        [DataMember]
        public string left_side { get; set; } = "";

        /// <summary>
        /// Right operand template, expanded the same way; ContainsAnything ignores it.
        /// </summary>
        [DataMember]
        public string right_side { get; set; } = "";

        /// <summary>
        /// Selects the comparison applied in RunSpecific: the four members after IsDifferent
        /// compare numbers, and the Contains members compare text.
        /// </summary>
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
        }

        [DataMember]
        public BifurcatorCondition condition { get; set; }

        /// <summary>
        /// Deserialisation can leave the operands null; empty strings keep the expansion and the
        /// comparisons below working.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (left_side == null)
            {
                left_side = "";
            }

            if (right_side == null)
            {
                right_side = "";
            }
        }

        protected override bool RunSpecific()
        {
            bool cond_true;

            string par_left_string = ReplacePlaceHoldersWithFieldValues(left_side, Static.EmailProcessor.email_being_processed.fields);

            string par_right_string = ReplacePlaceHoldersWithFieldValues(right_side, Static.EmailProcessor.email_being_processed.fields);

            string par_left_formated;

            // Only the logged text is shortened: a string longer than 100 characters keeps its
            // first 99 plus "...", so 150 characters log as 102. The comparisons still use the
            // full string.
            if (par_left_string.Length > 100)
            {
                par_left_formated = par_left_string.Substring(0, 99) + "...";
            }
            else
            {
                par_left_formated = par_left_string;
            }

            string par_right_formated;

            if (par_right_string.Length > 100)
            {
                par_right_formated = par_right_string.Substring(0, 99) + "...";
            }
            else
            {
                par_right_formated = par_right_string;
            }

            float par_left_float;

            // Single.Parse follows the current culture, and any parse failure, including empty
            // text, yields 0. Example: left "abc" and right "5" under IsGreaterThan compare 0 > 5,
            // which is false.
            try
            {
                par_left_float = Single.Parse(par_left_string);
            }
            catch
            {
                par_left_float = 0;
            }

            float par_right_float;

            try
            {
                par_right_float = Single.Parse(par_right_string);
            }
            catch
            {
                par_right_float = 0;
            }

            switch (condition)
            {
                case BifurcatorCondition.IsEqual:

                    ulong id = Static.OutputHandler.SendMessage("Value '" + par_left_formated + "' is " + "EQUAL" + " to " + "'" + par_right_formated + "'", Static.OutputHandler.MessageType.general);
                    // Ordinal, case-sensitive equality on the full expanded strings.
                    cond_true = (par_left_string.Equals(par_right_string));
                    break;

                case BifurcatorCondition.IsDifferent:

                    ulong id2 = Static.OutputHandler.SendMessage("Value '" + par_left_formated + "' is " + "DIFFERENT" + " from " + "'" + par_right_formated + "'", Static.OutputHandler.MessageType.general);
                    cond_true = (!(par_left_string.Equals(par_right_string)));
                    break;

                case BifurcatorCondition.IsGreaterThan:

                    ulong id3 = Static.OutputHandler.SendMessage("Value '" + par_left_float.ToString() + "' is " + "GREATER" + " than " + "'" + par_right_float.ToString() + "'", Static.OutputHandler.MessageType.general);
                    cond_true = (par_left_float > par_right_float);
                    break;

                case BifurcatorCondition.IsLessThan:

                    ulong id4 = Static.OutputHandler.SendMessage("Value '" + par_left_float.ToString() + "' is " + "LESS" + " than " + "'" + par_right_float.ToString() + "'", Static.OutputHandler.MessageType.general);
                    cond_true = (par_left_float < par_right_float);
                    break;

                case BifurcatorCondition.IsGreaterOrEqualThan:

                    ulong id5 = Static.OutputHandler.SendMessage("Value '" + par_left_float.ToString() + "' is " + "GREATER OR EQUAL" + " than " + "'" + par_right_float.ToString() + "'", Static.OutputHandler.MessageType.general);
                    cond_true = (par_left_float >= par_right_float);
                    break;

                case BifurcatorCondition.IsLessOrEquealThan:

                    ulong id6 = Static.OutputHandler.SendMessage("Value '" + par_left_float.ToString() + "' is " + "LESS OR EQUAL" + " than " + "'" + par_right_float.ToString() + "'", Static.OutputHandler.MessageType.general);
                    cond_true = (par_left_float <= par_right_float);
                    break;

                case BifurcatorCondition.ContainsCaseSensitive:

                    ulong id7 = Static.OutputHandler.SendMessage("Value '" + par_left_formated + "' " + "CONTAINS (CASE SENSITIVE)" + " value " + "'" + par_right_formated + "'", Static.OutputHandler.MessageType.general);
                    // An empty right side is contained in any string, so this case is then true.
                    cond_true = par_left_string.Contains(par_right_string);
                    break;

                case BifurcatorCondition.ContainsCaseInsensitive:

                    ulong id8 = Static.OutputHandler.SendMessage("Value '" + par_left_formated + "' " + "CONTAINS (CASE INSENSITIVE)" + " value " + "'" + par_right_formated + "'", Static.OutputHandler.MessageType.general);
                    // Both sides are lowercased with the current culture before the containment
                    // test.
                    cond_true = par_left_string.ToLower().Contains(par_right_string.ToLower());
                    break;

                case BifurcatorCondition.ContainsAnything:

                    ulong id9 = Static.OutputHandler.SendMessage("Value '" + par_left_formated + "' " + "CONTAINS ANYTHING", Static.OutputHandler.MessageType.general);
                    // True when the expanded left side is non-empty; whitespace alone counts as
                    // content.
                    cond_true = par_left_string.Length > 0;
                    break;

                default:

                    // A value outside the enum lets the workflow continue.
                    cond_true = true;
                    break;
            }

            if (cond_true)
            {
                ulong id10 = Static.OutputHandler.SendMessage("Condition is TRUE. Moving to the next actions in the workflow...", Static.OutputHandler.MessageType.general);
            }
            else
            {
                ulong id11 = Static.OutputHandler.SendMessage("Condition is FALSE. Skipping the next actions in the workflow...", Static.OutputHandler.MessageType.general);
            }

            // True continues with the following actions; false skips them.
            return cond_true;
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        /// <summary>
        /// This action needs no login.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
