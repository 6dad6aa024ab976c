// Stand-in for the MailBee mail library (not served): Outlook .msg conversion. No served package
// reads or writes .msg files, so both directions say so.
using System;
using MailBee.Mime;

namespace MailBee.Outlook
{
    public class MsgConvert
    {
        public MailMessage MsgToMailMessage(string msg_path)
        {
            throw new NotSupportedException("Outlook .msg files can't be read here: " + msg_path);
        }

        public void EmlToMsg(string eml_path, string msg_path)
        {
            throw new NotSupportedException("Outlook .msg files can't be written here: " + msg_path);
        }
    }
}
