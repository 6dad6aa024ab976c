/*
 * Provides the shared run logic for the actions in an email-processing chain. Run picks the email
 * an action works on, merges fields passed in from a pre-run, hands the email to the subclass's
 * RunSpecific, saves it and stores it in output_email. GetFeedingEmail finds that input by looking
 * up a parent item in the shared State, either through apply_to_output_from_id or through the
 * run_after_info list, and reads the output property that matches the parent's type. When the
 * running action is an ActionHub, RunChildActions selects the actions that follow it and runs each
 * one. Because children read their input from their parent's output_email, that field is set
 * before the children start. ReplacePlaceHoldersWithFieldValues gives subclasses ::field::
 * substitution.
 */
using System;
using EmailParserBackend.EmailSources;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Text.RegularExpressions;

namespace EmailParserBackend.Actions
{
    // The KnownType list lets DataContractSerializer handle the subclasses, and the XmlInclude
    // list does the same for XmlSerializer, when a value is declared as ActionBase (for example
    // the TestAction parameter of the service contract). Both lists name the same 29 subclasses. A
    // new subclass should be added to both lists.
    [Serializable()]
    [DataContract()]
    [KnownType(typeof(ActionExcel))]
    [KnownType(typeof(ActionExcelRead))]
    [KnownType(typeof(ActionExcelDelete))]
    [KnownType(typeof(ActionInsertToGoogleSheet))]
    [KnownType(typeof(ActionExcelOnline))]
    [KnownType(typeof(ActionExcelFind))]
    [KnownType(typeof(ActionMsSQL))]
    [KnownType(typeof(ActionExcelUpdate))]

    [KnownType(typeof(ActionEmpty))]

