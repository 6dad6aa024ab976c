/*
 * Abstract bases that script code derives from to filter emails, extract text or run actions; each
 * base offers Print, which writes to the general output channel. ScriptBasedAction.CallAction
 * looks up a named action in ItemsStore, merges the given fields into
 * run_with_the_fields_from_this_email, announces the run, and then runs the action.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Mail;
using EmailParserBackend.InternalServices;
using EmailParserBackend.Model;
using EmailParserBackend.Model.Actions;
using Action = EmailParserBackend.Model.Actions.Action;

namespace EmailParserBackend.ScriptingInterface
{
  public abstract class ScriptBasedEmailFilter
  {
    public abstract bool FilterEmail(MailMessage msg);

    public void Print(string message)
    {
      OutputHandler.SendMessage(message, OutputHandler.MessageType.general);
    }
  }
  public abstract class ScriptBasedParser
  {
    public abstract List<string> ExtractTextFrom(string input_text);

    public void Print(string message)
    {
      OutputHandler.SendMessage(message, OutputHandler.MessageType.general);
    }
  }
  public abstract class ScriptBasedAction
  {
    /// <summary>
    /// Must be set before CallAction is called, because CallAction writes the fields into it.
    /// </summary>
    public Email run_with_the_fields_from_this_email;

    public abstract bool Run(MailMessage msg, NameValueCollection fields);

    public void CallAction(string action_name, MailMessage msg, NameValueCollection field_set)
    {
      // Matches names exactly and takes the first match if names repeat; no match throws with the
      // name in the message.
      Action action = ItemsStore.actions.FirstOrDefault(a => a.name == action_name);
      
      if(action==null)
      {
        throw new Exception(EncodedStrings.Get(1442) + action_name + Environment.NewLine);
      }

      // action.Run takes no arguments, so the fields are merged into the email before it runs.
      run_with_the_fields_from_this_email.CompareAndUpdateFieldsOnEmail(field_set);

      OutputHandler.SendEvent(new Event() { ep_item_id = action.id, event_type = EventType.item_is_running });

      // An empty message separates this action's output from what came before.
      OutputHandler.SendMessage("", OutputHandler.MessageType.general);
      OutputHandler.SendMessage(EncodedStrings.Get(1489) , OutputHandler.MessageType.title, null, null, null, action.id, action.name);

      action.Run();
    }

    public void Print(string message)
    {
      OutputHandler.SendMessage(message, OutputHandler.MessageType.general);
    }
  }
}
