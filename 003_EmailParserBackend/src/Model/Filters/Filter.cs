  /*
   * Decides whether the email currently being processed passes one configurable filter. Enabled
   * conditions on From, To, CC, Subject and Body are matched either as case-insensitive substrings
   * or as regular expressions. A user-supplied C# script can add its own check, and the stored
   * results of other listed filters can be combined under one of four any/all pass/block rules.
   * Run first runs those other filters so their per-email flags are current, then evaluates this
   * filter and stores the verdict in email_has_passed_the_filter. ClearStateBetweenEmails resets
   * that state for the next email, and the compiled script stays cached until
   * ClearCachedProperties is called.
   */
  using System;
  using System.Collections.Generic;
  using System.Net.Mail;
  using System.Runtime.Serialization;
  using System.Linq;
  using Microsoft.CSharp;
  using System.CodeDom.Compiler;
  using System.Reflection;
  using System.Xml.Serialization;
  using System.Text.RegularExpressions;
  using EmailParserBackend.Model.Sources;

  namespace EmailParserBackend.Model.Filters
  {
      /// <summary>
      /// Persisted filter item: the matching configuration is serialized as data members, while the
      /// run flags and the compiled script are runtime-only and excluded from both XML and
      /// data-contract serialization.
      /// </summary>
      [Serializable]
      [DataContract]
      public class Filter : Item
      {
          /// <summary>
          /// Guards against evaluating the filter more than once for the same email, including
          /// through loops of filters that reference each other; ClearStateBetweenEmails sets it
          /// back to false.
          /// </summary>
          [XmlIgnore]
          [IgnoreDataMember]
          public bool has_been_run = false;

          /// <summary>
          /// Verdict for the current email, read by other filters that list this one in their
          /// ids_of_additional_filters; it only reflects the current email after Run has executed.
          /// </summary>
          [XmlIgnore]
          [IgnoreDataMember]
          public bool email_has_passed_the_filter = false;

          /// <summary>
          /// Assembly built from script_filter_cs on the first script check and reused for later
          /// emails until ClearCachedProperties sets it back to null.
          /// </summary>
          [XmlIgnore]
          [IgnoreDataMember]
          private Assembly compiled_script = null;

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

          [DataMember]
          public string script_filter_cs { get; set; } = "";

          [DataMember]
          public string script_filter_js { get; set; } = "";

          [DataMember]
          public List<int> ids_of_additional_filters { get; set; } = new List<int>();

          /// <summary>
          /// Gives a new filter all conditions switched off, empty patterns and lists, and a
          /// default combination rule of 'blocked by any'; evaluate_conditions_as_regexp and the
          /// source id keep their type defaults, false and 0.
          /// </summary>
          public Filter() : base()
          {
              //Set the default values of the properties of the filter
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
              additional_filters_condition = AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters;
              has_been_run = false;
              email_has_passed_the_filter = false;
          }

          /// <summary>
          /// Id of the item whose emails this filter handles; Run checks that this item is a
          /// Source, and the ancestor/descendant queries only consider filters sharing this id.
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

          /// <summary>
          /// Extra assembly references passed to the compiler in CompileCsharp, alongside the
          /// executing assembly and System.dll.
          /// </summary>
          [DataMember]
          public List<string> script_cs_referenced_assemblies { get; set; }

          /// <summary>
          /// One switch for all five text conditions: when true each pattern is a regular
          /// expression, otherwise a case-insensitive substring.
          /// </summary>
          [DataMember]
          public bool evaluate_conditions_as_regexp { get; set; }

          [DataMember]
          public bool apply_additional_filters { get; set; }

          /// <summary>
          /// Combination rules for the stored verdicts of the filters in ids_of_additional_filters:
          /// 'pass' rules look for inner filters that passed, 'blocked' rules look for inner
          /// filters that failed.
          /// </summary>
          [Serializable]
          public enum AdditionalFilterCondition
          {
              Must_pass_any_of_the_following_filters,
              Must_pass_all_of_the_following_filters,
              Must_be_blocked_by_any_of_the_following_filters,
              Must_be_blocked_by_all_of_the_following_filters,
          }

          [DataMember]
          public AdditionalFilterCondition additional_filters_condition { get; set; }

          /// <summary>
          /// Replaces null strings and lists with empty ones, so the IndexOf calls and list
          /// iterations below can run without null checks.
          /// </summary>
          protected override void CheckAndFixNullProperties()
          {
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

              if (script_filter_cs == null)
                  script_filter_cs = "";

              if (script_cs_referenced_assemblies == null)
                  script_cs_referenced_assemblies = new List<string>();

              if (ids_of_additional_filters == null)
                  ids_of_additional_filters = new List<int>();
          }

          /// <summary>
          /// MemberwiseClone makes a shallow copy: the clone shares the same List instances and
          /// cached compiled assembly, and copies the current run flags.
          /// </summary>
          public Filter Clone()
          {
              return (Filter)this.MemberwiseClone();
          }

          /// <summary>
          /// Entry point per email; it returns immediately when already run, so a filter reached
          /// both directly and as another filter's input is evaluated once.
          /// </summary>
          public void Run()
          {
              if (has_been_run == true)
                  return;
              // The flag is set before anything else, so if filter A lists B and B lists A, B's
              // nested call to A.Run returns at once instead of recursing.
              has_been_run = true;

              ThrowExceptionIfThisItemIsNotAuthorizedToRun();

              // The referenced source item must have Source as its immediate base type; otherwise
              // the filter stops without changing email_has_passed_the_filter.
              if (InternalServices.ItemsStore.GetItemFromId(filters_email_from_the_email_source_id).GetType().BaseType != typeof(Source))
                  return;

              // With no email loaded, the filter counts as passed so downstream items are not
              // blocked.
              if (InternalServices.EmailProcessor.email_being_processed == null)
              {
                  email_has_passed_the_filter = true;
                  return;
              }

              // Inner filters are run before this filter's own check, because the
              // additional-filter rules only read their stored email_has_passed_the_filter flags.
              // This happens even when apply_additional_filters is false. Disabled inner filters
              // are not run here, and their flag keeps its earlier value.
              foreach (int id in ids_of_additional_filters)
              {
                  var item = InternalServices.ItemsStore.GetItemFromId(id);
                  if (item is Filter)
                  {
                      var filter = item as Filter;
                      if (filter != null && filter.enabled && !filter.has_been_run)
                          filter.Run();
                  }
              }

              InternalServices.OutputHandler.SendMessage("");
              InternalServices.OutputHandler.SendMessage("Running filter...", InternalServices.OutputHandler.MessageType.title, item_id: id, item_name: GetItemName());
              InternalServices.OutputHandler.SendEvent(new Event() { ep_item_id = this.id, event_type = EventType.item_is_running });

              // Does the actual matching and stores the verdict in email_has_passed_the_filter.
              CheckIfTheEmailBeingProcessedMatchesTheFilter();
          }

          public override string ToString()
          {
              return this.name;
          }

          /// <summary>
          /// Each enabled condition sets its own boolean, and disabled conditions stay true. The
          /// final verdict is the AND of all of them. Any exception, such as an invalid regex
          /// pattern, a regex timeout or a script compile error, is caught at the end and turns the
          /// verdict into a failure.
          /// </summary>
          public void CheckIfTheEmailBeingProcessedMatchesTheFilter()
          {
              //check that the email satisfies all properties of the email filter
              try
              {
                  //get the field values of the email
                  var email_to = "";
                  var email_cc = "";
                  var email_from = "";
                  var email_subject = "";
                  var email_body = "";
                  var email_date_sent = DateTime.MinValue;
                  // Field values are looked up by key, using the variable names themselves
                  // ('email_to', 'email_cc', ...) through nameof. If a lookup throws, that field
                  // and the ones after it keep their defaults of "" instead of aborting the
                  // filter.
                  try
                  {
                      email_to = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_to));
                      email_cc = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_cc));
                      email_from = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_from));
                      email_subject = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_subject));
                      email_body = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_body));
                      DateTime.TryParse(InternalServices.EmailProcessor.email_being_processed.fields.GetValue(nameof(email_date_sent)), out email_date_sent);
                  }
                  catch { }

                  // Only a warning: with every condition off, all checks keep their initial value
                  // true, so an empty filter passes every email.
                  if (this.apply_to == false && this.apply_from == false && this.apply_subject == false && this.apply_to == false &&
                      this.apply_cc == false && this.apply_body == false && this.apply_script_filter_cs == false && this.apply_script_filter_js == false &&
                      this.apply_additional_filters == false)
                      InternalServices.OutputHandler.SendMessage("No conditions to apply! The filter is empty!");

                  bool from_check = true;
                  if (this.apply_from == true)
                  {
                      if (this.evaluate_conditions_as_regexp == true)
                      {
                          // A new Regex is built for every email. The 15-second timeout makes a
                          // runaway pattern throw, and the outer catch turns that into a failed
                          // filter.
                          var RegEx = new Regex(this.from, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(15));
                          if (RegEx.IsMatch(email_from) == true)
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'From' check. Filter regexp: " + this.from);
                              from_check = true;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'From' check. Filter regexp: " + this.from);
                              from_check = false;
                          }
                      }
                      else
                      {
                          if (email_from.IndexOf(this.from, StringComparison.OrdinalIgnoreCase) < 0)
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'From' check. Filter phrase: '" + this.from + "' was not found");
                              from_check = false;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'From' check. Filter phrase: '" + this.from + "' found");
                              from_check = true;
                          }
                      }
                  }

                  // Same logic as the From check, applied to the To field.
                  bool to_check = true;
                  if (this.apply_to == true)
                  {
                      if (this.evaluate_conditions_as_regexp == true)
                      {
                          var RegEx = new Regex(this.to, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(15));
                          if (RegEx.IsMatch(email_to) == true)
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'To' check. Filter regexp: " + this.to);
                              to_check = true;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'To' check. Filter regexp: " + this.to);
                              to_check = false;
                          }
                      }
                      else
                      {
                          if (email_to.IndexOf(this.to, StringComparison.OrdinalIgnoreCase) < 0)
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'To' check. Filter phrase: '" + this.to + "' was not found");
                              to_check = false;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'To' check. Filter phrase: '" + this.to + "' found");
                              to_check = true;
                          }
                      }
                  }

                  // Same logic as the From check, applied to the CC field.
                  bool cc_check = true;
                  if (this.apply_cc == true)
                  {
                      if (this.evaluate_conditions_as_regexp == true)
                      {
                          var RegEx = new Regex(this.cc, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(15));
                          if (RegEx.IsMatch(email_cc) == true)
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'CC' check. Filter regexp: " + this.cc);
                              cc_check = true;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'CC' check. Filter regexp: " + this.cc);
                              cc_check = false;
                          }
                      }
                      else
                      {
                          if (email_cc.IndexOf(this.cc, StringComparison.OrdinalIgnoreCase) < 0)
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'CC' check. Filter phrase: '" + this.cc + "' was not found");
                              cc_check = false;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'CC' check. Filter phrase: '" + this.cc + "' found");
                              cc_check = true;
                          }
                      }
                  }

                  // Same logic as the From check, applied to the Subject field.
                  bool subject_check = true;
                  if (this.apply_subject == true)
                  {
                      if (this.evaluate_conditions_as_regexp == true)
                      {
                          var RegEx = new Regex(this.subject, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(15));
                          if (RegEx.IsMatch(email_subject) == true)
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'Subject' check. Filter regexp: " + this.subject);
                              subject_check = true;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'Subject' check. Filter regexp: " + this.subject);
                              subject_check = false;
                          }
                      }
                      else
                      {
                          if (email_subject.IndexOf(this.subject, StringComparison.OrdinalIgnoreCase) < 0)
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'Subject' check. Filter phrase: '" + this.subject + "' was not found");
                              subject_check = false;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'Subject' check. Filter phrase: '" + this.subject + "' found");
                              subject_check = true;
                          }
                      }
                  }

                  // Same logic as the From check, applied to the body text. In regex mode, the
                  // Multiline option lets ^ and $ match at each line of the body.
                  bool body_check = true;
                  if (this.apply_body == true)
                  {
                      if (this.evaluate_conditions_as_regexp == true)
                      {
                          var RegEx = new Regex(this.body, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(15));
                          if (RegEx.IsMatch(email_body) == true)
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'Body' check. Filter regexp: " + this.body);
                              body_check = true;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'Body' check. Filter regexp: " + this.body);
                              body_check = false;
                          }
                      }
                      else
                      {
                          if (email_body.IndexOf(this.body, StringComparison.OrdinalIgnoreCase) < 0)
                          {
                              InternalServices.OutputHandler.SendMessage("Email failed 'Body' check. Filter phrase: '" + this.body + "' was not found");
                              body_check = false;
                          }
                          else
                          {
                              InternalServices.OutputHandler.SendMessage("Email passes 'Body' check. Filter phrase: '" + this.body + "' found");
                              body_check = true;
                          }
                      }
                  }

                  // The script receives a System.Net.Mail.MailMessage built from the processed
                  // email. If that message has no text/html alternate view, one is added from the
                  // plain-text body, which is first generated from the HTML body when it is empty,
                  // so the script always finds a view of type text/html.
                  bool script_check = true;
                  if (this.apply_script_filter_cs == true)
                  {
                      MailMessage msg = InternalServices.ItemsStore.ConvertToSystemNetMailMessage(InternalServices.EmailProcessor.email_being_processed.mailbee_email);
                      if (msg.AlternateViews.FirstOrDefault(m => m.ContentType.MediaType == "text/html") == null)
                      {
                          if (InternalServices.EmailProcessor.email_being_processed.mailbee_email.BodyPlainText.Length == 0)
                              InternalServices.EmailProcessor.email_being_processed.mailbee_email.MakePlainBodyFromHtmlBody();
                          msg.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(InternalServices.EmailProcessor.email_being_processed.mailbee_email.BodyPlainText, null, "text/html"));
                      }
                      script_check = RunScript(msg);
                  }

                  // Only filters that still exist in the store and are Filter instances are
                  // considered; other ids are dropped silently.
                  bool additional_filters_check = true;
                  if (this.apply_additional_filters == true)
                  {
                      var filters_to_check = new List<Filter>();
                      foreach (int id in ids_of_additional_filters)
                      {
                          var item = InternalServices.ItemsStore.GetItemFromId(id);
                          if (item is Filter)
                              filters_to_check.Add(item as Filter);
                      }

                      switch (this.additional_filters_condition)
                      {
                          // Passes as soon as one inner filter passed. With an empty list it stays
                          // false.
                          case AdditionalFilterCondition.Must_pass_any_of_the_following_filters:
                              additional_filters_check = false;
                              foreach (var f in filters_to_check)
                              {
                                  if (f.email_has_passed_the_filter == true)     //note that this flag is only correct if the inner filter has been "run"
                                  {
                                      additional_filters_check = true;
                                      break;
                                  }
                              }
                              break;
                          // Fails as soon as one inner filter failed. With an empty list it stays
                          // true.
                          case AdditionalFilterCondition.Must_pass_all_of_the_following_filters:
                              additional_filters_check = true;
                              foreach (var f in filters_to_check)
                              {
                                  if (f.email_has_passed_the_filter == false)     //note that this flag is only correct if the inner filter has been "run"
                                  {
                                      additional_filters_check = false;
                                      break;
                                  }
                              }
                              break;
                          // Passes as soon as one inner filter failed. Example: inner results
                          // [passed, failed] give true. With an empty list it stays false.
                          case AdditionalFilterCondition.Must_be_blocked_by_any_of_the_following_filters:
                              additional_filters_check = false;
                              foreach (var f in filters_to_check)
                              {
                                  if (f.email_has_passed_the_filter == false)     //note that this flag is only correct if the inner filter has been "run"
                                  {
                                      additional_filters_check = true;
                                      break;
                                  }
                              }
                              break;
                          // Passes only if no inner filter passed. Example: inner results [failed,
                          // passed] give false. With an empty list it stays true.
                          case AdditionalFilterCondition.Must_be_blocked_by_all_of_the_following_filters:
                              additional_filters_check = true;
                              foreach (var f in filters_to_check)
                              {
                                  if (f.email_has_passed_the_filter == true)     //note that this flag is only correct if the inner filter has been "run"
                                  {
                                      additional_filters_check = false;
                                      break;
                                  }
                              }
                              break;
                      }
                  }
                  if (this.apply_additional_filters == true)
                  {
                      if (additional_filters_check == true)
                          InternalServices.OutputHandler.SendMessage("Email passes the validation against the inner filters");
                      else
                          InternalServices.OutputHandler.SendMessage("Email failed the validation against the inner filters");
                  }


                  // A single false condition fails the whole filter. For example, a matching From
                  // combined with a non-matching Subject stores false.
                  if (to_check == true && cc_check == true && from_check == true && subject_check == true &&
                      body_check == true && script_check == true && additional_filters_check == true)
                  {
                      InternalServices.OutputHandler.SendMessage("The email has passed all validations");
                      this.email_has_passed_the_filter = true;
                  }
                  else
                  {
                      InternalServices.OutputHandler.SendMessage("The email has failed some of the validations");
                      this.email_has_passed_the_filter = false;
                  }
              }
              catch (Exception ex)
              {
                  InternalServices.OutputHandler.SendMessage(ex.Message, InternalServices.OutputHandler.MessageType.error);
                  InternalServices.OutputHandler.SendMessage("The email has failed some of the validations");
                  this.email_has_passed_the_filter = false;
              }

          }

          /// <summary>
          /// The first exported type whose immediate base class is ScriptBasedEmailFilter and that
          /// has a public parameterless constructor decides the result. A new instance is created
          /// for every email. If no suitable type is found, the method returns true, so the script
          /// check does not block the email.
          /// </summary>
          public bool RunScript(MailMessage msg)
          {
              InternalServices.OutputHandler.SendMessage("Checking the 'C# script' of the filter...");

              //compile the source code only the first time
              if (compiled_script == null)
                  compiled_script = CompileCsharp(script_filter_cs);

              bool found_filter = false;
              foreach (var type in compiled_script.GetExportedTypes())
              {
                  if (type.BaseType == typeof(EmailParserBackend.ScriptingInterface.ScriptBasedEmailFilter))
                  {
                      found_filter = true;
                      ConstructorInfo constructor = type.GetConstructor(Type.EmptyTypes);
                      if ((constructor != null) && constructor.IsPublic)
                      {
                          var obj = constructor.Invoke(null) as EmailParserBackend.ScriptingInterface.ScriptBasedEmailFilter;
                          if (obj != null)
                          {
                              var ret = obj.FilterEmail(msg);
                              if (ret == true)
                              {
                                  InternalServices.OutputHandler.SendMessage("Email passes check done by the 'C# script' of the filter");
                                  return ret;
                              }
                              InternalServices.OutputHandler.SendMessage("Email failed check done by the 'C# script' of the filter");
                              return ret;
                          }
                      }
                  }
              }

              // The error message is only sent when no type derives from the base class. A derived
              // type without a public parameterless constructor returns true without a message.
              if (found_filter == false)
                  InternalServices.OutputHandler.SendMessage("Your filter must extend the class 'EmailParserBackend.ScriptingInterface.ScriptBasedEmailFilter' with a publicly accessible constructor!", InternalServices.OutputHandler.MessageType.error);
              return true;
          }

          /// <summary>
          /// Compiles the script into an in-memory class library and throws an exception that lists
          /// every compiler error with its line number.
          /// </summary>
          private Assembly CompileCsharp(string source_code_cs)
          {
              var codeProvider = new CSharpCodeProvider();
              var parameters = new CompilerParameters();

              // Generate a class library in memory.
              parameters.GenerateExecutable = false;
              parameters.GenerateInMemory = true;

              // Add assembly references            
              parameters.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);
              parameters.ReferencedAssemblies.Add("System.dll");
              parameters.ReferencedAssemblies.AddRange(script_cs_referenced_assemblies.ToArray());

              CompilerResults results = codeProvider.CompileAssemblyFromSource(parameters, source_code_cs);

              if (results.Errors.HasErrors)
              {
                  var sb = new System.Text.StringBuilder();
                  sb.AppendLine("Unable to compile the C# script of the filter:");
                  foreach (CompilerError error in results.Errors)
                  {
                      sb.AppendLine("Error (line: " + error.Line.ToString() + "): " + error.ErrorText);
                  }
                  throw new Exception(sb.ToString());
              }

              return results.CompiledAssembly;
          }

          /// <summary>
          /// Drops the cached assembly, so the next script check recompiles script_filter_cs, for
          /// example after the script text has been edited.
          /// </summary>
          public override void ClearCachedProperties()
          {
              compiled_script = null;
          }

          /// <summary>
          /// Resets both per-email flags, so the next email runs this filter again and inner-filter
          /// verdicts from the previous email are not reused.
          /// </summary>
          public override void ClearStateBetweenEmails()
          {
              has_been_run = false;
              email_has_passed_the_filter = false;
          }

          /// <summary>
          /// The candidates are all parsers, all actions and the filters on the same source. Each
          /// candidate is kept only if its own GetDirectAscendants list contains this filter's id,
          /// so the relation is defined from the child side.
          /// </summary>
          public override List<Item> GetDirectDescendants()
          {
              var child_filters = InternalServices.ItemsStore.filters.Where(f => f.filters_email_from_the_email_source_id == this.filters_email_from_the_email_source_id);

              return (InternalServices.ItemsStore.parsers.Cast<Item>()).Concat(InternalServices.ItemsStore.actions).Concat(child_filters)
                  .Where(item => item.GetDirectAscendants().Exists(e => e.id == this.id))
                  .ToList();
          }

          /// <summary>
          /// Only filters on the same source count as inputs. An id in ids_of_additional_filters
          /// that belongs to a filter on another source, or to a non-filter item, is left out.
          /// </summary>
          public override List<Item> GetDirectAscendants()
          {
              //this filter can have other filters as input items
              //those other filters are defined in the list 'ids_of_additional_filters' of this filter

              return InternalServices.ItemsStore.filters.Where(f => f.filters_email_from_the_email_source_id == this.filters_email_from_the_email_source_id)
                                                        .Where(f => this.ids_of_additional_filters.Exists(id => id == f.id))
                                                        .Cast<Item>()
                                                        .ToList();
          }
      }
  }
