/*
 * Extracts field values by running user-written C# code. On the first parse the script source is
 * compiled in memory, and the assembly is cached in compiled_script until ClearCache resets it, so
 * the next parse compiles again. RunScript then creates the first exported type that directly
 * derives from ScriptBasedParser and has a public parameterless constructor, and returns the list
 * its ExtractTextFrom gives for the source text. Compilation errors and script exceptions become
 * an Error result carrying the exception message. Zero, one or several returned strings map to
 * NoMatches, SingleMatch or MultipleMatches.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.Serialization;
using EmailParserBackend.ScriptingInterface;
using Microsoft.CSharp;

namespace EmailParserBackend.EmailParsers
{
	[Serializable]
	[DataContract]
	public class FieldScript: FieldBase
	{
		[DataMember]
		public string script;

		/// <summary>
		/// Carries no DataMember, so a data-contract copy of the field starts without a compiled
		/// assembly and compiles again on its first parse.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		private Assembly compiled_script;

		[DataMember]
		public List<string> referenced_assemblies = new List<string>();


		protected override FieldParsingResults ParseSpecific(string source_text)
		{
			var parsing_result = new FieldParsingResults();

			try
			{
				if (compiled_script == default(Assembly))
				{
					compiled_script = CompileScript(script);
				}
				if (compiled_script == default(Assembly))
				{
					parsing_result.result_type = FieldParsingResults.ResultType.Error;
					return parsing_result;
				}

				var extracted_data = RunScript(compiled_script, source_text);

				parsing_result.field_values = extracted_data;

				if (extracted_data.Count == 0)
				{
					parsing_result.result_type = FieldParsingResults.ResultType.NoMatches;
				}
				else if (extracted_data.Count == 1)
				{
					parsing_result.result_type = FieldParsingResults.ResultType.SingleMatch;
				}
				else
				{
					parsing_result.result_type = FieldParsingResults.ResultType.MultipleMatches;
				}


			}
			catch (Exception e)
			{
				parsing_result.result_type = FieldParsingResults.ResultType.Error;
				parsing_result.error_message = e.Message;
			}

			return parsing_result;

		}

		public override void ClearCache()
		{
			try
			{
				compiled_script = default(Assembly);
			}
			catch	{	}
		}


		public override string GetTextFieldIsDefinedAs()
		{
			return "the script defined by the user did not return a valid value";
		}


		private Assembly CompileScript(string source)
		{
			var code_provider = new CSharpCodeProvider();

			var parameters = new CompilerParameters();
			parameters.GenerateExecutable = false;
			parameters.GenerateInMemory = true;
			// The script is compiled against this assembly so it can derive from
			// ScriptBasedParser; System.dll and any entries of referenced_assemblies are added
			// after it.
			parameters.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);
			parameters.ReferencedAssemblies.Add("System.dll");
			if (referenced_assemblies != null)
				parameters.ReferencedAssemblies.AddRange(referenced_assemblies.ToArray());

			var compile_results = code_provider.CompileAssemblyFromSource(parameters, new string[] { source });
			if (compile_results.Errors.HasErrors)
			{
				string error_message = "Compilation error(s): ";
				foreach (CompilerError error in compile_results.Errors)
				{
					// Each error adds a line such as "Line: 3 Error: ..." to the message, which
					// reaches the caller through the catch in ParseSpecific.
					error_message += "\r\nLine: " + error.Line + " Error: " + error.ErrorText;
				}

				throw new Exception(error_message);
			}

			else
			{
				return compile_results.CompiledAssembly;
			}
		}



		private List<string> RunScript(Assembly script_assembly, string text)
		{
			var results = new List<string>();

			Type[] assembly_types = script_assembly.GetExportedTypes();
			for (int i = 0; i < assembly_types.Length; i++)
			{
				Type value = assembly_types[i];
				// Only a direct subclass qualifies, so a class deriving from another subclass, or
				// one without a public parameterless constructor, is skipped; with no qualifying
				// type the empty list leads to NoMatches.
				if (value.BaseType == typeof(ScriptBasedParser))
				{
					ConstructorInfo constructorInfo = value.GetConstructor(Type.EmptyTypes);
					if (constructorInfo != null)
					{
						if (constructorInfo.IsPublic)
						{
							ScriptBasedParser scriptBasedParser = constructorInfo.Invoke(new object[]
							{
							}) as ScriptBasedParser;
							if (scriptBasedParser != null)
							{
								try
								{
									results = scriptBasedParser.ExtractTextFrom(text);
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
			}

			return results;
		}

	}
}
