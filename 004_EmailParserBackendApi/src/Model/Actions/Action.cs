/*
 * Runs one configured step of an email-processing pipeline and then the steps that hang off it.
 * Run guards on the enabled flag and on an email being processed, calls the subclass's
 * RunSpecific, and reports any exception as error messages through OutputHandler instead of
 * letting it escape. It then calls RunChildActions, which picks children from ItemsStore.actions
 * and runs each one whose run_condition allows it. Because each child's Run ends by running its
 * own children, the actions are walked depth first as a tree. ReplacePlaceHoldersWithFieldValues
 * lets subclasses fill "${name}" markers from the current email's field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Serialization;
using MailBee.Mime;
using MailBee.Pop3Mail;
using EmailParserBackendApi.InternalServices;


namespace EmailParserBackendApi.Model.Actions
{
    // Each listed subtype appears in a KnownType and XmlInclude pair, so both the data-contract
    // serializer and XmlSerializer can read and write it where only the abstract Action type is
    // declared.
    [DataContract]
    [XmlInclude(typeof(ActionEmpty))]
    [KnownType(typeof(ActionEmpty))]
    [XmlInclude(typeof(ActionStaticFields))]
    [KnownType(typeof(ActionStaticFields))]
    [XmlInclude(typeof(ActionODBC))]
    [KnownType(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionMySQL))]
    [KnownType(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionMsSQL))]
    [KnownType(typeof(ActionMsSQL))]
    [XmlInclude(typeof(ActionInsertToGoogleSheet))]
    [KnownType(typeof(ActionInsertToGoogleSheet))]
    [XmlInclude(typeof(ActionExcel))]
    [KnownType(typeof(ActionExcel))]
    [XmlInclude(typeof(ActionCSV))]
    [KnownType(typeof(ActionCSV))]
    [XmlInclude(typeof(ActionTXT))]
    [KnownType(typeof(ActionTXT))]
    [XmlInclude(typeof(ActionHttpRequest))]
    [KnownType(typeof(ActionHttpRequest))]
    [XmlInclude(typeof(ActionEmailForward))]
    [KnownType(typeof(ActionEmailForward))]
    [XmlInclude(typeof(ActionMoveEmail))]
    [KnownType(typeof(ActionMoveEmail))]
    [XmlInclude(typeof(ActionEmailLabel))]
    [KnownType(typeof(ActionEmailLabel))]
    [XmlInclude(typeof(ActionEmailDeleter))]
    [KnownType(typeof(ActionEmailDeleter))]
    [XmlInclude(typeof(ActionParseField))]
    [KnownType(typeof(ActionParseField))]
    [XmlInclude(typeof(ActionAttachmentSaver))]
    [KnownType(typeof(ActionAttachmentSaver))]
    [XmlInclude(typeof(ActionSendEmail))]
    [KnownType(typeof(ActionSendEmail))]
    [XmlInclude(typeof(ActionEmailSaver))]
    [KnownType(typeof(ActionEmailSaver))]
    [XmlInclude(typeof(ActionScriptJS))]
    [KnownType(typeof(ActionScriptJS))]
    [XmlInclude(typeof(ActionPowerShell))]
    [KnownType(typeof(ActionPowerShell))]
    [XmlInclude(typeof(ActionScriptCS))]
    [KnownType(typeof(ActionScriptCS))]
    [XmlInclude(typeof(ActionAzureFunction))]
    [KnownType(typeof(ActionAzureFunction))]
    [XmlInclude(typeof(ActionAwsLambda))]
    [KnownType(typeof(ActionAwsLambda))]
    [XmlInclude(typeof(ActionIFTTT))]
    [KnownType(typeof(ActionIFTTT))]
    [XmlInclude(typeof(ActionZapier))]
    [KnownType(typeof(ActionZapier))]
    [XmlInclude(typeof(ActionRunShellCommand))]
    [KnownType(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionRunExternalProgram))]
    [KnownType(typeof(ActionRunExternalProgram))]
    [XmlInclude(typeof(ActionBifurcator))]
    [KnownType(typeof(ActionBifurcator))]
    [XmlInclude(typeof(ActionHub))]
    [KnownType(typeof(ActionHub))]
    [XmlInclude(typeof(ActionRepeat))]
    [KnownType(typeof(ActionRepeat))]
    [System.Serializable]
    public abstract class Action : Item
    {
        // Exceptions thrown here are caught and reported by Run, and child actions still run
        // afterwards.
        protected abstract void RunSpecific();
        // Read by the parent's RunChildActions to decide whether this action runs after that
        // parent.
        [DataMember]
        public RunCondition run_condition { get; set; }
        // Id of the parent item. Every read applies Math.Abs, so a stored -7 and a stored 7 both
        // link to item 7.
        [DataMember]
        public int apply_to_output_from_id { get; set; }


        // NotSet matches none of the branches in RunChildActions, so a new action is never run as
        // a child until a condition is chosen.
        public Action()
        {
            this.run_condition = RunCondition.NotSet;
            apply_to_output_from_id = 0;
        }

        // Base fix-up for name runs before the subclass's own null fix-ups.
        protected override void CheckAndFixNullProperties()
        {
            if (name == null) name = "";
            CheckAndFixNullPropertiesSpecific();
        }
        public abstract List<string> ActionGetAddedFields();
        protected abstract void CheckAndFixNullPropertiesSpecific();
        // Returning early on a disabled action or when no email is being processed also skips its
        // children. The authorization check sits inside the try, so a refused action is reported
        // as an error and its children still run.
        public void Run()
        {
            if ((enabled == false) || (InternalServices.EmailProcessor.email_being_processed == null)) return;
            try
            {
                this.ThrowExceptionIfThisItemIsNotAuthorizedToRun();
                RunSpecific();
            }
            catch (Exception err)
            {
                // A thread abort is passed on instead of being reported as an ordinary action
                // error.
                if (err.GetType() == typeof(System.Threading.ThreadAbortException)) throw;
                //threads related messages will surface as an AggregatedException, so we will show ours inside...
                if (!(err is AggregateException))  
                {
                    var ep_msg_id = OutputHandler.SendMessage("An error has occurred. \n " + err.Message + ".\n", OutputHandler.MessageType.error);
                }

                // Up to two levels of inner exceptions are reported. For an AggregateException
                // wrapping an IOException, the outer message is suppressed but the IOException's
                // message is still shown.
                if (err.InnerException != null)
                {
                     OutputHandler.SendMessage("An error has occurred. \n " + err.InnerException.Message + ".\n", OutputHandler.MessageType.error);
                    if (err.InnerException.InnerException != null)
                    {
                        var ep_msg_id = OutputHandler.SendMessage("An error has occurred. \n " + err.InnerException.InnerException.Message + ".\n", OutputHandler.MessageType.error);
                    }
                }
            }
            // After an ActionRepeat runs, its children are not run from here.
            if (GetType() != typeof(ActionRepeat))
            {
                RunChildActions();
            }
        }

        // Non-hub actions whose parent id matches come first, in store order, and hubs listing
        // this id in run_after_these_items come after them. A hub is picked only through that
        // list, never through its parent id. Each child that runs is announced with an
        // item_is_running event, a blank line and a "Running:" title before its Run is called.
        protected void RunChildActions()
        {
            var actions_to_run = new List<Action>();
            actions_to_run.AddRange((from ap in InternalServices.ItemsStore.actions where (Math.Abs(ap.apply_to_output_from_id) == this.id && !(ap is ActionHub)) select ap));
            actions_to_run.AddRange((from ap in InternalServices.ItemsStore.actions where ap is ActionHub && (ap as ActionHub).run_after_these_items.Contains(this.id) select ap));
            foreach (var action in actions_to_run)
            {
                if (action.enabled)
                {
                    // A child marked AfterCalledByActionCsOrJs is skipped here unless the parent
                    // is a C# or JS script action. Even when the parent is one, it matches none of
                    // the branches below, so RunChildActions never runs it.
                    if (action.run_condition == RunCondition.AfterCalledByActionCsOrJs && !(this is ActionScriptCS || this is ActionScriptJS))
                    {
                        continue;
                    }
                    // This branch applies only when the parent is a bifurcator whose last_result
                    // is true. A null last_result means no decision was made, and the child is
                    // skipped.
                    if (action.run_condition == RunCondition.AfterActionConditionMet)
                    {
                        if (this is ActionBifurcator)
                        {
                            if ((this as ActionBifurcator).last_result != null)
                            {
                                if ((this as ActionBifurcator).last_result == true)
                                {
                                    var check_for_email = OutputHandler.SendEvent(new Event { ep_item_id = action.id, event_type = EventType.item_is_running });
                                    var empty_message = OutputHandler.SendMessage("");
                                    var ep_msg_id = OutputHandler.SendMessage("Running: ", OutputHandler.MessageType.title, null, null, null, action.id, action.name);
                                    action.Run();
                                    continue; //Ignore all other checks
                                }
                            }
                        }
                    }
                    // Mirror of the branch above: it runs the child only when the bifurcator's
                    // last_result is false.
                    if (action.run_condition == RunCondition.AfterActionConditionNotMet)
                    {
                        if (this is ActionBifurcator)
                        {
                            if ((this as ActionBifurcator).last_result != null)
                            {
                                if ((this as ActionBifurcator).last_result == false)
                                {
                                    var check_for_email = OutputHandler.SendEvent(new Event { ep_item_id = action.id, event_type = EventType.item_is_running });
                                    var empty_message = OutputHandler.SendMessage("");
                                    var ep_msg_id = OutputHandler.SendMessage("Running: ", OutputHandler.MessageType.title, null, null, null, action.id, action.name);
                                    action.Run();
                                    continue; //Ignore all other checks
                                }
                            }
                        }
                    }
                    // AfterAction children run whatever the parent's type or result.
                    if (action.run_condition == RunCondition.AfterAction)
                    {
                        var check_for_email = OutputHandler.SendEvent(new Event { ep_item_id = action.id, event_type = EventType.item_is_running });
                        var empty_message = OutputHandler.SendMessage("");
                        var ep_msg_id = OutputHandler.SendMessage("Running: ", OutputHandler.MessageType.title, null, null, null, action.id, action.name);
                        action.Run();
                    }
                }
            }
            // A blank line closes the block of child output.
            var empty_message2 = OutputHandler.SendMessage("");
        }

        // Each "${name}" becomes the last value of that field, encoded by mode. With name holding
        // ["A","B"], "Hi ${name}" gives "Hi B". A field whose lookup throws, for example because
        // it has no values and Last fails, becomes "". A null value leaves its placeholder in the
        // text.
        protected string ReplacePlaceHoldersWithFieldValues(string str_with_placeholders, FieldValueList field_set, FieldValueEncodeType encode_field_value_mode = FieldValueEncodeType.None)
        {
            string str = "";
            // The lazy "+?" ends each match at the first "}", so "${a}${b}" yields two matches.
            // "${}" never matches because at least one character is required.
            var regex_remove_place_holders = new Regex(@"\$\{(.+?)\}");
            var matches = regex_remove_place_holders.Matches(str_with_placeholders);
            var field_names_to_replace_with_their_values = new List<String>();
            var field_values_to_replace_with = new List<String>();
            for (int j = 0; j < matches.Count; j++)
            {
                // Strips the leading "${" (2 characters) and the trailing "}" (1 character), so
                // "${abc}" yields "abc".
                var field_name = matches[j].Value.Substring(2, matches[j].Value.Length - 3);

                string field_value;
                try
                {
                    // With several values the last one wins, and any lookup failure falls back to
                    // the empty string.
                    field_value = field_set.GetValues(field_name).Last<string>();
                }
                catch
                {
                    field_value = "";
                }
                // Only names with non-null values are queued. Names repeated in the text are
                // queued again, but after the first Replace there is nothing left for the repeats
                // to change.
                if (field_value != null)
                {
                    field_names_to_replace_with_their_values.Add(field_name);
                    field_values_to_replace_with.Add(this.GetEncodedFieldValue(field_value, encode_field_value_mode));
                }

            }
            str += str_with_placeholders;
            for (int k = 0; k < field_names_to_replace_with_their_values.Count; k++)
            {
                // Replace swaps every occurrence of the marker in one pass.
                str = str.Replace(@"${" + field_names_to_replace_with_their_values[k] + "}", field_values_to_replace_with[k]);
            }
            return str;
        }

        // A copy of the fields with each value converted, for placeholders whose values must be quoted or escaped
        protected static FieldValueList ConvertFieldValues(FieldValueList field_set, Func<string, string> convert)
        {
            FieldValueList converted = new FieldValueList();
            foreach (string field_name in field_set.GetFieldNames())
            {
                // Null values stay null, so the converter only ever sees real strings, and each
                // field keeps its number of values.
                converted.AddValues(field_name, field_set.GetValues(field_name).Select(value => value == null ? null : convert(value)).ToList());
            }
            return converted;
        }
        // HTML mode applies HtmlEncode, and Url mode applies EscapeDataString, so "a b&c" becomes
        // "a%20b%26c". None, CSV, Json and any unlisted mode return the value unchanged.
        private string GetEncodedFieldValue(string raw_value, FieldValueEncodeType encode_field_value_mode)
        {
            switch (encode_field_value_mode)
            {
                case FieldValueEncodeType.None:
                    return raw_value;
                case FieldValueEncodeType.CSV:
                    return raw_value;
                case FieldValueEncodeType.HTML:
                    return System.Web.HttpUtility.HtmlEncode(raw_value);
                case FieldValueEncodeType.Json:
                    return raw_value;
                case FieldValueEncodeType.Url:
                    return System.Uri.EscapeDataString(raw_value);
            }
            return raw_value;
        }

        public bool CausesALoop(Action calling_action)
        {
            return false;
        }

        // Chosen by callers of ReplacePlaceHoldersWithFieldValues and applied per value by
        // GetEncodedFieldValue.
        public enum FieldValueEncodeType { None, Url, Json, CSV, HTML };

        /// <summary>The text an action shows for a message written in English.</summary>
        protected static string L(string text)
        {
            // Looks up the message through Localizer.String.
            return Localizer.String(text);
        }

        public override void ClearCachedProperties()
        {
            ClearCachedPropertiesSpecific();
        }

        public override void ClearStateBetweenEmails()
        {
            ClearStateBetweenEmailsSpecific();
        }
        public abstract void ClearCachedPropertiesSpecific();
        public abstract void ClearStateBetweenEmailsSpecific();

        // Scans every action and keeps those whose own GetDirectAscendants contains this id, so
        // the result follows however each subtype defines its parents.
        public override List<Item> GetDirectDescendants()
        {
            return (from m in InternalServices.ItemsStore.actions where m.GetDirectAscendants().Exists(M => M.id == id) select m).Cast<Item>().ToList();
        }

        // The result has at most one item: the item found at the absolute parent id. It is empty
        // when that lookup returns null.
        public override List<Item> GetDirectAscendants()
        {
            List<Item> direct_ascendants = new List<Item>();
            Item dad = InternalServices.ItemsStore.GetItemFromId(Math.Abs(apply_to_output_from_id));
            if (dad != null)
            {
                direct_ascendants.Add(dad);
            }

            return direct_ascendants;
        }
    }
}
