/*
 * Decides, for the email currently being processed, whether it passes a filter built from
 * case-insensitive text or regex conditions on to, cc, from, subject and body, exclusive bounds on
 * the received date, a compiled C# script, and the pass or block results of other filters. Run is
 * the entry point: it skips disabled filters and filters whose source item does not have
 * EmailSource as its direct base type, marks itself as run, and runs referenced filters first. It
 * then calls CheckIfTheEmailBeingProcessedMatchesTheFilter, which ANDs the result of every applied
 * condition into email_has_passed_the_filter. has_been_run and that result are per-email state,
 * cleared by ClearStateBetweenEmails, while compiled_script caches the compiled script until
 * ClearCachedProperties. EmailSourceEmpty is an EmailSource whose overrides do nothing, return
 * empty results or report that an operation is unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Net.Mail;
using MailBee.Mime;

namespace EmailParserBackend.EmailSources
{
    /// <summary>
    /// A persisted filter item whose runtime fields hold the outcome for one email at a time.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailFilter : Item
    {
        /// <summary>
        /// Combines the email_has_passed_the_filter flags of the filters listed in
        /// ids_of_additional_filters, where "blocked" means that flag is false. The any-of modes
        /// start false and turn true at the first qualifying filter. The all-of modes start true
        /// and turn false at the first filter that breaks the rule. An empty list therefore gives
        /// false for the any-of modes and true for the all-of modes.
        /// </summary>
        [Serializable]
        public enum AdditionalFilterCondition
        {
            Must_pass_any_of_the_following_filters,
            Must_pass_all_of_the_following_filters,
            Must_be_blocked_by_any_of_the_following_filters,
            Must_be_blocked_by_all_of_the_following_filters,
        }

        /// <summary>
        /// Each pattern is used only when its apply_ flag is set. It is matched as a
        /// case-insensitive substring, or as a regex when evaluate_conditions_as_regexp is on. As a
        /// substring, an empty pattern matches any field, because IndexOf of an empty string
        /// returns 0.
        /// </summary>
        [DataMember] public string from { get; set; } = "";
        [DataMember] public string to { get; set; } = "";
        [DataMember] public string cc { get; set; } = "";
        [DataMember] public string subject { get; set; } = "";
        [DataMember] public string body { get; set; } = "";

        /// <summary>
        /// C# source compiled by CompileScript on first use. It must declare a public type whose
        /// direct base type is ScriptingInterface.ScriptBasedEmailFilter, with a public
        /// parameterless constructor.
        /// </summary>
        [DataMember] public string script_filter { get; set; } = "";

        /// <summary>
        /// Resolved through Static.Settings.GetItemFromId. Only ids whose item is exactly of type
        /// EmailFilter take part; any other item type is skipped.
        /// </summary>
        [DataMember] public List<int> ids_of_additional_filters { get; set; } = new List<int>();

        /// <summary>
        /// Set by Run so that each filter is evaluated at most once per email. It is excluded from
        /// both serializers, so it exists only at runtime and is reset by ClearStateBetweenEmails.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool has_been_run;
        /// <summary>
        /// Read by other filters' additional-filter conditions. It stays false until an evaluation
        /// records a pass.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool email_has_passed_the_filter;
        /// <summary>
        /// Assembly compiled lazily in RunScript and reused afterwards. Because RunScript does not
        /// recompile while this is set, a changed script_filter takes effect only after
        /// ClearCachedProperties.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        System.Reflection.Assembly compiled_script;

        //constructors

        public EmailFilter()
        {
            // Starts with every condition switched off, so a new filter applies nothing until
            // flags are turned on.
            from = "";
            apply_from = false;
            to = "";
            apply_to = false;
            cc = "";
            apply_cc = false;
            subject = "";
            apply_subject = false;
            body = "";
            apply_body = false;
            // Both date bounds default to the moment of construction; they matter only once their
            // apply flags are set.
            received_after = DateTime.Now;
            apply_received_after = false;
            received_before = DateTime.Now;
            apply_received_before = false;
            script_filter = "";
            apply_script_filter = false;
            script_referenced_assemblies = new List<string>();
            apply_additional_filters = false;
            ids_of_additional_filters = new List<int>();
            // The default additional mode passes when at least one referenced filter did not pass.
            additional_filters_condition = AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters;
            has_been_run = false;
            email_has_passed_the_filter = false;
        }

        //accessors / mutators 

        [DataMember] public int filters_email_from_the_email_source_id { get; set; }

        /// <summary>
        /// Each flag switches on the text condition with the matching name.
        /// </summary>
        [DataMember] public bool apply_from { get; set; }
        [DataMember] public bool apply_to { get; set; }
        [DataMember] public bool apply_cc { get; set; }
        [DataMember] public bool apply_subject { get; set; }
        [DataMember] public bool apply_body { get; set; }

        /// <summary>
        /// Both bounds are exclusive: "after" needs date &gt; received_after, and "before" needs
        /// date &lt; received_before.
        /// </summary>
        [DataMember] public DateTime received_after { get; set; }
        [DataMember] public bool apply_received_after { get; set; }
        [DataMember] public DateTime received_before { get; set; }
        [DataMember] public bool apply_received_before { get; set; }
        [DataMember] public bool apply_script_filter { get; set; }

        [DataMember] public List<string> script_referenced_assemblies { get; set; }

        /// <summary>
        /// Switches all five text conditions between regex matching and substring matching at once.
        /// </summary>
        [DataMember] public bool evaluate_conditions_as_regexp { get; set; }

        [DataMember] public bool apply_additional_filters { get; set; }
        [DataMember] public AdditionalFilterCondition additional_filters_condition { get; set; }

        //methods

        //behaviour modifying methods

        protected override void CheckAndFixNullProperties()
        {
            // DataContract deserialization bypasses constructors and field initializers, so
            // members missing from stored data can arrive as null. They are replaced with empty
            // values here so that later calls such as IndexOf and ToArray have a value to work on.
            if (from == null)
                from = "";
            if (to == null)
                to = "";
            if (cc == null)
                cc = "";
            if (subject == null)
                subject = "";
            if (body == null)
                body = "";
            if (script_filter == null)
                script_filter = "";
            if (script_referenced_assemblies == null)
                script_referenced_assemblies = new List<string>();
            if (ids_of_additional_filters == null)
                ids_of_additional_filters = new List<int>();
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the lists and compiled_script are shared with the
        /// original, and the runtime flags are copied as they stand.
        /// </summary>
        public EmailFilter Clone()
        {
            return MemberwiseClone() as EmailFilter;
        }

        //running methods

        public void Run()
        {
            // A repeat call keeps the result already recorded for this email.
            if(has_been_run)
                return;

            //no work to do
            if (enabled == false)
            {
                // A disabled filter is marked as run but does not set a result, so after
                // ClearStateBetweenEmails its flag reads false, and filters that depend on it
                // treat it as having blocked the email.
                has_been_run = true;
                return;
            }

            //can't do anything if the filter isn't associated with an email source
            //maybe the email source has been deleted and we're cleaning up
            var email_source = Static.Settings.GetItemFromId(filters_email_from_the_email_source_id);
            // Continues only when the looked-up item's immediate base type is EmailSource.
            // has_been_run is not set on this path, so a later call repeats the lookup.
            if (email_source.GetType().BaseType != typeof(EmailSource))
                return;

            //in case we're testing filters, and no email is being proccessed,
            //the filter has passed
            if(Static.EmailProcessor.email_being_processed == null)
            {
                // With no email being processed, the filter reports a pass and has_been_run stays
                // false.
                email_has_passed_the_filter = true;
                return;
            }

            // Dependencies run first so their email_has_passed_the_filter is set before the
            // additional-filter condition reads it. The has_been_run guard stops repeat runs
            // within one email. It also stops a cycle, because the flag is set before the
            // dependencies run.
            has_been_run = true;
            foreach (int filter_id in ids_of_additional_filters)
            {
                var item = Static.Settings.GetItemFromId(filter_id);
                // Exact type check: subclasses of EmailFilter are not run here.
                if(item.GetType() == typeof(EmailFilter))
                {
                    EmailFilter filter = item as EmailFilter;
                    // Disabled dependencies are not run, and neither are ones already evaluated
                    // for this email.
                    if (filter != null && filter.enabled && !filter.has_been_run)
                        filter.Run();
                }
            }

            // An item_is_running event carrying this filter's id is sent before the conditions are
            // evaluated.
            Static.OutputHandler.SendEvent(new Service.Event()
            {
                ep_item_id = this.id,
                event_type = Service.EventType.item_is_running
            });

            CheckIfTheEmailBeingProcessedMatchesTheFilter();

            has_been_run = true;
        }

        /// <summary>
        /// Converting the filter to a string yields its name.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Every condition result starts as true, so a condition that is not applied never blocks
        /// the email, and the final result is the AND of all nine results. Any exception, such as a
        /// regex timeout, an invalid pattern or a script compile error, is caught at the end and
        /// recorded as not passed.
        /// </summary>
        public void CheckIfTheEmailBeingProcessedMatchesTheFilter()
        {
            try
            {
                //Retrieve the fields from the email being filtered
                string to = "";
                string cc = "";
                string from = "";
                string subject = "";
                string body = "";
                DateTime date = DateTime.MinValue;
                // The field reads have their own try, so if one read throws, that field and the
                // ones after it keep "" and the date keeps DateTime.MinValue.
                try
                {
                    to = Static.EmailProcessor.email_being_processed.fields.GetValue("to");
                    cc = Static.EmailProcessor.email_being_processed.fields.GetValue("cc");
                    from = Static.EmailProcessor.email_being_processed.fields.GetValue("from");
                    subject = Static.EmailProcessor.email_being_processed.fields.GetValue("subject");
                    body = Static.EmailProcessor.email_being_processed.fields.GetValue("body");
                    // When received_on is missing or cannot be parsed, TryParse leaves date at
                    // DateTime.MinValue, which the date conditions below treat as "no date" and
                    // skip.
                    DateTime.TryParse(Static.EmailProcessor.email_being_processed.fields.GetValue("received_on"), out date);
                }
                catch
                {
                }

                // Make sure at least one condition is set.

                if (!apply_to && !apply_from && !apply_subject && !apply_to && !apply_cc && !apply_body && !apply_received_before && !apply_received_after && !apply_script_filter && !apply_additional_filters)
                    Static.OutputHandler.SendMessage("Error: no conditions are set to apply for this filter", Static.OutputHandler.MessageType.general);

                //Apply the filter conditions
                bool from_result = true, to_result = true, cc_result = true, subject_result = true, body_result = true, received_before_result = true, received_after_result = true,
                    script_result = true, additional_conditions_result = true;

                if (apply_from)
                {
                    if (evaluate_conditions_as_regexp)
                    {
                        // IgnoreCase makes case irrelevant, and Multiline lets ^ and $ match at
                        // line breaks. A match that runs past 15 seconds throws, and the outer
                        // catch records that as not passed. A new Regex is built on each
                        // evaluation.
                        var regex = new Regex(this.from, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                        if (regex.IsMatch(from))
                        {
                            Static.OutputHandler.SendMessage("Filter support: from field has matched: " + this.from, Static.OutputHandler.MessageType.general);
                            from_result = true;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: from field has not matched: " + this.from, Static.OutputHandler.MessageType.general);
                            from_result = false;
                        }
                    }
                    else
                    {
                        // Ordinal, case-insensitive substring test: the pattern "news" is found in
                        // "Weekly NEWSletter".
                        if (!IndexOf(from, this.from, StringComparison.OrdinalIgnoreCase))
                        {
                            Static.OutputHandler.SendMessage("Filter support: from field (" + this.from + ") not found in the email", Static.OutputHandler.MessageType.general);
                            from_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: from field (" + this.from + ") found in the email", Static.OutputHandler.MessageType.general);
                            from_result = true;
                        }
                    }
                }

                // Same regex or substring logic as the from condition, applied to the to field.
                if (apply_to)
                {
                    if (evaluate_conditions_as_regexp)
                    {
                        var regex = new Regex(this.to, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                        if (regex.IsMatch(to))
                        {
                            Static.OutputHandler.SendMessage("Filter support: to field has matched: " + this.to, Static.OutputHandler.MessageType.general);
                            to_result = true;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: to field has not matched: " + this.to, Static.OutputHandler.MessageType.general);
                            to_result = false;
                        }
                    }
                    else
                    {
                        if (!IndexOf(to, this.to, StringComparison.OrdinalIgnoreCase))
                        {
                            Static.OutputHandler.SendMessage("Filter support: to field (" + this.to + ") not found in the email", Static.OutputHandler.MessageType.general);
                            to_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: to field (" + this.to + ") found in the email", Static.OutputHandler.MessageType.general);
                            to_result = true;
                        }
                    }
                }

                // Same logic again, applied to the cc field.
                if (apply_cc)
                {
                    if (evaluate_conditions_as_regexp)
                    {
                        var regex = new Regex(this.cc, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                        if (regex.IsMatch(cc))
                        {
                            Static.OutputHandler.SendMessage("Filter support: cc field has matched: " + this.cc, Static.OutputHandler.MessageType.general);
                            cc_result = true;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: cc field has not matched: " + this.cc, Static.OutputHandler.MessageType.general);
                            cc_result = false;
                        }
                    }
                    else
                    {
                        if (!IndexOf(cc, this.cc, StringComparison.OrdinalIgnoreCase))
                        {
                            Static.OutputHandler.SendMessage("Filter support: cc field (" + this.cc + ") not found in the email", Static.OutputHandler.MessageType.general);
                            cc_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: cc field (" + this.cc + ") found in the email", Static.OutputHandler.MessageType.general);
                            cc_result = true;
                        }
                    }
                }

                if (apply_subject)
                {
                    if (evaluate_conditions_as_regexp)
                    {
                        // Example: the pattern "invoice \d+" matches the subject "Re: INVOICE 42",
                        // because of IgnoreCase.
                        var regex = new Regex(this.subject, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                        if (regex.IsMatch(subject))
                        {
                            Static.OutputHandler.SendMessage("Filter support: subject field has matched: " + this.subject, Static.OutputHandler.MessageType.general);
                            subject_result = true;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: subject field has not matched: " + this.subject, Static.OutputHandler.MessageType.general);
                            subject_result = false;
                        }
                    }
                    else
                    {
                        if (!IndexOf(subject, this.subject, StringComparison.OrdinalIgnoreCase))
                        {
                            Static.OutputHandler.SendMessage("Filter support: subject field (" + this.subject + ") not found in the email", Static.OutputHandler.MessageType.general);
                            subject_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: subject field (" + this.subject + ") found in the email", Static.OutputHandler.MessageType.general);
                            subject_result = true;
                        }
                    }
                }

                // Same logic applied to the body text returned by the "body" field.
                if (apply_body)
                {
                    if (evaluate_conditions_as_regexp)
                    {
                        var regex = new Regex(this.body, RegexOptions.IgnoreCase | RegexOptions.Multiline, new TimeSpan(0, 0, 15));
                        if (regex.IsMatch(body))
                        {
                            Static.OutputHandler.SendMessage("Filter support: body field has matched: " + this.body, Static.OutputHandler.MessageType.general);
                            body_result = true;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: body field has not matched: " + this.body, Static.OutputHandler.MessageType.general);
                            body_result = false;
                        }
                    }
                    else
                    {
                        if (!IndexOf(body, this.body, StringComparison.OrdinalIgnoreCase))
                        {
                            Static.OutputHandler.SendMessage("Filter support: body field (" + this.body + ") not found in the email", Static.OutputHandler.MessageType.general);
                            body_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: body field (" + this.body + ") found in the email", Static.OutputHandler.MessageType.general);
                            body_result = true;
                        }
                    }
                }

                if (apply_received_before)
                {
                    // With no usable received date the condition is skipped, and
                    // received_before_result stays true.
                    if (date != DateTime.MinValue)
                    {
                        // Equal counts as failing: with received_before at 10:00, an email
                        // received at 10:00 fails and one at 09:59 passes.
                        if (date >= this.received_before)
                        {
                            Static.OutputHandler.SendMessage("Filter support: received on date is after the received on after date of this filter: " + received_before.ToString("y-M-d H:mm:ss"), Static.OutputHandler.MessageType.general);
                            received_before_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: received on date is before the received on after date of this filter: " + received_before.ToString("y-M-d H:mm:ss"), Static.OutputHandler.MessageType.general);
                            received_before_result = true;
                        }
                    }
                }

                if (apply_received_after)
                {
                    // As with the other date bound, an unknown date leaves the result true.
                    if (date != DateTime.MinValue)
                    {
                        // Equal also fails here: the received date must be strictly later than
                        // received_after.
                        if (date <= this.received_after)
                        {
                            Static.OutputHandler.SendMessage("Filter support: received on date is before the received on before date of this filter: " + received_after.ToString("y-M-d H:mm:ss"), Static.OutputHandler.MessageType.general);
                            received_after_result = false;
                        }
                        else
                        {
                            Static.OutputHandler.SendMessage("Filter support: received on date is after the received on before date of this filter: " + received_after.ToString("y-M-d H:mm:ss"), Static.OutputHandler.MessageType.general);
                            received_after_result = true;
                        }
                    }
                }

                if (apply_script_filter)
                {
                    // The script receives a System.Net copy of the email being processed.
                    MailBee.Mime.MailMessage msg = Static.EmailProcessor.email_being_processed.mailbee_email;
                    System.Net.Mail.MailMessage msg2 = Static.Settings.ConvertToSystemNetMailMessage(msg);
                    // When the converted message has no text/plain alternate view, one is added
                    // from BodyPlainText so the script can read a plain-text body. If that plain
                    // text is empty, MailBee is first asked to derive it from the HTML body.
                    if (msg2.AlternateViews.FirstOrDefault(av => av.ContentType.MediaType == "text/plain") == null)
                    {
                        if (msg.BodyPlainText.Length == 0)
                            msg.MakePlainBodyFromHtmlBody();
                        // A null encoding is passed, and the view's media type is set to
                        // text/plain.
                        msg2.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(msg.BodyPlainText, null, "text/plain"));
                    }

                    // RunScript returns true when it finds no usable class, so in that case the
                    // script condition does not block the email.
                    script_result = RunScript(msg2);
                }

                if (apply_additional_filters)
                {
                    // The list is rebuilt from the ids on each evaluation. Items that are not
                    // exactly EmailFilter are dropped, but disabled filters are kept, and their
                    // flag reads false.
                    List<EmailFilter> additional_filters = new List<EmailFilter>();
                    foreach (int filter_id in ids_of_additional_filters)
                    {
                        var item = Static.Settings.GetItemFromId(filter_id);
                        if(item.GetType() == typeof(EmailFilter))
                            additional_filters.Add(item as EmailFilter);
                    }

                    // Each case reads flags set earlier, either by Run's dependency loop or by an
                    // earlier evaluation of the same email.
                    switch (this.additional_filters_condition)
                    {
                        case AdditionalFilterCondition.Must_pass_any_of_the_following_filters:
                            additional_conditions_result = false;
                            foreach (var filter in additional_filters)
                                if (filter.email_has_passed_the_filter == true)
                                {
                                    additional_conditions_result = true;
                                    break;
                                }
                            break;

                        case AdditionalFilterCondition.Must_pass_all_of_the_following_filters:
                            additional_conditions_result = true;
                            foreach (var filter in additional_filters)
                                if (filter.email_has_passed_the_filter == false)
                                {
                                    additional_conditions_result = false;
                                    break;
                                }
                            break;

                        // Example: with two referenced filters, one passed and one not, this mode
                        // gives true and Must_be_blocked_by_all gives false.
                        case AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters:
                            additional_conditions_result = false;
                            foreach (var filter in additional_filters)
                                if (filter.email_has_passed_the_filter == false)
                                {
                                    additional_conditions_result = true;
                                    break;
                                }
                            break;

                        case AdditionalFilterCondition.Must_be_blocked_by_all_of_the_following_filters:
                            additional_conditions_result = true;
                            foreach (var filter in additional_filters)
                                if (filter.email_has_passed_the_filter == true)
                                {
                                    additional_conditions_result = false;
                                    break;
                                }
                            break;
                    }
                }

                // These messages only log the outcome; the value itself enters the final AND
                // below.
                if (apply_additional_filters)
                    if (additional_conditions_result == true)
                        Static.OutputHandler.SendMessage("Filter support: all additional filters conditions are true", Static.OutputHandler.MessageType.general);
                    else
                        Static.OutputHandler.SendMessage("Filter support: additional filters conditions are false", Static.OutputHandler.MessageType.general);

                //If the filter passed, set the record accordingly
                if (to_result && cc_result && from_result && subject_result && body_result && received_before_result && received_after_result && script_result && additional_conditions_result)
                {
                    Static.OutputHandler.SendMessage("Filter support: filter has passed", Static.OutputHandler.MessageType.general);
                    email_has_passed_the_filter = true;
                }
                else
                {
                    Static.OutputHandler.SendMessage("Filter support: filter has not passed", Static.OutputHandler.MessageType.general);
                    email_has_passed_the_filter = false;
                }
            }
            catch (Exception e)
            {
                // The exception text is logged as an error. Run has already set has_been_run, so
                // this failed result stands for the rest of the current email.
                Static.OutputHandler.SendMessage(e.Message, Static.OutputHandler.MessageType.error);
                Static.OutputHandler.SendMessage("Filter support: filter has not passed", Static.OutputHandler.MessageType.general);
                email_has_passed_the_filter = false;
            }
        }
        /// <summary>
        /// Returns true when value occurs in source under the given comparison; an empty value is
        /// always found. A null source throws, which the caller's catch turns into "not passed".
        /// </summary>
        bool IndexOf(string source, string value, StringComparison comparison)
        {
            return source.IndexOf(value, comparison) >= 0;
        }

        /// <summary>
        /// Compiles on first use, then searches the exported types for one whose direct base type
        /// is ScriptBasedEmailFilter. The first such type with a public parameterless constructor
        /// is created, and its FilterEmail result is returned. If matching types exist but none can
        /// be constructed, it returns true with no error message.
        /// </summary>
        public bool RunScript(System.Net.Mail.MailMessage msg)
        {
            Static.OutputHandler.SendMessage("Using Roslyn script advanced filter", Static.OutputHandler.MessageType.general);

            // A compile error throws out of here and leaves compiled_script null, so the next
            // evaluation tries to compile again.
            if (compiled_script == null)
                compiled_script = CompileScript(script_filter);

            bool found_the_class = false;
            // GetExportedTypes lists only public types, so a script class that is not public is
            // not found.
            Type[] exportedTypes = compiled_script.GetExportedTypes();
            for (int i = 0; i < exportedTypes.Length; i++)
            {
                Type type = exportedTypes[i];
                if (type.BaseType == typeof(ScriptingInterface.ScriptBasedEmailFilter))
                {
                    found_the_class = true;

                    System.Reflection.ConstructorInfo constructor = type.GetConstructor(System.Type.EmptyTypes);

                    if (constructor != null && constructor.IsPublic)
                    {
                        ScriptingInterface.ScriptBasedEmailFilter scriptBasedEmailFilter = constructor.Invoke(new object[0]) as ScriptingInterface.ScriptBasedEmailFilter;
                        if (scriptBasedEmailFilter != null)
                        {
                            return scriptBasedEmailFilter.FilterEmail(msg);
                        }
                    }
                }
            }

            if (found_the_class == false)
                Static.OutputHandler.SendMessage("Error when trying to run the script: the script does not have a FilterEmail method in any scripting language", Static.OutputHandler.MessageType.error);

            // Reached when no class was found or none could be constructed; the script condition
            // then counts as passed.
            return true;
        }
        /// <summary>
        /// The script may reference this assembly, System.dll and the
        /// script_referenced_assemblies list. Compile errors are thrown with one
        /// line per error.
        /// </summary>
        private System.Reflection.Assembly CompileScript(string the_script)
        {
            // Compiles through CodeDom into an in-memory library assembly rather than an
            // executable.
            var codeProvider = new Microsoft.CSharp.CSharpCodeProvider();
            var parameters = new System.CodeDom.Compiler.CompilerParameters();

            parameters.GenerateExecutable = false;
            parameters.GenerateInMemory = true;
            parameters.ReferencedAssemblies.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
            parameters.ReferencedAssemblies.Add("System.dll");
            // Entries are passed to the compiler exactly as stored.
            parameters.ReferencedAssemblies.AddRange(script_referenced_assemblies.ToArray());

            var results = codeProvider.CompileAssemblyFromSource(parameters, the_script);
            if (results.Errors.HasErrors)
            {
                string error_string = "Error compiling the advanced filtering script: " + System.Environment.NewLine;
                foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                {
                    error_string += "Error found at line " + error.Line + ": " + error.ErrorText + System.Environment.NewLine;
                }

                // Thrown as a plain Exception, which CheckIfTheEmailBeingProcessedMatchesTheFilter
                // catches and records as not passed.
                throw new Exception(error_string);
            }

            return results.CompiledAssembly;
        }

        /// <summary>
        /// A filter with the script condition enabled is reported as not authorized, with a
        /// message; every other filter is reported as authorized.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorized()
        {
            Item.ItemAuthorizationInfo iai = new ItemAuthorizationInfo();

            if (this.apply_script_filter == true)
            {
                iai.additional_message_for_the_user = "item does online operations";
                iai.is_authorized = false;
                return iai;
            }

            iai.is_authorized = true;
            return iai;
        }
        public override void ClearCachedProperties()
        {
            // The next RunScript recompiles from the current script_filter.
            this.compiled_script = null;
        }
        public override void ClearStateBetweenEmails()
        {
            // Resetting both flags lets Run evaluate the filter again for the next email.
            has_been_run = false;
            email_has_passed_the_filter = false;
        }
        /// <summary>
        /// Collects every parser, every action and every filter of the same email source whose
        /// GetDirectAscendants lists this filter's id. The email source is found by
        /// filters_email_from_the_email_source_id.
        /// </summary>
        public override List<Item> GetDirectDescendants()
        {
            var email_source = Static.Settings.email_sources.FirstOrDefault(es => es.id == this.filters_email_from_the_email_source_id);
            return Static.Settings.parsers.Cast<Item>().Concat(Static.Settings.actions).Concat(email_source.email_filters).Where(item => item.GetDirectAscendants().Exists(ancestor => ancestor.id == this.id)).ToList();
        }
        /// <summary>
        /// Returns the filters of this filter's own email source whose ids appear in
        /// ids_of_additional_filters. Ids that point to filters of other sources are not returned
        /// here, whereas Run resolves ids globally.
        /// </summary>
        public override List<Item> GetDirectAscendants()
        {
            var email_source = Static.Settings.email_sources.FirstOrDefault(es => es.id == this.filters_email_from_the_email_source_id);
            return email_source.email_filters.Where(af => this.ids_of_additional_filters.Exists(affid => affid == af.id)).Cast<Item>().ToList();
        }
    }

    /// <summary>
    /// An email source that holds no emails and supports no operations.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailSourceEmpty : EmailSource
    {
        public EmailSourceEmpty() : base() { }

        /// <summary>
        /// The source-specific hooks have nothing to check, reset, copy or repair.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific() { }
        /// <summary>
        /// No uid resolves to an email; null is returned for every uid.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid) { return null; }
        protected override void CheckThatWeHaveTheEssentialParametersSpecific() { }
        protected override void ResetSpecific() { }
        protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source) { }
        protected override void CheckAndFixNullPropertiesSpecific() { }
        /// <summary>
        /// Returns an empty uid list and a count of 0 for any query, sort order or page.
        /// </summary>
        public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, Service.EmailSortOrder sort_order, long page_number)
        {
            return new Tuple<List<string>, long>(new List<string>(), 0);
        }
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            return new List<BriefEmail>();
        }
        /// <summary>
        /// Every email is reported on page 0.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order, string email_uid)
        {
            return 0;
        }
        /// <summary>
        /// Searching, sorting, listing and deleting are all reported as unsupported.
        /// </summary>
        public override EmailSourceFeatureSet GetSupportedFeatures()
        {
            return new EmailSourceFeatureSet()
            {
                searching = false,
                sorting = false,
                listing = false,
                deleting = false
            };
        }
        /// <summary>
        /// Logs an error and deletes nothing.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            Static.OutputHandler.SendMessage("The email source does not support this operation, please select another one", Static.OutputHandler.MessageType.error);
        }
        /// <summary>
        /// Logs an error and moves nothing.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            Static.OutputHandler.SendMessage("The email source does not support this operation, please select another one", Static.OutputHandler.MessageType.error);
        }
        /// <summary>
        /// Always reports this source as authorized.
        /// </summary>
        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo()
            {
                is_authorized = true
            };
        }
    }
}
