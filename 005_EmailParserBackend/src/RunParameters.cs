/*
 * Carries the settings for one run: the Mode, the uid list or search query and source id for
 * reprocessing, and the source, filter, parser, action, email and fields used by the test modes.
 * The constructor gives every reference field an empty or default object, except
 * reprocess_emails_uids, which stays null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using EmailParserBackend.Actions;
using EmailParserBackend.EmailSources;
using EmailParserBackend.EmailParsers;

namespace EmailParserBackend
{
    public class RunParameters
    {
        public enum Mode { RunNormally, ReprocessEmails, TestEmailSource, TestEmailFilter, TestEmailParser, TestAction };

        public Mode run_mode;

        public List<string> reprocess_emails_uids;

        public string reprocess_emails_search_query;
        public int reprocess_email_source_id;

        public EmailSourceBase testing_email_source;
        public EmailFilter testing_email_filter;
        public EmailParser testing_email_parser;
        public ActionBase testing_action;
        public Email testing_email;
        public FieldValueList testing_fields;

        public RunParameters()
        {
            reprocess_emails_search_query = "";
            testing_email_source = new EmailSourceEmpty();
            testing_email_filter = new EmailFilter();
            testing_email_parser = new EmailParser();
            testing_action = new ActionEmpty();
            testing_email = new Email();
            testing_fields = new FieldValueList();
        }
    }
}
