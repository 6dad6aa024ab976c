/*
 * Provides the common base for workflow actions: serializer registration for the listed
 * subclasses, the run pipeline, chaining to child actions, and [[field]] placeholder filling. Run
 * checks the enabled flag and EmailProcessor.email_being_processed, then calls the subclass's
 * RunSpecific and reports any failure as error messages. It then runs child actions through
 * RunChildActions. That method calls Run on each selected child, so chains execute depth-first.
 * Parent links come from apply_to_output_from_id, with its sign ignored, and for hubs from
 * run_after_these_items. Both are resolved against the shared ItemsStore.actions list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EmailParserBackend.InternalServices;


namespace EmailParserBackend.Model.Actions
{       
    // Both attribute lists register the concrete subclasses so XmlSerializer and
    // DataContractSerializer can round-trip an Action held through a base-typed reference; a new
    // subclass has to appear in both lists to serialize that way.
    [Serializable]
    [XmlInclude(typeof(ActionEmailForward))]
    [XmlInclude(typeof(ActionMoveEmail))]
    [XmlInclude(typeof(ActionAttachmentSaver))]
    [XmlInclude(typeof(ActionEmailDeleter))]
    [XmlInclude(typeof(ActionAwsLambda))]
    [XmlInclude(typeof(ActionAzureFunction))]
    [XmlInclude(typeof(ActionSendEmail))]
    [XmlInclude(typeof(ActionEmailSaver))]
    [XmlInclude(typeof(ActionParseField))]
    [XmlInclude(typeof(ActionTXT))]
    [KnownType(typeof(ActionEmpty))]
    [XmlInclude(typeof(ActionStaticFields))]
    [XmlInclude(typeof(ActionBifurcator))]
    [XmlInclude(typeof(ActionRepeat))]
    [XmlInclude(typeof(ActionHub))]
    [XmlInclude(typeof(ActionMsSQL))]
    [XmlInclude(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionInsertToGoogleSheet))]
    [XmlInclude(typeof(ActionEmpty))]
    [XmlInclude(typeof(ActionExcel))]
    [XmlInclude(typeof(ActionCSV))]
    [XmlInclude(typeof(ActionHttpRequest))]
    [XmlInclude(typeof(ActionScriptCS))]
    [XmlInclude(typeof(ActionPowerShell))]
    [XmlInclude(typeof(ActionScriptJS))]
    [XmlInclude(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionZapier))]
    [XmlInclude(typeof(ActionIFTTT))]
    [XmlInclude(typeof(ActionRunExternalProgram))]

    [KnownType(typeof(ActionExcel))]
    [KnownType(typeof(ActionMoveEmail))]
    [KnownType(typeof(ActionAttachmentSaver))]
    [KnownType(typeof(ActionEmailSaver))]
    [KnownType(typeof(ActionEmailForward))]
    [KnownType(typeof(ActionAzureFunction))]
    [KnownType(typeof(ActionSendEmail))]
    [KnownType(typeof(ActionEmailDeleter))]
    [KnownType(typeof(ActionParseField))]
    [KnownType(typeof(ActionTXT))]
    [DataContract]
    [KnownType(typeof(ActionStaticFields))]
    [KnownType(typeof(ActionBifurcator))]
    [KnownType(typeof(ActionRepeat))]
    [KnownType(typeof(ActionHub))]
    [KnownType(typeof(ActionODBC))]
    [KnownType(typeof(ActionHttpRequest))]
    [KnownType(typeof(ActionZapier))]
    [KnownType(typeof(ActionMySQL))]
    [KnownType(typeof(ActionCSV))]
    [KnownType(typeof(ActionInsertToGoogleSheet))]
    [KnownType(typeof(ActionMsSQL))]
    [KnownType(typeof(ActionPowerShell))]
    [KnownType(typeof(ActionScriptJS))]
    [KnownType(typeof(ActionAwsLambda))]
    [KnownType(typeof(ActionScriptCS))]
    [KnownType(typeof(ActionIFTTT))]
    [KnownType(typeof(ActionRunExternalProgram))]
    [KnownType(typeof(ActionRunShellCommand))]

    public abstract class Action : Item
    {
        // Chooses how a substituted field value is escaped in EncodeFieldValue; only Url and HTML
        // alter the text, while None, Json and CSV pass it through unchanged.
        public enum FieldValueEncodeType { None, Url, Json, CSV, HTML}

        protected abstract void RunSpecific();

        // Decides when the parent's RunChildActions starts this action; the constructor's NotSet
        // matches none of the branches there, so such an action is not started as a child.
        [DataMember]
        public RunCondition run_condition { get; set; }

        // Id of the parent item whose output this action follows; it is compared through Math.Abs,
        // so a negative value links to the same parent as its positive counterpart. The
        // constructor sets 0.
        [DataMember]
        public int apply_to_output_from_id { get; set; }

        public Action()
        {
            run_condition = RunCondition.NotSet;
            apply_to_output_from_id = 0;
        }

        public abstract List<string> ActionGetAddedFields();

        // Turns a null name into an empty string, then lets the subclass normalise its own
        // properties through CheckAndFixNullPropertiesSpecific.
        protected override void CheckAndFixNullProperties()
        {
            if (name == null)
            {
                name = "";
            }


            CheckAndFixNullPropertiesSpecific();
        }

        protected abstract void CheckAndFixNullPropertiesSpecific();

        public abstract void ClearCachedPropertiesSpecific();
        public abstract void ClearStateBetweenEmailsSpecific();

        public void Run()
        {
            // If the this item is disable do not run
            if ( ! enabled)
            {
                return;
            }

            // With no email in process there are no fields to read, so the action is skipped; like
            // the disabled check above, this return also skips the child actions.
            if ( EmailProcessor.email_being_processed == null)
            {
                return;
            }

            try
            {
                // See if anything prevents this email to run
                ThrowExceptionIfThisItemIsNotAuthorizedToRun();

                RunSpecific();
            }
            catch (Exception e)
            {

                // An aborting thread is rethrown, so the abort propagates instead of being logged
                // as an ordinary action error.
                if (e.GetType() == typeof(System.Threading.ThreadAbortException))
                {
                    throw;
                }

                // For an AggregateException only the inner levels are reported, because its own
                // message is skipped here. Other exceptions send their message plus up to two
                // nested inner messages as separate error lines. After the catch, the children
                // still run.
                if (!( e is AggregateException))
                {
                    ulong n_m_mm = OutputHandler.SendMessage("Error: " + e.Message + ".", OutputHandler.MessageType.error, null, null, null, -1, "", false);
                }


                if (e.InnerException != null)
                {
                    ulong n_mm = OutputHandler.SendMessage("Error: " + e.InnerException.Message + ".", OutputHandler.MessageType.error, null, null, null, -1, "", false);

                    if (e.InnerException.InnerException != null)
                    {
                        OutputHandler.SendMessage("Error: " + e.InnerException.InnerException.Message + ".", OutputHandler.MessageType.error, null, null, null, -1, "", false);
                    }
                }

               
            }

            // ActionRepeat is excluded here, so its children are not started from this pass.
            if (this.GetType() != typeof(ActionRepeat))
            {
                RunChildActions();
            }
        }

        /// <summary>
        /// Runs any actions are children of this action and whose run condition is set to AfterAction
        /// </summary>
        protected void RunChildActions()
        {
            // Collects direct children in two passes. The first takes non-hub actions whose
            // apply_to_output_from_id points here by absolute value. The second takes hubs listing
            // this id in run_after_these_items. Hubs are left out of the first pass, so a hub
            // matching both rules is not queued twice, and non-hubs are visited before hubs.
            List<Action> child_actions = new List<Action>();
            child_actions.AddRange(ItemsStore.actions.Where(a => Math.Abs(a.apply_to_output_from_id) == id && !(a is ActionHub)).ToList());
            child_actions.AddRange(ItemsStore.actions.Where(a => a is ActionHub && (a as ActionHub).run_after_these_items.Contains(id)).ToList());

            foreach (var action in child_actions)
            {
                

                // If the action is disabled do not run
                if (!action.enabled)
                {
                    continue;
                }

                // A child waiting to be called by a script action is skipped when this parent is
                // ActionScriptCS or ActionScriptJS; with any other parent it matches none of the
                // branches below, so it does not run here either.
                if (action.run_condition == RunCondition.AfterCalledByActionCsOrJs)
                {
                    if (this is ActionScriptCS || this is ActionScriptJS)
                    {
                        continue;
                    }
                }

                // Determines whether to run the action based on the run condition setting.
                if (action.run_condition == RunCondition.AfterActionConditionMet && this is ActionBifurcator)
                {
                    if ((this as ActionBifurcator).last_result.HasValue)
                    {
                        if ((this as ActionBifurcator).last_result.Value)
                        {
                            // Each started child is announced by an item_is_running event, a blank
                            // separator line and a Running title carrying its id and name, and
                            // only then is its Run called.
                            ulong n_ss = OutputHandler.SendEvent(new Event()
                            {
                                ep_item_id = action.id,
                                event_type = EventType.item_is_running

                            });


                            ulong n_s = OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null, null,
                                -1, "", false);

                            ulong n_m = OutputHandler.SendMessage("Running", OutputHandler.MessageType.title, null, null, null,
                                action.id, action.name, false);

                            action.Run();
                        }
                    }
                }

                if (action.run_condition == RunCondition.AfterActionConditionNotMet)
                {
                    if (this is ActionBifurcator)
                    {
                        if ((this as ActionBifurcator).last_result.HasValue)
                        {
                            if (!(this as ActionBifurcator).last_result.Value)
                            {
                                ulong n_ss = OutputHandler.SendEvent(new Event()
                                {
                                    ep_item_id = action.id,
                                    event_type = EventType.item_is_running

                                });

                                OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null, null, -1, "", false);

                                ulong n_m = OutputHandler.SendMessage("Running", OutputHandler.MessageType.title, null, null, null,
                                    action.id, action.name, false);

                                action.Run();
                            }
                        }
                        
                    }
                }

                // AfterAction children run whatever the parent's type and whether or not the
                // parent's RunSpecific failed.
                if (action.run_condition == RunCondition.AfterAction)
                {
                    ulong n_ss = OutputHandler.SendEvent(new Event()
                    {
                        ep_item_id = action.id,
                        event_type = EventType.item_is_running

                    });

                    OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null, null, -1, "", false);

                    ulong n_m = OutputHandler.SendMessage("Running", OutputHandler.MessageType.title, null, null, null, action.id, action.name, false);

                    action.Run();
                }
            }
            // Closing blank line, sent once after the loop even when no child ran.
            OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null, null, -1, "", false);

        }

        /// <summary>
        /// Replaces any placeholders enclosed in double brackets with the extracted values comming from the previous actions.
        /// </summary>
        protected string ReplacePlaceHoldersWithFieldValues(string str_with_placeholders, FieldValueList field_set,  FieldValueEncodeType encode_field_value_mode = FieldValueEncodeType.None)
        {
            string str = "";

            // The lazy match takes the shortest [[...]] span, so "[[a]] and [[b]]" gives two tags
            // rather than one; Substring then strips the two brackets at each end.
            Regex field_regex = new Regex(@"\[\[.*?\]\]");
            MatchCollection matches = field_regex.Matches(str_with_placeholders);

            List<string> tags_without_brackets = new List<string>();
            List<string> extracted_values = new List<string>();

            for (int t = 0; t < matches.Count; t++)
            {
                string tag_without_brackets = matches[t].Value.Substring(2, matches[t].Value.Length - 4);
                string extracted_value;

                try
                {
                    // Only the last value of a multi-valued field is used: with values A then B
                    // under name, "Hi [[name]]" becomes "Hi B". A field that GetValues cannot
                    // supply, or one with no values so that Last throws, lands in the catch and
                    // becomes an empty string.
                    extracted_value = field_set.GetValues(tag_without_brackets).Last();
                }
                catch
                {
                    extracted_value = "";
                }

                // A null value keeps its tag out of both lists, so the placeholder stays unchanged
                // in the result.
                if (extracted_value != null)
                {
                    tags_without_brackets.Add(tag_without_brackets);
                    extracted_values.Add(EncodeFieldValue(extracted_value, encode_field_value_mode));
                }
            }

            str += str_with_placeholders;
            for (int i = 0; i < tags_without_brackets.Count; i++)
            {
                // String.Replace swaps every occurrence, so a tag used twice is filled by its
                // first entry and any repeated entry finds nothing left to replace.
                str = str.Replace("[[" + tags_without_brackets[i] + "]]", extracted_values[i]);
            }

            return str;
        }

        private string EncodeFieldValue(string input, FieldValueEncodeType encode_mode)
        {
            
            // Url uses Uri.EscapeDataString, so "a b&c" becomes "a%20b%26c"; HTML uses
            // HttpUtility.HtmlEncode, so "<b>" becomes "&lt;b&gt;".
            switch (encode_mode)
            {
                case FieldValueEncodeType.None:
                    return input;
                    
                case FieldValueEncodeType.CSV:
                    return input;

                case FieldValueEncodeType.HTML:
                    return System.Web.HttpUtility.HtmlEncode(input);

                case FieldValueEncodeType.Json:
                    return input;

                case FieldValueEncodeType.Url:
                    return Uri.EscapeDataString(input);
                    

                default:
                    return input;
                    
            }
        }

    
      
        public bool CausesALoop(Action calling_action)
        {
            return false;
        }

        public override void ClearCachedProperties()
        {
            ClearCachedPropertiesSpecific();
        }

        public override void ClearStateBetweenEmails()
        {
            ClearStateBetweenEmailsSpecific();
        }

        public override List<Item> GetDirectDescendants()
        {
            // Children are the actions whose own GetDirectAscendants contains this id, so the
            // result follows each action's definition of its parent.
            return ItemsStore.actions.Where(  D => D.GetDirectAscendants().Exists(f => f.id == id)).Cast<Item>().ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            // Returns at most one parent, looked up by the absolute value of
            // apply_to_output_from_id; an id that ItemsStore cannot resolve gives an empty list.
            List<Item> items = new List<Item>();

            Item item = ItemsStore.GetItemFromId(Math.Abs(apply_to_output_from_id));
            if (item != null)
            {
                items.Add(item);
            }

            return items;
        }
    }
}
