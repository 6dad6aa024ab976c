using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Mail;
using static EmailParserBackendApi.InternalServices.OutputHandler;

namespace EmailParserBackendApi.ScriptingInterface
{
    /// <summary>
    /// Script-based action class
    /// </summary>
    public abstract class ScriptBasedAction
    {
        /// <summary>
        /// This field is meant for storing the email being processed with
        /// this action, so that those actions that run secondary actions can
        /// keep the "inherited" email fields, so that the user can use the
        /// email fields like "<<MyField>>" and they will be replaced by the
        /// fields for the email.
        /// </summary>
        public Model.Email run_with_the_fields_from_this_email;

        /// <summary>
        /// Action procedure
        /// </summary>
        /// <param name="msg">Email being handled</param>
        /// <param name="fields">Fields associated with the email</param>
        /// <returns>Always 'true', the return value is ignored</returns>
        public abstract bool Run(MailMessage msg, NameValueCollection fields);

        /// <summary>
        /// This procedure can be called to perform nested running of an action
        /// from another action.
        /// </summary>
        /// <param name="action_name">Action to find by its name</param>
        /// <param name="msg">Email to perform the action</param>
        /// <param name="field_set">Email's fields</param>
        public void CallAction(string action_name, MailMessage msg, NameValueCollection field_set)
        {
            // Exact, case-sensitive name match; with duplicate names the first action in the store
            // wins.
            bool action_found = false;
            Model.Actions.Action action = null;
            foreach (var a in InternalServices.ItemsStore.actions)
                if (a.name == action_name)
                {
                    action_found = true;
                    action = a;
                    break;
                }
            // Raised to the calling script, which then sees the missing action name.
            if(!action_found)
                throw new Exception("Tentative to nest the running of an action failed, the action was not found: " + action_name + Environment.NewLine);

            // The field must be set before a script calls CallAction, or this throws. The given
            // fields are merged into that email before the nested action runs.
            run_with_the_fields_from_this_email.CompareAndUpdateFieldsOnEmail(field_set);
            // The running event and title are sent before Run, so the front end marks the nested
            // action first.
            _ = InternalServices.OutputHandler.SendEvent(new Model.Event { ep_item_id = action.id, event_type = Model.EventType.item_is_running });
            _ = InternalServices.OutputHandler.SendMessage("", MessageType.general);
            _ = InternalServices.OutputHandler.SendMessage("♦♦♦♦♦♦ START OF EXECUTING ACTION ♦♦♦♦♦♦", InternalServices.OutputHandler.MessageType.title, item_id: action.id, item_name: action.name);

            // Runs synchronously on the caller's thread, and its exceptions propagate to the
            // calling script.
            action.Run();
        }

        /// <summary>
        /// Print to console
        /// </summary>
        /// <param name="message"></param>
        public void Print(string message)
        {
            _ = InternalServices.OutputHandler.SendMessage(message, MessageType.general);
        }
    }
}
