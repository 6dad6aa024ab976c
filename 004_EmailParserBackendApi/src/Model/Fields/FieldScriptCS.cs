/*
 * Compiles the field's C# source into an in-memory assembly and runs it to extract values. The
 * first ParseSpecific caches the assembly in compiled_script, and later calls reuse it until
 * ClearCachedPropertiesSpecific drops it. That clearing has to happen after script or
 * referenced_assemblies change, or the old code keeps running. ParseUsingScript instantiates the
 * parser class found in the assembly, and the number of strings it returns picks the result type.
 * Compile errors and exceptions thrown by the script end as an Error result with the exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using EmailParserBackendApi.ScriptingInterface;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Fields
{
    [DataContract]
    [Serializable]
    public class FieldScriptCS : Field
    {
        [DataMember]
        public List<string> referenced_assemblies = new List<string>();

        [DataMember]
        public string script;

        /// <summary>
        /// Excluded from both serializers, so a deserialized field compiles the script again on
        /// first use.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Assembly compiled_script;

        public FieldScriptCS() { }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (referenced_assemblies == null) referenced_assemblies = new List<string>();
        }

        protected override FieldParsingResults ParseSpecific(string source_text, MailBee.Mime.AttachmentCollection attachments)
        {
            FieldParsingResults results = new FieldParsingResults();

            try
            {
                //compile script
                if (compiled_script == null) compiled_script = CompileScript(script);

                if (compiled_script == null)
                {
                    results.result_type = FieldParsingResults.ResultType.Error;
                    return results;
                }

                //run script
                List<string> field_values = ParseUsingScript(compiled_script, source_text);
                results.field_values = field_values;

                //result = no-match?
                if (field_values.Count == 0) results.result_type = FieldParsingResults.ResultType.NoMatches;
                else if (field_values.Count == 1) results.result_type = FieldParsingResults.ResultType.SingleMatch;
                else results.result_type = FieldParsingResults.ResultType.MultipleMatches;
            }
            catch (Exception ex)
            {
                // Compile failures land here too, carrying every compiler diagnostic; because a
                // failed compile throws before compiled_script is assigned, the cache stays null
                // and each later parse compiles again.
                results.result_type = FieldParsingResults.ResultType.Error;
                results.error_message = ex.Message;
            }
            return results;
        }
  

        /// <summary>
        /// compiles script to Assembly 
        /// </summary>
        Assembly CompileScript(string script)
        {
            Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
            System.CodeDom.Compiler.CompilerParameters parameters = new System.CodeDom.Compiler.CompilerParameters();
            parameters.GenerateExecutable = false;
            // GenerateInMemory loads the compiled assembly straight into this process, so no
            // output file has to be written or read back.
            parameters.GenerateInMemory = true;


            //Adding referenced DLLs
            parameters.ReferencedAssemblies.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The executing assembly, added above, lets the script derive from ScriptBasedParser;
            // each entry of referenced_assemblies is handed to the compiler as written.
            parameters.ReferencedAssemblies.AddRange(referenced_assemblies.ToArray());


            System.CodeDom.Compiler.CompilerResults results =
                provider.CompileAssemblyFromSource(parameters, new string[] { script });

            //compile errors
            if (results.Errors.HasErrors)
            {
                string src = "Error compiling script:\n";
                // Every diagnostic in the collection, warnings included, is listed as Line: n -
                // text on its own line, and the thrown message becomes the field's error message.
                foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                    src += "Line: " + error.Line + " - " + error.ErrorText + "\n";
                throw new Exception(src);
            }
            return results.CompiledAssembly;
        }
        /// <summary>
        /// create an instance from the assembly
        /// excute the script
        /// </summary>
        List<string> ParseUsingScript(Assembly assembly, string text)
        {
            // Uses the first exported type whose direct base class is ScriptBasedParser and that
            // has a public parameterless constructor; a class deriving through an intermediate
            // class is not picked up. With no such type the list stays empty and the field reports
            // NoMatches. Only the text is passed to the script, not the attachments.
            List<string> results = new List<string>();
            Type[] types = assembly.GetExportedTypes();

            //Instantiate the defined class 
            for (int i = 0; i < types.Length; i++)
            {
                Type t = types[i];
                if (t.BaseType == typeof(ScriptBasedParser))
                {
                    ConstructorInfo constructor = t.GetConstructor(System.Type.EmptyTypes);
                    if (constructor != null && constructor.IsPublic)
                    {
                        ScriptBasedParser loaded_type = (ScriptBasedParser)constructor.Invoke(null);
                        if (loaded_type != null)
                        {
                            try
                            {
                                results = loaded_type.ExtractTextFrom(text);
                            }
                            catch
                            {
                                throw;
                            }
                            return results;
                        }
                    }
                }
            }
            return results;
        }

        public override void ClearCachedPropertiesSpecific() {
            try { compiled_script = null; }
            catch { }
        }
    }

}
