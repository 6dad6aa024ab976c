/*
 * Provides the abstract base for actions that run against one email and chain into a tree through
 * ids. Run first chooses the email. It is either the one passed in, or the output of the item
 * named by apply_to_output_from_id, or a blank email when the run condition allows one. Run then
 * copies in pre-run fields the email lacks, calls the subclass's RunSpecific while turning
 * exceptions into failure, saves the email and publishes it as output_email. RunChildActions then
 * finds actions in State.actions that point at this id and runs those whose run condition fits the
 * success flag, and each child reads this action's output_email through GetFeedingEmail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace EmailParserBackend.Actions
{
    // Every concrete action type is listed for both XmlSerializer and the data-contract
    // serializer, so they can handle it through this base type. A new action type needs entries in
    // both lists.
    [Serializable]
    [XmlInclude (typeof(ActionEmailDeleter))]
    [XmlInclude(typeof(ActionAttachmentSaver))]
    [XmlInclude(typeof(ActionEmailSaver))]
    [XmlInclude(typeof(ActionTXT))]    
    [XmlInclude(typeof(ActionSendEmail))]
    [XmlInclude(typeof(ActionEmailForward))]
    [XmlInclude(typeof(ActionRepeat))]
    [XmlInclude(typeof(ActionExcelRead))]    
    [XmlInclude(typeof(ActionExcelFind))]    
    [XmlInclude(typeof(ActionMySQL))]
    [XmlInclude(typeof(ActionMsSQL))]
    [XmlInclude(typeof(ActionEmpty))]
    [XmlInclude(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionExcelDelete))]
    [XmlInclude(typeof(ActionExcelUpdate))]    
    [XmlInclude(typeof(ActionAccess))]
    [XmlInclude(typeof(ActionExcel))]
    [XmlInclude(typeof(ActionBifurcator))]

    [KnownType(typeof(ActionEmailDeleter))]
    [KnownType(typeof(ActionAttachmentSaver))]
    [KnownType(typeof(ActionEmailSaver))]
    [KnownType(typeof(ActionTXT))]
    [KnownType(typeof(ActionSendEmail))]
    [KnownType(typeof(ActionEmailForward))]
    [KnownType(typeof(ActionRepeat))]
    [KnownType(typeof(ActionScript))]
    [KnownType(typeof(ActionStaticFields))]
    [DataContract]
    [KnownType(typeof(ActionBifurcator))]
    [KnownType(typeof(ActionRunExternalProgram))]
    [KnownType(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionStaticFields))]
    [KnownType(typeof(ActionEmpty))]
    [KnownType(typeof(ActionODBC))]
    [XmlInclude(typeof(ActionRunExternalProgram))]
    [XmlInclude(typeof(ActionRunShellCommand))]
    [XmlInclude(typeof(ActionScript))]
    [KnownType(typeof(ActionMySQL))]
    [KnownType(typeof(ActionExcelDelete))]
    [KnownType(typeof(ActionExcelUpdate))]
    [KnownType(typeof(ActionExcelFind))]
    [KnownType(typeof(ActionExcelRead))]
    [KnownType(typeof(ActionMsSQL))]
    [KnownType(typeof(ActionAccess))]
    [KnownType(typeof(ActionExcel))]

    public abstract class ActionBase : Item
    {
        // A disabled action returns false from Run without doing anything, unless Run is called
        // with testing set. It is also skipped as a child.
        [DataMember]
        public bool enabled { get; set; } = true;

        [Serializable]
        public enum RunCondition
        {
            WhenFieldsAndEmailsAreAvailableFromEmailParser,
            WhenEmailsAreAvailableFromThisEmailSource,
            AfterThisActionSuccessfullyRuns,
            AfterThisActionFails,
            AfterThisAction,
            WhenCalledByThisScriptAction,
            WhenAConditionIsMet,
            WhenAConditionIsNotMet,
            BeforeAnyEmailIsProcessed,
            AfterAllEmailsAreProcessed,
            NotSet
        };

        public ActionBase()
        {
            // A new action feeds from no item and has no output until it has run.
            this.run_condition = RunCondition.NotSet;
            this.apply_to_output_from_id = 0;
            this.output_email = null;
        }

        [DataMember]
        public int id {get; set;}

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public RunCondition run_condition { get; set; }

        // This is the id of the item whose output feeds this action. The absolute value is used
        // for lookup and for matching children. The sign matters only for an EmailFilter: a
        // positive id takes the emails that passed, and a negative id takes those that did not.
        [DataMember]
        public int apply_to_output_from_id { get; set; }

        // This is a run-time result and is never persisted. Child actions read it through
        // GetFeedingEmail after this action has run.
        [XmlIgnore]
        public EmailParserBackend.EmailSources.Email output_email;

        // Returns the result of RunSpecific, or false when the action is disabled or has no email
        // to work on. With testing set, Run ignores enabled and never runs children.
        public bool Run(EmailParserBackend.EmailSources.Email with_this_email = null, FieldValueList fields_from_pre_run = null, bool testing = false)
        {            
            if (this.enabled == false)
            {
                if (testing == false)
                {
                    return false;
                }
            }

            EmailParserBackend.EmailSources.Email email_to_run_with;
            
            // Without an explicit email, the output of the feeding item is used. Only actions not
            // tied to a per-email trigger fall back to a blank email; the others simply do not
            // run.
            if (with_this_email == null)
            {
                email_to_run_with = GetFeedingEmail();
                if (email_to_run_with == null)
                {
                    if (run_condition == RunCondition.NotSet || run_condition == RunCondition.AfterAllEmailsAreProcessed || run_condition == RunCondition.BeforeAnyEmailIsProcessed)
                    {
                        email_to_run_with = new EmailSources.Email();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                email_to_run_with = with_this_email;
            }

            // Copies in pre-run fields the email does not already have, so the email's own values
            // win on a name clash.
            if (fields_from_pre_run != null)
            {                                
                List<string> names_from_email = email_to_run_with.field_value_pairs.GetFieldNames();

                foreach (string local_name in fields_from_pre_run.GetFieldNames())
                {
                    // preventing having two fields with the same name coming from the
                    // same email, this applies very rarely, but as we are running
                    // scripts twice from both fields and emails, when only running
                    // with emails, there can be clashes
                    if (names_from_email.Exists(delegate(string name)
                    {
                        // The match is exact and case-sensitive.
                        return name.Equals(local_name);
                    }) == false)
                    {
                        email_to_run_with.field_value_pairs.SetValues(local_name, fields_from_pre_run.GetValues(local_name));
                    }
                }
            }
            
            bool run_successful;
            try
            {
                // Any exception thrown by a subclass becomes a false result, so children set to
                // run after a failure are triggered instead of the error spreading.
                run_successful = RunSpecific(email_to_run_with);
            }
            catch (Exception exc)
            {
                run_successful = false;
                // A thread abort is passed on rather than swallowed. The check uses the exact
                // type.
                if (exc.GetType() == typeof(System.Threading.ThreadAbortException))
                {
                    throw (exc);
                }
                // The inner exception's message is preferred when there is one, since that is
                // usually the underlying cause.
                if (exc.InnerException != null)
                {
                    OutputHandler.SendMessage("cascading error: " + exc.InnerException.Message + ".", OutputHandler.MessageType.error);
                }
                else
                {
                    OutputHandler.SendMessage("cascading error: " + exc.Message + ".", OutputHandler.MessageType.error);
                }
            }
            
            // The email is saved and published even after a failure, so children that run after a
            // failure still have an email to read.
            email_to_run_with.Save();

            this.output_email = email_to_run_with;

            if (testing == false)
            {
                // ActionRepeat instances never start their children from here. The check compares
                // the exact type.
                if (this.GetType() != typeof(ActionRepeat))
                {
                    RunChildActions(run_successful);
                }
            }

            return run_successful;
        }        

        public abstract bool RunSpecific(EmailParserBackend.EmailSources.Email run_with_the_fields_from_this_email);

        // Runs the children of this action that are enabled, whose run condition fits
        // calling_action_is_succesful, and that are not called by a script action. Children run
        // one after another in the order of State.actions. Each child is started with Run() and no
        // email, so it reads this action's output_email, and its own children run recursively
        // before the next sibling.
        protected void RunChildActions(bool calling_action_is_succesful)
        {
            foreach (ActionBase action in State.actions.Where(delegate(ActionBase what)
            {
                // Math.Abs lets children stored with a negative id, as used for EmailFilter
                // outputs, still be found. For example, ids 7 and -7 both match an action with id
                // 7.
                return Math.Abs(what.apply_to_output_from_id) == this.id;
            }))
            {
                ActionBase child_action = action;
                if (child_action.enabled == false)
                {
                    continue;
                }

                switch (child_action.run_condition)
                {
                    case RunCondition.WhenCalledByThisScriptAction:
                        continue;
                    case RunCondition.AfterThisAction:
                        break;
                    case RunCondition.AfterThisActionSuccessfullyRuns:
                        if (calling_action_is_succesful == false)
                        {
                            continue;
                        }
                        break;
                    case RunCondition.AfterThisActionFails:
                        if (calling_action_is_succesful == true)
                        {
                            continue;
                        }
                        break;
                    // These two cases behave exactly like the success and failure cases. They
                    // carry the true or false result of an ActionBifurcator.
                    case RunCondition.WhenAConditionIsMet:
                        if (calling_action_is_succesful == false)
                        {
                            continue;
                        }
                        break;
                    case RunCondition.WhenAConditionIsNotMet:
                        if (calling_action_is_succesful == true)
                        {
                            continue;
                        }
                        break;
                    default:
                        continue;
                }

                OutputHandler.ShowRunningItem(child_action.id);
                OutputHandler.SendMessage("", OutputHandler.MessageType.general);
                OutputHandler.SendMessage("child action: " + child_action.name, OutputHandler.MessageType.title);
                child_action.Run();
            }

            OutputHandler.SendMessage("", OutputHandler.MessageType.general);
        }

        // Replaces each %%name%% with the last value of that field, without any cleaning. For
        // example, "Hi %%name%%" with values ["A","B"] becomes "Hi B". If the lookup throws, the
        // placeholder becomes empty; if the value is null, the placeholder text is left as it is.
        protected string ReplacePlaceHoldersWithFieldValues(string str_with_placeholders, FieldValueList field_set)
        {
            string str_with_values = "";

            // this is a field placeholder = %%(.*)%%
            Regex r = new Regex(@"(%%.*?%%)");

            MatchCollection matches = r.Matches(str_with_placeholders);

            List<string> placeholders = new List<string>();
            List<string> values = new List<string>();

            for (int index = 0; index < matches.Count; ++index)
            {
                // this is the placeholder without delimiters                
                string placeholder = matches[index].Value.Substring(2, matches[index].Value.Length - 4);
                string val;

                try
                {
                    // Last() throws when the list is empty. That case, like any failed lookup,
                    // gives an empty string.
                    val = field_set.GetValues(placeholder).Last();
                }
                catch
                {
                    val = "";
                }

                if (val != null)
                {
                    placeholders.Add(placeholder);
                    values.Add(val);
                }
            }

            // The placeholder text is found by pattern, but it is replaced with plain string
            // replacement. Every copy of a repeated placeholder is therefore replaced by its first
            // entry, and later duplicate entries find nothing left to replace.
            str_with_values += str_with_placeholders;

            for (int index = 0; index < placeholders.Count; index++)
            {
                str_with_values = str_with_values.Replace("%%" + placeholders[index] + "%%", values[index]);
            }        

            return (str_with_values);
        }

        public bool CausesALoop(ActionBase calling_action)
        {
            return false;
        }

        // Returns the email produced by the item with the id |apply_to_output_from_id|, or null
        // when no item has that id. A source, parser or action gives its output_email, and an
        // EmailFilter gives the output that passed or failed according to the sign.
        public EmailParserBackend.EmailSources.Email GetFeedingEmail() 
        {
            //get source or parser or action
            object target_item = State.GetItemFromId(Math.Abs(apply_to_output_from_id));

            if (target_item == null)
            {
                return null;
            }

            EmailParserBackend.EmailSources.Email email_from = null;

            // Types are matched by exact type or direct base type. A class deriving indirectly
            // from EmailSourceBase or ActionBase matches none of the branches and gives null.
            if (target_item.GetType().BaseType == typeof(EmailParserBackend.EmailSources.EmailSourceBase))
            {
                email_from = (target_item as EmailParserBackend.EmailSources.EmailSourceBase).output_email;                
            }
            else if (target_item.GetType() == typeof(EmailParserBackend.EmailSources.EmailFilter) && apply_to_output_from_id > 0)
            {
                email_from = (target_item as EmailParserBackend.EmailSources.EmailFilter).output_email_that_passed_the_filter;
            }
            else if (target_item.GetType() == typeof(EmailParserBackend.EmailSources.EmailFilter) && apply_to_output_from_id < 0)
            {
                email_from = (target_item as EmailParserBackend.EmailSources.EmailFilter).output_email_that_have_not_passed_the_filter;
            }
            else if (target_item.GetType() == typeof(EmailParserBackend.EmailParsers.EmailParser))
            {
                email_from = (target_item as EmailParserBackend.EmailParsers.EmailParser).output_email;
            }
            else if (target_item.GetType().BaseType == typeof(ActionBase))
            {
                email_from = (target_item as ActionBase).output_email;
            }                    
            
            return(email_from);
        }

        // Names of the fields this action adds to an email, which later actions can use as
        // %%name%% placeholders.
        public abstract List<string> ActionGetAddedFields();
    }
}
