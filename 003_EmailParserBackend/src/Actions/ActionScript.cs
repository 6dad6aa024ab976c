/*
 * Runs a user-written C# script as an action on one email. Each run compiles the script text in
 * memory and hooks assembly resolution so the script's dependencies can be found. It then creates
 * the first exported class whose direct base is ScriptBasedAction and calls its Run with the
 * message and a mutable field collection. The collection the script leaves behind replaces the
 * email's fields, and only the values the script added or changed are reported.
 * ActionGetAddedFields scans the script text to predict which fields it will set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Dynamic;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
	[Serializable()]
	[DataContract()]
	public class ActionScript : ActionBase
	{
        // Constructors
        //////////////////////////////////////////////////////
        public ActionScript()
        {
        }

        // Data Members (intermediate data for the action)
        //////////////////////////////////////////////////////
        [DataMember()]
        public String script { get; set; } = "";

        /// <summary>
        /// File paths of extra assemblies. Each is passed to the compiler as a reference. At run
        /// time it is loaded with LoadFrom when the resolve handler finds no matching assembly
        /// already loaded.
        /// </summary>
        [DataMember()]
        public List<String>referenced_assemblies { get; set; } = new List<string>();

        // Methods
        //////////////////////////////////////////////////////

        public static System.Reflection.Assembly MyResolveEventHandler(object sender, System.ResolveEventArgs args, List<string> referenced_assemblies)
        {
            System.Reflection.Assembly[] arr_assemblies;

            arr_assemblies = AppDomain.CurrentDomain.GetAssemblies();

            string search_string = args.Name.ToUpper().Substring(0, args.Name.IndexOf(","));

            // This check uses the original casing. A request whose name begins with
            // Email_Assistant_Core is answered with the assembly holding this code, ahead of any
            // other search.
            if (args.Name.StartsWith("Email_Assistant_Core"))
            {
                // we need this assembly for the embedded script to run.
                return System.Reflection.Assembly.GetExecutingAssembly();
            }

            // Assemblies already loaded in the domain are tried before any file is loaded, and the
            // first prefix match wins.
            foreach (System.Reflection.Assembly assembly in arr_assemblies)
            {
                if (assembly.FullName.ToUpper().StartsWith(search_string))
                    return assembly;
            }

            // Falls back to loading each listed file in order. Every file up to the first match
            // gets loaded into the domain, even when its name does not match.
            foreach (string referenced_assembly_filename in referenced_assemblies)
            {
                System.Reflection.Assembly hint_assembly = System.Reflection.Assembly.LoadFrom(referenced_assembly_filename);

                if (hint_assembly.FullName.ToUpper().StartsWith(search_string))
                {
                    return hint_assembly;
                }
            }
            
            // Returning null tells the runtime that this handler could not supply the assembly.
            return null;
        }
       
        /// <summary>
        /// Compilation errors leave this method as an exception, because getAssembyWithScriptClass
        /// runs outside the try block below. Only failures inside that block, such as the script's
        /// own Run throwing, are caught and turned into a false result.
        /// </summary>
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {
            bool ret_val = false;

            System.Reflection.Assembly assembly = getAssembyWithScriptClass(this.script);

            // Handle the AssemblyResolve event for resolving of the assemblies referenced by the script
            AppDomain.CurrentDomain.AssemblyResolve +=
                        new ResolveEventHandler(MyResolveEventHandler_local); 

            // Only a type whose immediate base is ScriptBasedAction qualifies, so a class deriving
            // through an intermediate class is skipped. The method returns from inside the first
            // qualifying type with a public parameterless constructor, so later such types never
            // run. With no such type the result stays false.
            foreach (System.Type attemptType in assembly.GetExportedTypes())
            {
                if (attemptType.BaseType == typeof(EmailParserBackend.ScriptingInterface.ScriptBasedAction))
                {
                    System.Reflection.ConstructorInfo noArgConstructor = attemptType.GetConstructor(System.Type.EmptyTypes);
                    if (noArgConstructor != null && noArgConstructor.IsPublic)
                    {
                        EmailParserBackend.ScriptingInterface.ScriptBasedAction act = noArgConstructor.Invoke(null) as EmailParserBackend.ScriptingInterface.ScriptBasedAction;

                        // The email's stored .eml file is parsed by MailBee and converted to a
                        // System.Net.Mail message, which is the form the script receives.
                        MailBee.Mime.MailMessage msg = new MailBee.Mime.MailMessage();
                        msg.LoadMessage(run_with_the_fields_from_this_email.EmlFile);

                        System.Net.Mail.MailMessage email = msg.ConvertToSystemNetMail();
                        // The same email object is exposed as this action's output, so the field
                        // changes made below are visible through it.
                        this.output_email = run_with_the_fields_from_this_email;

                        if ( act != null)
                        {
                            try
                            {
                                act.run_with_the_fields_from_this_email = run_with_the_fields_from_this_email;
                                
                                // need a copy before running the script as it may change it
                                System.Collections.Specialized.NameValueCollection input_fields = new System.Collections.Specialized.NameValueCollection(run_with_the_fields_from_this_email.field_value_pairs.ToNameValueCollection());

                                // This is the collection handed to the script. Whatever it holds
                                // after Run, including removals, becomes the email's new field
                                // list.
                                System.Collections.Specialized.NameValueCollection output_fields = run_with_the_fields_from_this_email.field_value_pairs.ToNameValueCollection();
                                ret_val = act.Run(email, output_fields);

                                run_with_the_fields_from_this_email.field_value_pairs = new FieldValueList(output_fields);

                                // the output table is built only from the fields that the script has added or modified
                                FieldValueList output_fields_only = new FieldValueList(ns_substraction(output_fields, input_fields));

                                // The result table is shown only when the script added or changed
                                // at least one value; a run that only removed fields or changed
                                // nothing reports nothing here.
                                if (output_fields_only.GetFieldNames().Count > 0)
                                {
                                    OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null);
                                    OutputHandler.SendMessage("Script operation has resulted in:", OutputHandler.MessageType.general, null, null);
                                    OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, output_fields_only, run_with_the_fields_from_this_email);
                                    

                                }

                                return ret_val;
                                
                            }
                            catch (Exception ex)
                            {
                                // Any exception thrown inside the try block is reported as an
                                // error message, and the action counts as failed. This includes
                                // the script's Run and building the field lists.
                                OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error, null, null);
                                return false;
                            }
                        }
                    }
                }
            }

            return ret_val;
        }

        // returns the values of the first collection that are not present in the second one under the same key
        private NameValueCollection ns_substraction(NameValueCollection minuend, NameValueCollection subtrahend)
        {
            // Values are compared per key with ordinal string equality. Example: minuend {Total:
            // ["10","12"], Name: ["A"]} and subtrahend {Total: ["10"]} give {Total: ["12"], Name:
            // ["A"]}. A key present only in the subtrahend contributes nothing, so deleted fields
            // are never reported.
            NameValueCollection result = new NameValueCollection();

            foreach (string key in minuend.Keys)
            {
                // A key missing from the subtrahend is new, so all its values are copied.
                if (subtrahend.GetValues(key) == null)
                {
                    foreach (string value in minuend.GetValues(key))
                    {
                        result.Add(key, value);
                    }
                }
                else
                {
                    string[] new_values = minuend.GetValues(key);

                    for (int i = 0; i < new_values.Length; ++i)
                    {
                        string value = new_values[i];

                        if (subtrahend.GetValues(key).ToList().Exists(delegate(string s) { return s == value; }) == false)
                        {
                            result.Add(key, value);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds an in-memory class library from the script source and returns it; on any compile
        /// error it throws instead of returning.
        /// </summary>
        private System.Reflection.Assembly getAssembyWithScriptClass(string script)
        {
            Microsoft.CSharp.CSharpCodeProvider provider = new CSharpCodeProvider();

            CompilerParameters cp = new CompilerParameters();
            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;

            // Referencing the assembly that contains this code lets the script name
            // ScriptBasedAction and the other backend types.
            cp.ReferencedAssemblies.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);

            cp.ReferencedAssemblies.Add("System.dll");
            cp.ReferencedAssemblies.Add("System.Xml.dll"); // for System.Xml.XmlDocument
            cp.ReferencedAssemblies.Add("System.Data.dll"); // for DataTable
            cp.ReferencedAssemblies.Add("HtmlAgilityPack.dll"); // for html agility pack
            
            // User-supplied paths come after the fixed references and are passed to the compiler
            // as given.
            foreach (string filename in this.referenced_assemblies)
            {
                cp.ReferencedAssemblies.Add(filename);
            }

            CompilerResults cr = provider.CompileAssemblyFromSource(cp, new String[] { script });

            if (cr.Errors.HasErrors)
            {
                String err = "Error Compiling Expression: ";

                // Every entry in Errors is appended with its line number, warnings included,
                // because that collection holds both kinds once HasErrors is set.
                foreach (CompilerError ce in cr.Errors)
                {
                    err += "\r\n Line " + ce.Line + ": " + ce.ErrorText + "\r\n";
                }

                throw new Exception(err);
            }

            return (cr.CompiledAssembly);
        }

        /// <summary>
        /// Predicts the fields the script will set by searching its text rather than running it. A
        /// script containing output_fields["Total"] = x; twice yields ["Total"] once. Only the word
        /// characters after the opening quote are captured, so output_fields["Order Id"] yields
        /// "Order". Matches inside the script's comments or strings count too.
        /// </summary>
        public override List<string>ActionGetAddedFields()
        {
            List<string> a = new List<string>();

            // looking for the output_fields["..."] statements in the script
            // the second group holds the field name
            // case insensitive
            string pattern = @"(output_fields\[\s*\"")(\s*\w+)[^\]]*";
            
            RegexOptions options = RegexOptions.IgnoreCase;
            Regex r = new Regex(pattern, options);

            for (Match m = r.Match(this.script); m.Success; m = m.NextMatch())
            {
                string field_name = m.Groups[2].Value;
                // Duplicates are dropped with exact, case-sensitive comparison, even though the
                // search itself ignores case.
                if (a.Exists(delegate(string s) { return s == field_name; }) == false)
                {
                    a.Add(field_name);
                }
            }
            
            return a;
        }

        /// <summary>
        /// The regex and the compiler both read script, and referenced_assemblies is enumerated
        /// during compilation and resolution. Both therefore get empty defaults when the stored
        /// data leaves them null.
        /// </summary>
        [OnDeserialized()]
        void AfterDeserialization(StreamingContext sc)
        {
            // not to break wiht exception
            if (this.script == null)
                this.script = "";

            if (this.referenced_assemblies == null)
            {
                this.referenced_assemblies = new List<string>();
            }
        }

        /// <summary>
        /// Binds the static resolver to this instance's referenced_assemblies so it fits the
        /// ResolveEventHandler signature.
        /// </summary>
        private Assembly MyResolveEventHandler_local(Object sender, System.ResolveEventArgs args)
        {
            return MyResolveEventHandler(sender, args, this.referenced_assemblies);
        }
       
    }
}
