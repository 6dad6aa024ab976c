/*
 * Compiles the C# source in script in memory on the first run, caches the resulting assembly, and
 * instantiates each exported type that derives directly from ScriptBasedAction and has a public
 * parameterless constructor. Each such type is run against the email being processed, which is
 * passed both as a System.Net.Mail.MailMessage and as its fields in a NameValueCollection. After
 * the run, the collection the script saw replaces the email's fields, and any values that were not
 * there before are logged as extracted fields. While scripts run, an AssemblyResolve handler
 * resolves their dependencies from loaded assemblies or from referenced_assemblies.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.Serialization;
using MailBee.Mime;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract, Serializable]
    public class ActionScriptCS : Action
    {
        [DataMember]
        public string script { get; set; } = "";

        /// <summary>
        /// Each entry is given to the compiler as a reference and is also loaded by path in the
        /// resolve handler when no loaded assembly matches.
        /// </summary>
        [DataMember]
        public List<string> referenced_assemblies { get; set; } = new List<string>();

        // It makes no sense to serialize this
        [System.Xml.Serialization.XmlIgnore(), IgnoreDataMember ]
        private Assembly compiled_script = null;

        public ActionScriptCS() { }

        /// <summary>
        /// Replaces nulls with empty values so that GenerateCode, the resolve handler and the regex
        /// scan in ActionGetAddedFields can use both properties without null checks.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (referenced_assemblies == null)
            {
                referenced_assemblies = new List<string>();
            }

            if (script == null)
            {
                script = "";
            }
        }

        public static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args, List<string> referenced_assemblies)
        {
            Assembly[] allassemblies = AppDomain.CurrentDomain.GetAssemblies();

            //Get only the name from the args, discarding the version and keytoken
            int comma_pos = args.Name.IndexOf(",");
            string assemblyname = (comma_pos >= 0 ? args.Name.Substring(0, comma_pos) : args.Name).ToUpper();

            //First look inside the memory
            if (args.Name.StartsWith("EmailParserInternalizer,"))
            {
                // Requests for EmailParserInternalizer are answered with the assembly running this
                // code, whatever version was asked for.
                return Assembly.GetExecutingAssembly();
            }

            foreach (System.Reflection.Assembly assembly in allassemblies)
            {
                if (assembly.FullName.ToUpper().StartsWith(assemblyname))
                {
                    return assembly;
                }
            }

            //If not found at memory then look at assemblies provided by the script
            foreach (string assemblypath in referenced_assemblies)
            {
                // Each path is loaded in list order until one matches, so a path that cannot be
                // loaded throws out of the handler before later paths are tried.
                Assembly ass = Assembly.LoadFrom(assemblypath);
                if (ass.FullName.ToUpper().StartsWith(assemblyname))
                {
                    return ass;
                }
            }

            // Returning null tells the runtime nothing was found, so the original load fails.
            return null;
        }

        protected override void RunSpecific()
        {
            // Compiles only once per cached assembly; compilation errors thrown by GenerateCode
            // leave RunSpecific before any script runs.
            if (compiled_script == null)
            {
                compiled_script = GenerateCode(script);
            }

            // Removing before adding keeps at most one subscription of this instance's handler,
            // however many emails are processed.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            foreach (Type curtype in compiled_script.GetExportedTypes())
            {
                // Only direct subclasses match, so a type deriving from another subclass of
                // ScriptBasedAction is skipped. Every matching type is run, in the order of
                // GetExportedTypes.
                if (curtype.BaseType == typeof(EmailParserBackendApi.ScriptingInterface.ScriptBasedAction))
                {
                    // The contructor 
                    ConstructorInfo script_based_action_constructor = curtype.GetConstructor(Type.EmptyTypes);

                    if (script_based_action_constructor != null)
                    {
                        if (script_based_action_constructor.IsPublic)
                        {
                            // The as-cast yields null rather than throwing, and a null instance is
                            // skipped below.
                            EmailParserBackendApi.ScriptingInterface.ScriptBasedAction impinstance = script_based_action_constructor.Invoke(null) as EmailParserBackendApi.ScriptingInterface.ScriptBasedAction;

                            // This is the Mail that must be Passed to the script
                            System.Net.Mail.MailMessage new_message = InternalServices.ItemsStore.ConvertToSystemNetMailMessage(InternalServices.EmailProcessor.email_being_processed.mailbee_email);

                            if (impinstance != null)
                            {
                                try
                                {
                                    // Pass the current fields of the email faster
                                    impinstance.run_with_the_fields_from_this_email = InternalServices.EmailProcessor.email_being_processed;

                                    // Get a copy of the fields the email had before
                                    NameValueCollection fields1 = new NameValueCollection(InternalServices.EmailProcessor.email_being_processed.fields.ToNameValueCollection());

                                    // This is the collection the script receives and may change;
                                    // it is written back as the email's fields after the run.
                                    NameValueCollection fields = InternalServices.EmailProcessor.email_being_processed.fields.ToNameValueCollection();
                                    // Actually run the script
                                    bool bScriptSucceded = impinstance.Run(new_message, fields);

                                    // Convert fields back to the specific type
                                    InternalServices.EmailProcessor.email_being_processed.fields = new FieldValueList(fields);

                                    // Only values added by the script are reported. For example,
                                    // before {a:[1]} and after {a:[1,2], b:[3]} gives {a:[2],
                                    // b:[3]}; removed values are not reported.
                                    FieldValueList new_fields_from_script = new FieldValueList(diff(fields, fields1));

                                    // The log entries are written only when the script added at
                                    // least one field value.
                                    if (new_fields_from_script.GetFieldNames().Count > 0)
                                    {
                                        // Print all extracted fields
                                        var log_id = InternalServices.OutputHandler.SendMessage("");
                                        log_id = InternalServices.OutputHandler.SendMessage(">> Additional extracted fields:");
                                        log_id = InternalServices.OutputHandler.SendMessage("", InternalServices.OutputHandler.MessageType.table_extracted_fields, fields: new_fields_from_script, email_processing: InternalServices.EmailProcessor.email_being_processed);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors from the script or from the field conversion are
                                    // logged and not rethrown, so the next matching type still
                                    // runs.
                                    var log_id = InternalServices.OutputHandler.SendMessage(ex.Message, InternalServices.OutputHandler.MessageType.error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns every value of a that b does not hold under the same key. A key missing from b
        /// copies all of its values, and a value repeated in a is added once for each repeat.
        /// </summary>
        private NameValueCollection diff(NameValueCollection a, NameValueCollection b)
        {
            NameValueCollection c = new NameValueCollection();

            foreach (string key in a.Keys)
            {
                if (b.GetValues(key) == null)
                {
                    foreach (string sa in a.GetValues(key))
                    {
                        c.Add(key, sa);
                    }

                }
                else
                {
                    foreach (string sa in a.GetValues(key))
                    {
                        // Values are compared with ==, an exact, case-sensitive string comparison.
                        if (!(b.GetValues(key).ToList().Exists(x => x == sa)))
                        {
                            c.Add(key, sa);
                        }
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Uses the CodeDom C# compiler to build an in-memory library. Every compiler error is
        /// joined into one exception message, for example "Compilation Errors:\nLine: 3: ;
        /// expected\n".
        /// </summary>
        private Assembly GenerateCode(string sourcecode)
        {
            Microsoft.CSharp.CSharpCodeProvider cSharpCodeProvider = new Microsoft.CSharp.CSharpCodeProvider();

            CompilerParameters cp = new CompilerParameters();

            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;
            // Referencing this program's own assembly by its file location lets scripts derive
            // from ScriptBasedAction and use the other types they are given.
            cp.ReferencedAssemblies.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
            cp.ReferencedAssemblies.Add("System.dll");                                                    //System.dll
            cp.ReferencedAssemblies.Add("System.Text.RegularExpressions.dll");                              //System.Text.RegularExpressions.dll
            cp.ReferencedAssemblies.Add("System.Collections.dll");                                          //System.Collections.dll
            cp.ReferencedAssemblies.Add("System.Collections.Specialized.dll");                              //System.Collections.Specialized.dll
            cp.ReferencedAssemblies.Add("System.Linq.dll");                                                 //System.Linq.dll
            cp.ReferencedAssemblies.Add("MailBee.NET.dll");                                                 //Mailbee.dll
            cp.ReferencedAssemblies.Add("System.Text.Json.dll");                                          //System.Text.Json.dll
            // The runtime keeps the facade assemblies named above (System.Collections.dll and the
            // like) in its Facades folder, which the compiler is told to search.
            cp.CompilerOptions = "/lib:\"" + System.IO.Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "Facades") + "\"";

            // User references are appended after the defaults; a reference the compiler cannot
            // find is reported as a compilation error.
            if (referenced_assemblies != null)
            {
                foreach (String reference in referenced_assemblies)
                {
                    cp.ReferencedAssemblies.Add(reference);
                }
            }

            CompilerResults compilerResults = cSharpCodeProvider.CompileAssemblyFromSource(cp, sourcecode);

            if (compilerResults.Errors.HasErrors)
            {
                string errors = "Compilation Errors:\n";
                foreach (CompilerError error in compilerResults.Errors)
                {
                    errors += "Line: " + error.Line.ToString() + ": " + error.ErrorText + "\n";
                }

                throw new Exception(errors);
            }

            return compilerResults.CompiledAssembly;
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> list = new List<string>();

            // Scans the source text for AddValue calls whose first argument is a string literal
            // made only of word characters. For example, x.AddValue("Total", v); y.addvalue (
            // "Total", w) yields ["Total"]. Names built at runtime are not found.
            Regex r = new Regex(@"\.AddValue\s*\(\s*""(?<fieldname>[\w]+)""", RegexOptions.IgnoreCase);
            Match m = r.Match(script);
            while (m.Success)
            {
                string s = m.Groups["fieldname"].Value;

                // Keeps the names distinct, in the order they first appear in the source.
                if (!list.Exists(i => i == s))
                {
                    list.Add(s);
                }
                m = m.NextMatch();
            }

            return list;
        }

        /// <summary>
        /// Dropping the cached assembly makes the next RunSpecific compile script again, so edits
        /// to the source take effect.
        /// </summary>
        public override void ClearCachedPropertiesSpecific()
        {
            try
            {
                compiled_script = null;
            }
            catch { }
        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }

        /// <summary>
        /// Instance wrapper that passes this action's reference list to the static resolver; it is
        /// the delegate subscribed in RunSpecific.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return MyResolveEventHandler(sender, args, referenced_assemblies);
        }
    }
}
