/*
 * Deletes the current email from whichever email source State.GetFeedingEmailSourceForThisItem
 * finds for this action. When no source is found, it does nothing. It reports success in either
 * case and adds no fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailDeleter : ActionBase
    {
        public ActionEmailDeleter()
        {
        }

        public override bool RunSpecific(EmailParserBackend.EmailSources.Email run_with_the_fields_from_this_email)
        {
            EmailParserBackend.EmailSources.EmailSourceBase feeding_source = State.GetFeedingEmailSourceForThisItem(this);

            if (feeding_source == null)
            {
                return true;
            }

            // The source itself decides how the email is removed.
            feeding_source.DeleteEmailFromSource(run_with_the_fields_from_this_email);

            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { };
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }
    }
}
