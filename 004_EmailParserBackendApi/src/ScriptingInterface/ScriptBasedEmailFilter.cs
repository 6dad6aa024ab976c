/*
 * Base for script-written email filters: a subclass decides on each MailMessage in FilterEmail,
 * and Print sends text to OutputHandler as a general message.
 */
using EmailParserBackendApi.InternalServices;
using System.Net.Mail;

namespace EmailParserBackendApi.ScriptingInterface
{
    public abstract class ScriptBasedEmailFilter
    {
        public abstract bool FilterEmail(MailMessage msg);

        public void Print(string message)
        {
            _ = OutputHandler.SendMessage(message, OutputHandler.MessageType.general);
        }
    }
}
