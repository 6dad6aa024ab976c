/*
 * Decides whether the email currently being processed passes a user-configured filter, and records
 * that verdict in email_has_passed_the_filter for later items to read. Run marks the filter as
 * run, checks authorization and that its owner item derives directly from Source, and passes when
 * there is no email. Otherwise it first runs its enabled, not-yet-run prerequisite filters and
 * then calls CheckIfTheEmailBeingProcessedMatchesTheFilter. That method ANDs together the header
 * and body substring or regex checks, an optional compiled C# script, and a combination of the
 * prerequisites' verdicts. Per-email state is reset by ClearStateBetweenEmails, and the compiled
 * script is cached until ClearCachedProperties drops it.
 */
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model.Sources;
using EmailParserBackendApi.ScriptingInterface;
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Filters
   {
    /// <summary>
    /// The DataMember properties hold the saved configuration. The runtime fields marked
    /// IgnoreDataMember/XmlIgnore carry per-email state and a compiled script that are never
    /// persisted.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Filter : Item
        {
        /// <summary>
        /// Set at the very start of Run, so each filter is evaluated at most once per email. This
        /// also makes a cycle among additional filters stop instead of recursing. Only
        /// ClearStateBetweenEmails sets it back to false.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public bool has_been_run;

        /// <summary>
        /// Verdict read by other filters whose additional-filter conditions list this one. It stays
        /// false until this filter has passed an email.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool email_has_passed_the_filter;

        /// <summary>
        /// Compared with the email's From header, but only when apply_from is set. It is treated as
        /// a case-insensitive substring or as a regex, depending on evaluate_conditions_as_regexp.
        /// </summary>
        [DataMember]
        public string from { get; set; } = "";

        [DataMember]
        public string to { get; set; } = "";

        [DataMember]
        public string cc { get; set; } = "";

        [DataMember]
        public string subject { get; set; } = "";

        [DataMember]
        public string body { get; set; } = "";

        /// <summary>
        /// C# source compiled by BuildCS. It needs a public type whose direct base type is
        /// ScriptBasedEmailFilter and which has a public parameterless constructor, or RunScript
        /// finds nothing to execute.
        /// </summary>
        [DataMember]
        public string script_filter_cs { get; set; } = "";

        [DataMember]
        public string script_filter_js { get; set; } = "";

        /// <summary>
        /// Assembly compiled lazily on the first RunScript call and reused for later emails.
        /// ClearCachedProperties nulls it so the next run recompiles from script_filter_cs.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private Assembly compiled_script;

        /// <summary>
        /// Ids are resolved through ItemsStore.GetItemFromId, and ids that do not resolve to a
        /// Filter are skipped. The list drives three things: which filters Run executes first,
        /// which verdicts the additional-filter condition combines, and which filters
        /// GetDirectAscendants reports.
        /// </summary>
        [DataMember]
        public List<int> ids_of_additional_filters { get; set; } = new List<int>();

        /// <summary>
        /// A new filter has every check switched off, empty patterns and lists, and no per-email
        /// state.
        /// </summary>
        public Filter()
            {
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

            script_filter_cs = "";
            script_filter_js = "";
            apply_script_filter_cs = false;
            apply_script_filter_js = false;
            script_cs_referenced_assemblies = new List<string>();

            apply_additional_filters = false;
            ids_of_additional_filters = new List<int>();
            // Default combination when additional filters are enabled: pass if at least one listed
            // filter did not pass the email.
            additional_filters_condition = AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters;

            has_been_run = false;
            email_has_passed_the_filter = false;
            }

        /// <summary>
        /// Id of the item whose emails this filter evaluates. Run does nothing unless that item's
        /// direct base type is Source. The ancestry methods also use it to limit related filters to
        /// the same source.
        /// </summary>
        [DataMember]
        public int filters_email_from_the_email_source_id { get; set; }

        [DataMember]
        public bool apply_from { get; set; }

        [DataMember]
        public bool apply_to { get; set; }

        [DataMember]
        public bool apply_cc { get; set; }

        [DataMember]
        public bool apply_subject { get; set; }

        [DataMember]
        public bool apply_body { get; set; }

        [DataMember]
        public bool apply_script_filter_cs { get; set; }

        [DataMember]
        public bool apply_script_filter_js { get; set; }

        [DataMember]
        public List<string> script_cs_referenced_assemblies { get; set; }

        /// <summary>
        /// Applies to all five field patterns at once; there is no per-field choice between
        /// substring and regex matching.
        /// </summary>
        [DataMember]
        public bool evaluate_conditions_as_regexp { get; set; }

        /// <summary>
        /// Only controls whether the listed filters' verdicts take part in this filter's result.
        /// Run executes the listed enabled filters whether this is set or not.
        /// </summary>
        [DataMember]
        public bool apply_additional_filters { get; set; }

        [DataMember]
        public AdditionalFilterCondition additional_filters_condition { get; set; }

        /// <summary>
        /// How the verdicts of the listed filters combine. Example with verdicts (true, false):
        /// "pass any" gives true, "pass all" false, "blocked by any" true, "blocked by all" false.
        /// With an empty list, the two "all" members give true and the two "any" members give
        /// false.
        /// </summary>
        [Serializable]
        public enum AdditionalFilterCondition
            {
            Must_pass_any_of_the_following_filters,
            Must_pass_all_of_the_following_filters,
            Must_be_blocked_by_any_of_the_following_filters,
            Must_be_blocked_by_all_of_the_following_filters
            }

        /// <summary>
        /// Replaces null strings and lists with empty ones. DataContract deserialization does not
        /// run constructors or property initializers, so values missing from saved data would
        /// otherwise stay null.
        /// </summary>
        protected override void CheckAndFixNullProperties()
            {
            if (from == null) from = "";
            if (to == null) to = "";
            if (cc == null) cc = "";
            if (subject == null) subject = "";
            if (body == null) body = "";
            if (script_filter_cs == null) script_filter_cs = "";
            if (script_cs_referenced_assemblies == null) script_cs_referenced_assemblies = new List<string>();
            if (ids_of_additional_filters == null) ids_of_additional_filters = new List<int>();
            }

        public Filter Clone()
            {
            // Shallow copy: the clone shares the same List instances for referenced assemblies and
            // additional-filter ids, so editing one list edits both. It also copies the cached
            // compiled assembly and the current per-email flags.
            return (Filter)MemberwiseClone();
            }

        /// <summary>
        /// Entry point per email. If it is called again for the same email, it returns without
        /// re-evaluating and keeps the verdict from the first call.
        /// </summary>
        public void Run()
            {
            // If this filter has already been processed, bail out
            if (has_been_run)
                return;
            // Marked before the authorization check and before the prerequisites run. A filter
            // that throws or returns early therefore still counts as run, and a prerequisite that
            // loops back here returns at once.
            has_been_run = true;

            // Throws when the item may not run; Run does not catch the exception, so it reaches
            // the caller.
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            // Run only if this filter is attached to a Source item
            var src = ItemsStore.GetItemFromId(this.filters_email_from_the_email_source_id);
            if (src.GetType().BaseType != typeof(Source)) // We do this deliberately instead of using "is", because otherwise actions would be also covered by this function
                return;

            // If there's no email being processed, then the filter passes through
            if (EmailProcessor.email_being_processed == null)
                {
                // With no email to test, the filter counts as passed without evaluating any
                // condition.
                email_has_passed_the_filter = true;
                return;
                }

            // First we run the additional filters (and their additional filters), which are prerequisites for this filter to evaluate correctly 
            foreach (var filter_id in ids_of_additional_filters)
                {
                // Disabled filters and filters already run this email are not run again. Their
                // current verdict is still read later, so a disabled filter reset between emails
                // counts as "not passed" in the additional-filter condition.
                var other_filter = ItemsStore.GetItemFromId(filter_id);
                if (other_filter is Filter && (other_filter as Filter).enabled && !(other_filter as Filter).has_been_run)
                    (other_filter as Filter).Run();
                }

            // General Output
            var order_no = OutputHandler.SendMessage("", OutputHandler.MessageType.general);
            var id_of_this_filters_output = OutputHandler.SendMessage("Evaluating filter", OutputHandler.MessageType.title, item_id: id, message: GetItemName());
            // Reports to the event stream that this item is running before the evaluation starts.
            var are = OutputHandler.SendEvent(new Event { ep_item_id = id, event_type = EventType.item_is_running });

            // Run this filter
            CheckIfTheEmailBeingProcessedMatchesTheFilter();
            }

        /// <summary>
        /// The item's name is used wherever a Filter is converted to text, for example in lists
        /// shown to the user.
        /// </summary>
        public override string ToString()
            {
            return this.name;
            }

        /// <summary>
        /// Each check starts as passed and is only tested when its apply flag is set, so disabled
        /// checks never block. The email passes only if every tested check passes. Any exception
        /// inside, such as an invalid regex, a regex timeout, a compile error or a script
        /// exception, leaves the verdict at false and reports the message as an error.
        /// </summary>
        public void CheckIfTheEmailBeingProcessedMatchesTheFilter()
            {
            try
                {
                var email_to = "";
                var email_cc = "";
                var email_from = "";
                var email_subject = "";
                var email_body = "";
                var email_received_date_time = DateTime.MinValue;
                // Header reads that throw are swallowed, and the reads happen in order. If reading
                // "Cc" throws, for example, From, Subject and Body all stay "", and the checks
                // then run against empty text.
                try
                    {
                    email_to = EmailProcessor.email_being_processed.fields.GetValue("To");
                    email_cc = EmailProcessor.email_being_processed.fields.GetValue("Cc");
                    email_from = EmailProcessor.email_being_processed.fields.GetValue("From");
                    email_subject = EmailProcessor.email_being_processed.fields.GetValue("Subject");
                    email_body = EmailProcessor.email_being_processed.fields.GetValue("BODY");
                    // When RECEIVED_AT cannot be parsed, TryParse sets the value to
                    // DateTime.MinValue.
                    DateTime.TryParse(EmailProcessor.email_being_processed.fields.GetValue("RECEIVED_AT"), out email_received_date_time);
                    }
                catch { }

                // Check if there are any parameters set to apply to the email
                if (!apply_to && !apply_from && !apply_subject && !apply_to && !apply_cc && !apply_body && !apply_script_filter_cs && !apply_script_filter_js && !apply_additional_filters)
                    {
                    // Only informs the user; evaluation continues, and with no check tested, every
                    // passes_ flag keeps its initial value of true.
                    OutputHandler.SendMessage("This filter has no valid parameters to apply to the email, so it will not pass the email.", OutputHandler.MessageType.general);
                    }

                // Check if the email matches the filter
                bool passes_from = true;
                if (apply_from)
                    {
                    if (evaluate_conditions_as_regexp)
                        {
                        // IgnoreCase lets letters match in either case, and Multiline lets ^ and $
                        // match at every line break. A match that runs past 15 seconds throws
                        // RegexMatchTimeoutException, which the outer catch turns into a failed
                        // filter.
                        var regex = new System.Text.RegularExpressions.Regex(from, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline, TimeSpan.FromMilliseconds(15000));
                        if (regex.IsMatch(email_from))
                            {
                            var are_from = OutputHandler.SendMessage("The regular expression matches the \"from\" address in the email: " + from, OutputHandler.MessageType.general);
                            passes_from = true;
                            }
                        else
                            {
                            OutputHandler.SendMessage("The given regular expression does NOT match the \"from\" address in the email: " + from, OutputHandler.MessageType.general);
                            passes_from = false;
                            }
                        }
                    else
                        {
                        // An empty pattern always passes here, because IndexOf with an empty
                        // needle returns 0.
                        if (!contains(email_from, from, StringComparison.OrdinalIgnoreCase))
                            {
                            var are_from_no_from = OutputHandler.SendMessage(("The email does not contain the individual \"" + from + "\" in the \"from\" address."), OutputHandler.MessageType.general);
                            passes_from = false;
                            }
                        else
                            {
                            var are_from_contains_from = OutputHandler.SendMessage(("The email contains the individual \"" + from + "\" in the \"from\" address."), OutputHandler.MessageType.general);
                            passes_from = true;
                            }
                        }
                    }

                bool passes_to = true;
                // The To header is checked in the same way as From: by regex or by
                // case-insensitive substring.
                if (apply_to)
                    {
                    if (evaluate_conditions_as_regexp)
                        {
                        var regex = new System.Text.RegularExpressions.Regex(to, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline, TimeSpan.FromMilliseconds(15000));
                        if (regex.IsMatch(email_to))
                            {
                            OutputHandler.SendMessage("The regular expression matches the \"to\" address in the email: " + to, OutputHandler.MessageType.general);
                            passes_to = true;
                            }
                        else
                            {
                            OutputHandler.SendMessage("The given regular expression does NOT match the \"to\" address in the email: " + to, OutputHandler.MessageType.general);
                            passes_to = false;
                            }
                        }
                    else
                        {
                        if (!contains(email_to, to, StringComparison.OrdinalIgnoreCase))
                            {
                            var are_to_no_to = OutputHandler.SendMessage(("The email does not contain the individual \"" + to + "\" in the \"to\" address."), OutputHandler.MessageType.general);
                            passes_to = false;
                            }
                        else
                            {
                            var are_to_contains_to = OutputHandler.SendMessage(("The email contains the individual \"" + to + "\" in the \"to\" address."), OutputHandler.MessageType.general);
                            passes_to = true;
                            }
                        }
                    }

                bool passes_cc = true;
                // The Cc header uses the same two matching modes.
                if (apply_cc)
                    {
                    if (evaluate_conditions_as_regexp)
                        {
                        var regex = new System.Text.RegularExpressions.Regex(cc, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline, TimeSpan.FromMilliseconds(15000));
                        if (regex.IsMatch(email_cc))
                            {
                            OutputHandler.SendMessage("The regular expression matches the \"cc\" address in the email: " + cc, OutputHandler.MessageType.general);
                            passes_cc = true;
                            }
                        else
                            {
                            var are_cc_no_cc = OutputHandler.SendMessage("The given regular expression does NOT match the \"cc\" address in the email: " + cc, OutputHandler.MessageType.general);
                            passes_cc = false;
                            }
                        }
                    else
                        {
                        if (!contains(email_cc, cc, StringComparison.OrdinalIgnoreCase))
                            {
                            OutputHandler.SendMessage(("The email does not contain the individual \"" + cc + "\" in the \"cc\" address."), OutputHandler.MessageType.general);
                            passes_cc = false;
                            }
                        else
                            {
                            var are_cc_contains_cc = OutputHandler.SendMessage(("The email contains the individual \"" + cc + "\" in the \"cc\" address."), OutputHandler.MessageType.general);
                            passes_cc = true;
                            }
                        }
                    }

                bool passes_subject = true;
                // The subject uses the same two matching modes.
                if (apply_subject)
                    {
                    if (evaluate_conditions_as_regexp)
                        {
                        var regex = new System.Text.RegularExpressions.Regex(subject, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline, TimeSpan.FromMilliseconds(15000));
                        if (regex.IsMatch(email_subject))
                            {
                            var are_subject_matches = OutputHandler.SendMessage("The regular expression matches the subject of the email: " + subject, OutputHandler.MessageType.general);
                            passes_subject = true;
                            }
                        else
                            {
                            var are_subject_no_matches = OutputHandler.SendMessage("The given regular expression does NOT match the subject of the email: " + subject, OutputHandler.MessageType.general);
                            passes_subject = false;
                            }
                        }
                    else
                        {
                        if (!contains(email_subject, subject, StringComparison.OrdinalIgnoreCase))
                            {
                            OutputHandler.SendMessage(("The email does not contain the individual \"" + subject + "\" in its subject."), OutputHandler.MessageType.general);
                            passes_subject = false;
                            }
                        else
                            {
                            var are_subject_matches_no_subject = OutputHandler.SendMessage(("The email contains the individual \"" + subject + "\" in its subject."), OutputHandler.MessageType.general);
                            passes_subject = true;
                            }
                        }
                    }

                bool passes_body = true;
                // The "BODY" field uses the same two matching modes. With Multiline, a regex
                // anchored with ^ can match the start of any line of the body.
                if (apply_body)
                    {
                    if (evaluate_conditions_as_regexp)
                        {
                        var regex = new System.Text.RegularExpressions.Regex(body, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline, TimeSpan.FromMilliseconds(15000));
                        if (regex.IsMatch(email_body))
                            {
                            OutputHandler.SendMessage("The regular expression matches the body of the email: " + body, OutputHandler.MessageType.general);
                            passes_body = true;
                            }
                        else
                            {
                            OutputHandler.SendMessage("The given regular expression does NOT match the body of the email: " + body, OutputHandler.MessageType.general);
                            passes_body = false;
                            }
                        }
                    else
                        {
                        if (!contains(email_body, body, StringComparison.OrdinalIgnoreCase))
                            {
                            OutputHandler.SendMessage(("The email does not contain the individual \"" + body + "\" in the body of the msg."), OutputHandler.MessageType.general);
                            passes_body = false;
                            }
                        else
                            {
                            var are_body_matches_no_body = OutputHandler.SendMessage(("The email contains the individual \"" + body + "\" in the body of the msg."), OutputHandler.MessageType.general);
                            passes_body = true;
                            }
                        }
                    }

                bool passes_script_filter_cs = true;
                if (apply_script_filter_cs)
                    {
                    // The script receives a System.Net.Mail.MailMessage rather than the
                    // processor's own email object.
                    var target_msg = ItemsStore.ConvertToSystemNetMailMessage(EmailProcessor.email_being_processed.mailbee_email);
                    // A text/plain alternate view is added when none exists, so the script can
                    // always read a plain-text body.
                    if (target_msg.AlternateViews.FirstOrDefault(item => (item.ContentType.MediaType == "text/plain")) == null)
                        {
                        if (EmailProcessor.email_being_processed.mailbee_email.BodyPlainText.Length == 0)
                            {
                            // This changes the email being processed: when the plain body is empty
                            // it is generated from the HTML body, and later items also see that
                            // generated plain text.
                            EmailProcessor.email_being_processed.mailbee_email.MakePlainBodyFromHtmlBody();
                            }
                        target_msg.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(EmailProcessor.email_being_processed.mailbee_email.BodyPlainText, null, "text/plain"));
                        }
                    // A compile error thrown by BuildCS is not caught in RunScript, so it reaches
                    // this method's catch and the filter fails.
                    passes_script_filter_cs = RunScript(target_msg);
                    }

                bool passes_additional_filters = true;
                // Verdicts are read as they currently stand. Enabled prerequisites have already
                // been run by Run, while the others contribute whatever value their flag holds.
                if (apply_additional_filters)
                    {
                    var filters = new List<Filter>();
                    foreach (var filter_id in ids_of_additional_filters)
                        {
                        var item = ItemsStore.GetItemFromId(filter_id);
                        // Ids that resolve to any other item type are ignored, so they count
                        // neither as passing nor as blocking.
                        if (item is Filter)
                            filters.Add(item as Filter);
                        }
                    // Each case starts from the verdict it gives on an empty list and stops at the
                    // first filter that decides the result.
                    switch (additional_filters_condition)
                        {
                        case AdditionalFilterCondition.Must_pass_any_of_the_following_filters:
                            passes_additional_filters = false;
                            foreach (var filter in filters)
                                {
                                if (filter.email_has_passed_the_filter)
                                    {
                                    passes_additional_filters = true;
                                    break;
                                    }
                                }
                            break;
                        case AdditionalFilterCondition.Must_pass_all_of_the_following_filters:
                            passes_additional_filters = true;
                            foreach (var filter in filters)
                                {
                                if (!filter.email_has_passed_the_filter)
                                    {
                                    passes_additional_filters = false;
                                    break;
                                    }
                                }
                            break;
                        // Example: verdicts (true, false, true) give true, because the second
                        // filter blocked the email. Verdicts (true, true) or an empty list give
                        // false.
                        case AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters:
                            passes_additional_filters = false;
                            foreach (var filter in filters)
                                {
                                if (!filter.email_has_passed_the_filter)
                                    {
                                    passes_additional_filters = true;
                                    break;
                                    }
                                }
                            break;
                        // Example: verdicts (false, false) or an empty list give true. A single
                        // true among the verdicts gives false.
                        case AdditionalFilterCondition.Must_be_blocked_by_all_of_the_following_filters:
                            passes_additional_filters = true;
                            foreach (var filter in filters)
                                {
                                if (filter.email_has_passed_the_filter)
                                    {
                                    passes_additional_filters = false;
                                    break;
                                    }
                                }
                            break;
                        }
                    if (apply_additional_filters)
                        {
                        if (passes_additional_filters)
                            {
                            var be = OutputHandler.SendMessage("This filter depends on additional filters, which together allow the email.", OutputHandler.MessageType.general);
                            }
                        else
                            {
                            var be = OutputHandler.SendMessage("This filter depends on additional filters, which together do not allow the email.", OutputHandler.MessageType.general);
                            }
                        }
                    }

                // Check the results of all filter checks, and if they're all OK, pass the email
                if (passes_to && passes_cc && passes_from && passes_subject && passes_body && passes_script_filter_cs && passes_additional_filters)
                    {
                    // Only this branch sets the verdict to true.
                    var are_email_passes_msg = OutputHandler.SendMessage("This filter allows this email.", OutputHandler.MessageType.general);
                    this.email_has_passed_the_filter = true;
                    return;
                    }
                else
                    {
                    var are_email_doesnt_pass_msg = OutputHandler.SendMessage("This filter does NOT allow this email.", OutputHandler.MessageType.general);
                    this.email_has_passed_the_filter = false;
                    }
                }
            catch (Exception exc)
                {
                // The exception text goes out as an error message, then a general note, and the
                // email is treated as not passing.
                var are_error = OutputHandler.SendMessage(exc.Message, OutputHandler.MessageType.error);
                var are_eos = OutputHandler.SendMessage("This filter couldn't be checked.", OutputHandler.MessageType.general);
                this.email_has_passed_the_filter = false;
                }
            }

        /// <summary>
        /// Case handling comes from the StringComparison argument; every caller here passes
        /// OrdinalIgnoreCase.
        /// </summary>
        private bool contains(string haystack, string needle, StringComparison string_comparison)
            {
            return (haystack.IndexOf(needle, string_comparison) >= 0);
            }

        /// <summary>
        /// Compiles on first use and scans the public types of the assembly. For the first type
        /// whose direct base is ScriptBasedEmailFilter and which has a public parameterless
        /// constructor, it creates an instance and returns FilterEmail's result. If no such type
        /// exists, it sends an error message and returns true, so the email is allowed.
        /// </summary>
        public bool RunScript(MailMessage msg)
            {
            OutputHandler.SendMessage("Running a C# filter script...", OutputHandler.MessageType.general);
            if (compiled_script == null)
                compiled_script = BuildCS(script_filter_cs);
            var script_executed = false;
            // GetExportedTypes returns only public types, so a non-public script class is never
            // found.
            foreach (Type type in compiled_script.GetExportedTypes())
                {
                // The base type is compared exactly, so a class deriving from
                // ScriptBasedEmailFilter through an intermediate class is skipped.
                if (type.BaseType == typeof(ScriptBasedEmailFilter))
                    {
                    // Set as soon as a matching type is found, even if its constructor turns out
                    // to be unusable. In that case the error message below is not sent, and the
                    // method still returns true.
                    script_executed = true;
                    var constructor = type.GetConstructor(System.Type.EmptyTypes);
                    if ((constructor != null))
                        {
                        if ((constructor.IsPublic))
                            {
                            var c = (constructor.Invoke(null)) as ScriptBasedEmailFilter;
                            if (c != null)
                                {
                                var r = c.FilterEmail(msg);
                                if (r == true)
                                    {
                                    var are_email_passes_msg = OutputHandler.SendMessage("The script filter has allowed this email.", OutputHandler.MessageType.general);
                                    return r;
                                    }
                                else
                                    {
                                    var are_email_doesnt_pass_msg = OutputHandler.SendMessage("The script filter has NOT allowed this email.", OutputHandler.MessageType.general);
                                    }
                                return r;
                                }
                            }
                        }
                    }
                }
            if (!script_executed)
                {
                var are_script_did_not_run = OutputHandler.SendMessage("The custom C# filter script could not run, because it contained an error.", OutputHandler.MessageType.error);
                }
            return true;
            }

        /// <summary>
        /// Compiles the source with the CodeDom C# provider into an in-memory library assembly. If
        /// compilation fails, it throws an exception whose message lists every error with its line
        /// number.
        /// </summary>
        private Assembly BuildCS(string source)
            {
            var csharp_code_provider = new CSharpCodeProvider();
            var compilerparams = new System.CodeDom.Compiler.CompilerParameters();
            compilerparams.GenerateExecutable = false;
            compilerparams.GenerateInMemory = true;
            // This assembly is referenced so the script can derive from ScriptBasedEmailFilter.
            // System.dll and the filter's own referenced assemblies are the other references.
            var loc = compilerparams.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);
            compilerparams.ReferencedAssemblies.Add("System.dll");
            // Entries are passed to the compiler exactly as stored, whether file names or paths.
            compilerparams.ReferencedAssemblies.AddRange(script_cs_referenced_assemblies.ToArray());
            var results = csharp_code_provider.CompileAssemblyFromSource(compilerparams, new[] { source });
            if (results.Errors.HasErrors)
                {
                var error_string = "The C# filter did not compile. Errors were:" + Environment.NewLine;
                foreach (System.CodeDom.Compiler.CompilerError CompErr in results.Errors)
                    {
                    // Each error adds its own line to the message, so the thrown exception reports
                    // every compiler error at once.
                    error_string += "Line number " + CompErr.Line.ToString() + ", Error Number: " + CompErr.ErrorText + Environment.NewLine;
                    }
                throw new Exception(error_string);
                }

            return results.CompiledAssembly;
            }

        /// <summary>
        /// Call this after script_filter_cs or its references change; otherwise RunScript keeps
        /// using the assembly compiled earlier.
        /// </summary>
        public override void ClearCachedProperties()
            {
            compiled_script = null;
            }

        /// <summary>
        /// Must run before each new email. Otherwise Run returns at once because has_been_run is
        /// still set, and the previous email's verdict would be reused.
        /// </summary>
        public override void ClearStateBetweenEmails()
            {
            has_been_run = false;
            email_has_passed_the_filter = false;
            }

        /// <summary>
        /// Collects items that list this filter among their direct ascendants: all parsers, all
        /// actions, and the filters attached to the same source. For example, filter B is returned
        /// when B's ids_of_additional_filters contains this filter's id and both share a source id.
        /// </summary>
        public override List<Item> GetDirectDescendants()
            {
            var ret = new List<Item>();

            var other_child_filters = ItemsStore.filters.Where(item => item.filters_email_from_the_email_source_id == this.filters_email_from_the_email_source_id);

            // Calls GetDirectAscendants on every candidate, so the cost grows with the number of
            // parsers, actions and same-source filters.
            ret = ItemsStore.parsers.Cast<Item>().Concat(ItemsStore.actions).Concat(other_child_filters).Where(item => item.GetDirectAscendants().Exists(item1 => item1.id == this.id)).ToList();

            return ret;
            }

        /// <summary>
        /// Returns the filters named in ids_of_additional_filters, limited to filters attached to
        /// the same source. If ids_of_additional_filters holds 4 and 9 but filter 9 belongs to
        /// another source, only filter 4 is returned.
        /// </summary>
        public override List<Item> GetDirectAscendants()
            {
            var ret = new List<Filter>();

            ret = ItemsStore.filters.Where(item => item.filters_email_from_the_email_source_id == this.filters_email_from_the_email_source_id).Where(item => this.ids_of_additional_filters.Exists(id => id == item.id)).ToList();
            return ret.Cast<Item>().ToList();
            }
        }
   }
