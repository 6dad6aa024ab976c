/*
 * Holds the base class of every action run on an email: subclasses supply RunSpecific and the
 * other abstract hooks, and Run adds the shared behaviour around them. Run does nothing unless the
 * action is enabled and EmailProcessor has an email. It turns any exception except a thread abort
 * into a failed result with an error message. It then finds child actions in Settings.actions
 * whose run_condition fits that result and runs them, each through its own Run, so the tree is
 * walked depth-first. Parent links come from apply_to_output_from_id, and helpers fill {{field}}
 * placeholders from a FieldValueList.
 */
namespace EmailParserBackend.Actions
{
    using EmailParserBackend.EmailSources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    // Each concrete action has to appear under both XmlInclude and KnownType, because
    // XmlSerializer and DataContractSerializer only accept derived types declared ahead of time
    // when they meet them through an Action-typed member; a subclass missing from either list
    // fails with that serializer.
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(ActionEmailSaver))]
    [XmlInclude(typeof(ActionAttachmentSaver))]
    [XmlInclude(typeof(ActionRepeat))]
    [XmlInclude(typeof(ActionBifurcator))]
    [XmlInclude(typeof(ActionMoveEmail))]
    [XmlInclude(typeof(ActionSendEmail))]
    [XmlInclude(typeof(ActionHttpRequest))]
    [XmlInclude(typeof(ActionEmailForward))]
    [XmlInclude(typeof(ActionEmailDeleter))]
    [XmlInclude(typeof(ActionParseField))]
    [XmlInclude(typeof(ActionStaticFields))]
    [XmlInclude(typeof(ActionTXT))]
    [XmlInclude(typeof(ActionExcelOnline))]
    [XmlInclude(typeof(ActionExcelRead))]
    [XmlInclude(typeof(ActionInsertToGoogleSheet))]
    [XmlInclude(typeof(ActionCSV))]
    [XmlInclude(typeof(ActionExcelFind))]
    [XmlInclude(typeof(ActionExcel))]
    [XmlInclude(typeof(ActionEmpty))]
    [XmlInclude(typeof(ActionExcelUpdate))]
    [XmlInclude(typeof(ActionExcelDelete))]
    [XmlInclude(typeof(ActionMsSQL))]
    [XmlInclude(typeof(ActionScript))]
    [XmlInclude(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionZapier))]
    [XmlInclude(typeof(ActionPowerShell))]
    [XmlInclude(typeof(ActionRunExternalProgram))]
    [XmlInclude(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionSQLAccess))]
    [XmlInclude(typeof(ActionAccess))]
    [XmlInclude(typeof(ActionHub))]
    [KnownType(typeof(ActionMsSQL))]
    [KnownType(typeof(ActionExcelUpdate))]
    [KnownType(typeof(ActionExcelDelete))]
    [KnownType(typeof(ActionExcelOnline))]
    [KnownType(typeof(ActionExcelFind))]
    [KnownType(typeof(ActionExcelRead))]
    [KnownType(typeof(ActionExcel))]
    [KnownType(typeof(ActionEmpty))]
    [KnownType(typeof(ActionAttachmentSaver))]
    [KnownType(typeof(ActionEmailSaver))]
    [KnownType(typeof(ActionBifurcator))]
    [KnownType(typeof(ActionEmailDeleter))]
    [KnownType(typeof(ActionEmailForward))]
    [KnownType(typeof(ActionMoveEmail))]
    [KnownType(typeof(ActionRepeat))]
    [KnownType(typeof(ActionTXT))]
    [KnownType(typeof(ActionHub))]
    [KnownType(typeof(ActionStaticFields))]
    [KnownType(typeof(ActionParseField))]
    [KnownType(typeof(ActionSendEmail))]
    [KnownType(typeof(ActionODBC))]
    [KnownType(typeof(ActionAccess))]
    [KnownType(typeof(ActionSQLAccess))]
    [KnownType(typeof(ActionCSV))]
    [KnownType(typeof(ActionInsertToGoogleSheet))]
    [KnownType(typeof(ActionMySQL))]
    [KnownType(typeof(ActionHttpRequest))]
    [KnownType(typeof(ActionZapier))]
    [KnownType(typeof(ActionPowerShell))]
    [KnownType(typeof(ActionRunExternalProgram))]
    [KnownType(typeof(ActionRunShellCommand))]
    [KnownType(typeof(ActionScript))]
    public abstract partial class Action : Item
    {
        // Hooks each subclass implements: RunSpecific does the action's work, and its true or
        // false result is what RunChildActions matches against the children's run conditions;
        // three of the others are reached through CheckAndFixNullProperties, IsOnlineAuthorized
        // and ClearCachedProperties below.
        protected abstract bool RunSpecific();
        public abstract List<string> ActionGetAddedFields();
        protected abstract void CheckAndFixNullPropertiesSpecific();
        public abstract Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific();
        public abstract void ClearCachedPropertiesSpecific();

        public Action()
        {
            // NotSet matches none of the conditions RunChildActions tests, so an action built here
            // is never started as a child until its run_condition is changed.
            run_condition = RunCondition.NotSet;
            apply_to_output_from_id = 0;
        }

        [DataMember]
        public RunCondition run_condition { get; set; }

        // GetDirectAscendants looks this id up by absolute value, so -7 and 7 both name item 7.
        [DataMember]
        public int apply_to_output_from_id { get; set; }

        protected override void CheckAndFixNullProperties()
        {
            if (name == null)
            {
                name = "";
            }
            CheckAndFixNullPropertiesSpecific();
        }

        public bool Run()
        {
            // When the action is disabled or no email is being processed, nothing runs, not even
            // the children, and the caller just sees false.
            if (!enabled || EmailParserBackend.Static.EmailProcessor.email_being_processed == null)
            {
                return false;
            }

            bool success;
            try
            {
                success = RunSpecific();
            }
            catch (Exception e)
            {
                success = false;
                // Exact type check: a ThreadAbortException is passed on, while every other
                // exception becomes a failed run whose children then run as they would after a
                // failure.
                if (e.GetType() == typeof(System.Threading.ThreadAbortException))
                {
                    throw e;
                }
                if (e.InnerException != null)
                {
                    ulong sequence_number = EmailParserBackend.Static.OutputHandler.SendMessage("An exception occurred: " + e.InnerException.Message + ".", EmailParserBackend.Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
                }
                else
                {
                    ulong sequence_number = EmailParserBackend.Static.OutputHandler.SendMessage("An exception occurred: " + e.Message + ".", EmailParserBackend.Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
                }
            }

            // For an ActionRepeat, Run starts no children; RunChildActions is protected, so a
            // subclass can call it at another point.
            if (GetType() != typeof(ActionRepeat))
            {
                RunChildActions(success);
            }
            return success;
        }

        // Runs this action's children that match the outcome passed in. Children are the actions
        // for which IsAppliedToOutputOfThisAction holds, plus those listing this id in
        // run_condition_settings.run_after_these_items, each group in Settings.actions order.
        protected void RunChildActions(bool calling_action_is_succesful)
        {
            var child_actions = new List<Action>();
            child_actions.AddRange(EmailParserBackend.Static.Settings.actions.Where(IsAppliedToOutputOfThisAction));
            // A child found through both lists is added only once.
            child_actions.AddRange(EmailParserBackend.Static.Settings.actions.Where(x => !IsAppliedToOutputOfThisAction(x) && x.run_condition_settings != null && x.run_condition_settings.run_after_these_items.Contains(id)));

            foreach (Action child_action in child_actions)
            {
                // Disabled children and those started only by a script action are skipped; values
                // such as BeforeAnyEmailIsProcessed or NotSet never run here either, because
                // must_run stays false for them.
                if (!child_action.enabled || child_action.run_condition == RunCondition.WhenCalledByThisScriptAction)
                {
                    continue;
                }

                // WhenAConditionIsMet and WhenAConditionIsNotMet reuse the success and failure
                // tests. For example, with calling_action_is_succesful false, a child set to
                // AfterThisActionFails, AfterThisAction or WhenAConditionIsNotMet runs, while one
                // set to AfterThisActionSuccessfullyRuns does not.
                bool must_run =
                    child_action.run_condition == RunCondition.AfterThisAction ||
                    (child_action.run_condition == RunCondition.AfterThisActionSuccessfullyRuns && calling_action_is_succesful) ||
                    (child_action.run_condition == RunCondition.AfterThisActionFails && !calling_action_is_succesful) ||
                    (child_action.run_condition == RunCondition.WhenAConditionIsMet && calling_action_is_succesful) ||
                    (child_action.run_condition == RunCondition.WhenAConditionIsNotMet && !calling_action_is_succesful);

                if (!must_run)
                {
                    continue;
                }

                // Each started child gets an item_is_running event, a blank line and a title
                // carrying its id and name, and then runs. Its own Run runs its children before
                // the next sibling starts.
                ulong event_sequence_number = EmailParserBackend.Static.OutputHandler.SendEvent(new Service.Event { ep_item_id = child_action.id, event_type = Service.EventType.item_is_running });
                ulong empty_line_sequence_number = EmailParserBackend.Static.OutputHandler.SendMessage("", EmailParserBackend.Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                ulong title_sequence_number = EmailParserBackend.Static.OutputHandler.SendMessage("Running action:", EmailParserBackend.Static.OutputHandler.MessageType.title, null, null, null, child_action.id, child_action.name, false);
                child_action.Run();
            }

            EmailParserBackend.Static.OutputHandler.SendMessage("", EmailParserBackend.Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
        }

        // Replaces each {{name}} with the last value of that field, taking the text between the
        // braces verbatim, so {{ name }} looks up " name ". If the lookup throws, including Last
        // on an empty list, the placeholder becomes empty; if the last value is null, the
        // placeholder stays in the text. Example: "Hi {{who}}" with who = ["a", "b"] gives "Hi b".
        protected string ReplacePlaceHoldersWithFieldValues(string str_with_placeholders, FieldValueList field_set)
        {
            string result = "";
            Regex placeholder_regex = new Regex(@"\{\{[^{}]+\}\}");
            MatchCollection matches = placeholder_regex.Matches(str_with_placeholders);
            var field_names = new List<string>();
            var field_values = new List<string>();

            for (int i = 0; i < matches.Count; i++)
            {
                // Strips two braces from each side: "{{date}}" has length 8, so Substring(2, 4)
                // gives "date".
                string field_name = matches[i].Value.Substring(2, matches[i].Value.Length - 4);
                string field_value;
                try
                {
                    field_value = field_set.GetValues(field_name).Last();
                }
                catch
                {
                    field_value = "";
                }
                if (field_value != null)
                {
                    field_names.Add(field_name);
                    field_values.Add(field_value);
                }
            }

            result = result + str_with_placeholders;
            // Each name is replaced across the whole text, so a placeholder used twice is filled
            // everywhere.
            for (int i = 0; i < field_names.Count; i++)
            {
                result = result.Replace("{{" + field_names[i] + "}}", field_values[i]);
            }
            return result;
        }

        // A copy of the fields with each value converted, for placeholders whose values must be quoted or escaped
        protected static FieldValueList ConvertFieldValues(FieldValueList field_set, Func<string, string> convert)
        {
            FieldValueList converted = new FieldValueList();
            foreach (string field_name in field_set.GetFieldNames())
            {
                // Null values stay null instead of being passed to convert, so
                // ReplacePlaceHoldersWithFieldValues still leaves those placeholders in place
                // after conversion.
                converted.AddValues(field_name, field_set.GetValues(field_name).Select(value => value == null ? null : convert(value)).ToList());
            }
            return converted;
        }

        public bool CausesALoop(Action calling_action)
        {
            return false;
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorized()
        {
            return IsOnlineAuthorizedSpecific();
        }

        public override void ClearCachedProperties()
        {
            ClearCachedPropertiesSpecific();
        }

        public override void ClearStateBetweenEmails()
        {
        }

        // Gathers every email source, parser, action and email filter from Settings, then keeps
        // those whose GetDirectAscendants holds an item with this id. An action tied to this one
        // only through run_after_these_items is not returned, since Action.GetDirectAscendants
        // reads only apply_to_output_from_id.
        public override List<Item> GetDirectDescendants()
        {
            List<Item> all_items = EmailParserBackend.Static.Settings.email_sources.Cast<Item>()
                .Concat<Item>(EmailParserBackend.Static.Settings.parsers)
                .Concat<Item>(EmailParserBackend.Static.Settings.actions)
                .ToList();
            foreach (EmailSource email_source in EmailParserBackend.Static.Settings.email_sources)
            {
                all_items.AddRange(email_source.email_filters);
            }
            return all_items.Where(x => x.GetDirectAscendants().Exists(y => y.id == id)).Cast<Item>().ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            var ascendants = new List<Item>();
            // There is at most one parent, the item whose id is the absolute value of
            // apply_to_output_from_id; when GetItemFromId finds none, the list is empty.
            Item parent_item = EmailParserBackend.Static.Settings.GetItemFromId(Math.Abs(apply_to_output_from_id));
            if (parent_item != null)
            {
                ascendants.Add(parent_item);
            }
            return ascendants;
        }

        [Serializable]
        public enum RunCondition : int
        {
            WhenFieldsAndEmailsAreAvailableFromEmailParser = 0,
            WhenEmailsAreAvailableFromThisEmailSource = 1,
            AfterThisActionSuccessfullyRuns = 2,
            AfterThisActionFails = 3,
            AfterThisAction = 4,
            WhenCalledByThisScriptAction = 5,
            WhenAConditionIsMet = 6,
            WhenAConditionIsNotMet = 7,
            BeforeAnyEmailIsProcessed = 8,
            AfterAllEmailsAreProcessed = 9,
            NotSet = 10,
        }
    }
}