    [KnownType(typeof(ActionAccess))]
    [KnownType(typeof(ActionODBC))]
    [KnownType(typeof(ActionRunExternalProgram))]
    [KnownType(typeof(ActionSQLAccess))]
    [KnownType(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionAccess))]
    [XmlInclude(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionRunExternalProgram))]
    [XmlInclude(typeof(ActionSQLAccess))]
    [XmlInclude(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionExcelOnline))]
    [XmlInclude(typeof(ActionExcelFind))]
    [XmlInclude(typeof(ActionMsSQL))]
    [XmlInclude(typeof(ActionInsertToGoogleSheet))]
    [XmlInclude(typeof(ActionExcel))]
    [XmlInclude(typeof(ActionExcelRead))]
    [XmlInclude(typeof(ActionExcelDelete))]
    [XmlInclude(typeof(ActionExcelUpdate))]


    [XmlInclude(typeof(ActionEmpty))]

    [XmlInclude(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionSendEmail))]
    [XmlInclude(typeof(ActionPowerShell))]
    [XmlInclude(typeof(ActionTXT))]
    [XmlInclude(typeof(ActionParseField))]
    [XmlInclude(typeof(ActionScript))]
    [XmlInclude(typeof(ActionEmailSaver))]
    [XmlInclude(typeof(ActionMoveEmail))]
    [XmlInclude(typeof(ActionAttachmentSaver))]
    [XmlInclude(typeof(ActionEmailDeleter))]
    [XmlInclude(typeof(ActionEmailForward))]

    [XmlInclude(typeof(ActionHub))]
    [XmlInclude(typeof(ActionStaticFields))]
    [XmlInclude(typeof(ActionRepeat))]
    [XmlInclude(typeof(ActionBifurcator))]

    [KnownType(typeof(ActionRunShellCommand))]
    [KnownType(typeof(ActionSendEmail))]
    [KnownType(typeof(ActionPowerShell))]
    [KnownType(typeof(ActionTXT))]
    [KnownType(typeof(ActionParseField))]
    [KnownType(typeof(ActionScript))]
    [KnownType(typeof(ActionEmailSaver))]
    [KnownType(typeof(ActionMoveEmail))]
    [KnownType(typeof(ActionAttachmentSaver))]
    [KnownType(typeof(ActionEmailDeleter))]
    [KnownType(typeof(ActionEmailForward))]

    [KnownType(typeof(ActionHub))]
    [KnownType(typeof(ActionStaticFields))]
    [KnownType(typeof(ActionRepeat))]
    [KnownType(typeof(ActionBifurcator))]
    public abstract partial class ActionBase : Item
    {
        // When false, Run returns false at once unless it is called with testing set, so a
        // disabled action can still be tested.
        [DataMember()]
        public bool enabled { get; set; } = true;
        // Holds the email produced by the last Run. It is neither XML-serialized nor a DataMember.
        // Later actions read it through GetFeedingEmail.
        [XmlIgnore()]
        public Email output_email;

        // Called by Run inside a try block. Any exception other than ConnectionClosedException is
        // logged and turned into a false result.
        protected abstract bool RunSpecific(Email run_with_the_fields_from_this_email);

        public abstract List<string> ActionGetAddedFields();

        /// <summary>
        /// Run the action.
        /// </summary>
        /// <param name="with_this_email">If null, the email will be the output of the parent item.</param>
        /// <param name="fields_from_pre_run">If null, fields from pre-run won't need to be added.</param>
        public bool Run(Email with_this_email = null, FieldValueList fields_from_pre_run = null, bool testing = false)
        {
            bool result;
            Email email;

            // The disabled check comes first, so a disabled action does no authorization check and
            // no email lookup.
            if (enabled == false && testing == false) return false;

            // The authorization check sits outside the try block. A refusal throws out of Run and
            // out of any parent RunChildActions loop, rather than returning false.
            var authorization_result = IsOnlineAuthorized();
            if (authorization_result.is_authorized == false) throw new Exception("Du ne peux pas exécuter l'action, il n'est pas autorisé en ligne:\r\n" + authorization_result.additional_message_for_the_user);


            // With no email given, the input comes from the parent item's output.
            if (with_this_email == null)
            {
                email = GetFeedingEmail();
                if (email == null)
                {
                    // With no feeding email, only these run conditions still run, on a fresh empty
                    // Email. Any other condition makes Run return false without calling
                    // RunSpecific.
                    if (run_condition == RunCondition.NotSet || run_condition == RunCondition.AfterAllEmailsAreProcessed || run_condition == RunCondition.BeforeAnyEmailIsProcessed)
                        email = new Email();
                    else
                        return false;
                }
            }
            else
            {
                email = with_this_email;
            }

            if (fields_from_pre_run != null)
            {
                // Field names are taken before the merge. Values the email already has win over
                // pre-run values of the same name.
                List<string> already_existing = email.field_value_pairs.GetFieldNames();

                foreach (string potential_field_name in fields_from_pre_run.GetFieldNames())
                {
                    // string.Equals is an ordinal, case-sensitive match, so "Name" and "name"
                    // count as different fields.
                    if (already_existing.Exists(delegate (string s) { return s.Equals(potential_field_name); }) == false)
                    {
                        email.field_value_pairs.SetValues(potential_field_name, fields_from_pre_run.GetValues(potential_field_name));
                    }
                }

            }
            try
            {
                result = RunSpecific(email);
            }
            catch (Exception ex)
            {
                // A failed run yields false, which lets children with AfterThisActionFails or
                // WhenAConditionIsNotMet run.
                result = false;

                //if connection is closed don't handle exception
                if (ex.GetType().Equals(typeof(ConnectionClosedException))) throw ex;
                // When there is an inner exception, its message is reported instead of the outer
                // one. Execution then continues with the save below.
                if (ex.InnerException != null)
                    OutputHandler.SendMessage("Erreur" + ": " + ex.InnerException.Message + ". Exécution reprise.", OutputHandler.MessageType.error);
                else
                    OutputHandler.SendMessage("Erreur" + ": " + ex.Message + ". Exécution reprise.", OutputHandler.MessageType.error);
            }

            // The email is saved and published even when RunSpecific failed, so children still get
            // an input.
            email.Save();

            // Child actions are started only when the concrete type is exactly ActionHub and the
            // run is not a test. Other actions publish their output, and the child actions are
            // started elsewhere.
            output_email = email;

            //run child items if not testing
            if (testing == false)
                if (GetType().Equals(typeof(ActionHub)))
                    RunChildActions(result);

            // The result is RunSpecific's outcome alone. The results of child actions do not
            // change it.
            return result;
        }

        // Runs the actions that follow this one, filtered by their run_condition and by whether
        // this action succeeded.
        protected void RunChildActions(bool calling_action_is_succesful)
        {
            List<ActionBase> child_actions = new List<ActionBase>();
            // Children linked through the feeding relation, as decided by is_fed_by_this_action.
            child_actions.AddRange(State.actions.Where(delegate (ActionBase item) { return is_fed_by_this_action(item); }));
            // Children that list this action's id in their run_after_info.
            child_actions.AddRange(State.actions.Where(delegate (ActionBase item) { return item.run_after_info != null && item.run_after_info.run_after_these_items.Contains(this.id); })); //run after item

            foreach (var action in child_actions)
            {
                // Disabled children are skipped here. Run would also return false for them, but
                // skipping them here avoids the running messages.
                if (action.enabled == false) continue;

                // Script-called actions never start from this loop.
                if (action.run_condition == RunCondition.WhenCalledByThisScriptAction) continue;

                // A child runs if it is AfterThisAction, or AfterThisActionSuccessfullyRuns or
                // WhenAConditionIsMet with success, or AfterThisActionFails or
                // WhenAConditionIsNotMet with failure. Any other condition reaches continue.
                // Example: for AfterThisActionFails with success true, every test is true and the
                // child is skipped. The | operator on bools only evaluates both sides.
                if (action.run_condition != RunCondition.AfterThisAction)
                    if (action.run_condition != RunCondition.AfterThisActionSuccessfullyRuns | calling_action_is_succesful == false)
                        if (action.run_condition != RunCondition.AfterThisActionFails | calling_action_is_succesful == true)
                            if (action.run_condition != RunCondition.WhenAConditionIsMet | calling_action_is_succesful == false)
                                if (action.run_condition != RunCondition.WhenAConditionIsNotMet | calling_action_is_succesful == true) continue;

                OutputHandler.ShowRunningItem(action.id);
                OutputHandler.SendMessage("");
                OutputHandler.SendMessage("Exécution de l'action enfant", OutputHandler.MessageType.title, action_id_sender: action.id, action_name_sender: action.name);

                // Called without an email, so the child finds its own input through
                // GetFeedingEmail. Its result is not used.
                bool result = action.Run();
            }

            // One blank line of output follows the whole batch of children.
            OutputHandler.SendMessage("");
        }

        /// <summary>
        /// Replaces placeholders in a str with fields from a field set
        /// </summary>
        protected string ReplacePlaceHoldersWithFieldValues(string str_with_placeholders, FieldValueList field_set)
        {
            string result = "";
            // The lazy .*? takes the shortest text between two "::" markers. Matches do not
            // overlap, so "::a::b::" yields only "a".
            Regex regex_fields = new Regex(@"(::)(.*?)(::)");
            MatchCollection matche_fields = regex_fields.Matches(str_with_placeholders);
            List<string> just_field_names = new List<string>();
            List<string> just_values_of_field = new List<string>();

            for (int i = 0; i < matche_fields.Count; ++i)
            {
                // Strips the two-character "::" from each end. For example, "::total::" gives
                // "total".
                string tmp = matche_fields[i].Value.Substring(2, matche_fields[i].Value.Length - 4);
                string value_of_field;

                try
                {
                    // When a field has several values, the last one is used. For example, values
                    // ["A","B"] turn "Hi ::x::" into "Hi B".
                    value_of_field = (field_set.GetValues(tmp)).Last();
                }
                catch
                {
                    // A missing field, an empty value list or a null field_set throws here, and
                    // the placeholder is replaced by an empty string.
                    value_of_field = "";
                }

                // A null value leaves the placeholder text unchanged in the result.
                if (value_of_field != null)
                {
                    just_field_names.Add(tmp);
                    just_values_of_field.Add(value_of_field);
                }
            }
            // Replacement works on a copy of the input. A null input string has already thrown
            // ArgumentNullException in Matches.
            result += str_with_placeholders;
            for (int i = 0; i < just_field_names.Count; ++i)
            {
                // Replaces every occurrence of each matched placeholder, in the order the matches
                // appeared.
                result = result.Replace("::" + just_field_names[i] + "::", just_values_of_field[i]);
            }
            return result;
        }

        // Returns false for every caller. The argument is not inspected.
        public bool CausesALoop(ActionBase calling_action)
        {
            return false;
        }

        /// <returns>null if error or not set; Email if feeding item is an email source; Email with fields if feeding item is an action</returns>
        public Email GetFeedingEmail()
        {

            Email result = null;
            object parent;

            // Without run_after_info, the single parent comes from apply_to_output_from_id.
            if (run_after_info == null)
            {
                // The absolute value is the parent id, and the sign selects the filter output. For
                // example, -7 means item 7's emails that did not pass.
                parent = State.GetItemFromId(Math.Abs(apply_to_output_from_id));

                if (parent == null) return null;

                // BaseType is compared exactly, so only direct subclasses of ActionBase or
                // FieldBase match, and EmailFilter or EmailSource must be that exact type.
                if (parent.GetType().BaseType.Equals(typeof(ActionBase)))
                {
                    result = ((ActionBase)parent).output_email;
                }
                else if (parent.GetType().Equals(typeof(EmailFilter)) && apply_to_output_from_id > 0)
                {
                    // A positive id selects the emails that passed the filter. With an id of 0,
                    // neither filter branch matches and the result stays null.
                    result = ((EmailFilter)parent).output_email_that_passed_the_filter;
                }
                else if (parent.GetType().Equals(typeof(EmailFilter)) && apply_to_output_from_id < 0)
                {
                    result = ((EmailFilter)parent).output_email_that_have_not_passed_the_filter;
                }
                else if (parent.GetType().Equals(typeof(EmailSource)))
                {
                    // An email source parent gives its own output_email.
                    result = ((EmailSource)parent).output_email;
                }
                else if (parent.GetType().BaseType.Equals(typeof(EmailParsers.FieldBase)))
                {
                    result = ((EmailParsers.FieldBase)parent).output_email;
                }

                // Returns null when the parent's type matches none of the branches.
                return result;
            }

            // Walks the run-after list in order. The first parent that has a non-null output wins,
            // and an empty list gives null.
            foreach (var mark in run_after_info.run_after_these_items)
            {
                // Same sign convention as apply_to_output_from_id: negative marks choose a
                // filter's rejected emails.
                int id_to_use = Math.Abs(mark);


                parent = State.GetItemFromId(id_to_use);


                // Unknown ids are skipped rather than ending the search.
                if (parent == null) continue;

                if (parent.GetType().BaseType.Equals(typeof(ActionBase)))
                {
                    result = ((ActionBase)parent).output_email;
                }
                else if (parent.GetType().Equals(typeof(EmailFilter)) && mark > 0)
                {
                    result = ((EmailFilter)parent).output_email_that_passed_the_filter;
                }
                else if (parent.GetType().Equals(typeof(EmailFilter)) && mark < 0)
                {
                    result = ((EmailFilter)parent).output_email_that_have_not_passed_the_filter;
                }
                else if (parent.GetType().Equals(typeof(EmailSource)))
                {
                    result = ((EmailSource)parent).output_email;
                }
                else if (parent.GetType().BaseType.Equals(typeof(EmailParsers.FieldBase)))
                {
                    result = ((EmailParsers.FieldBase)parent).output_email;
                }

                // Stops at the first usable output. Later parents are not read.
                if (result != null) return result;
            }

            return result;
        }

        // Selects when an action runs. RunChildActions handles the After and Condition values, and
        // Run uses NotSet, BeforeAnyEmailIsProcessed and AfterAllEmailsAreProcessed to allow a run
        // with no feeding email.
        [Serializable]
        public enum RunCondition
        {
            WhenFieldsAndEmailsAreAvailableFromEmailParser,
            WhenEmailsAreAvailableFromThisEmailSource,
            AfterThisActionSuccessfullyRuns,
            AfterThisActionFails,
            AfterThisAction,
            /// <summary>
            /// RunChildActions always skips actions with this condition.
            /// </summary>
            WhenCalledByThisScriptAction,
            WhenAConditionIsMet,
            WhenAConditionIsNotMet,
            BeforeAnyEmailIsProcessed,
            AfterAllEmailsAreProcessed,
            /// <summary>
            /// This is the default for new actions. It also lets Run proceed on an empty Email when
            /// no input is found.
            /// </summary>
            NotSet
        }

        // Shown as the sender name in the child-run title message.
        [DataMember()]
        public string name { get; set; } = null;
        [DataMember()]
        public RunCondition run_condition { get; set; } = RunCondition.NotSet;
        // A signed parent id: its absolute value is the item id, and for filters, positive reads
        // passed emails while negative reads rejected ones. Ignored when run_after_info is set.
        [DataMember()]
        public int apply_to_output_from_id { get; set; } = 0;
    } //end action class
} //end namespace
