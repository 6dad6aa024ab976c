/*
 * Compiles user-written C# into an in-memory assembly and runs its script class against the email
 * being processed, writing back the fields the script changes. RunSpecific compiles on first use
 * and caches the assembly in compiled_script, which is not serialized.
 * ClearCachedPropertiesSpecific drops that cache, so edits to script take effect only after that
 * reset. During the run, MyResolveEventHandler supplies dependencies by name, either from loaded
 * assemblies or from referenced_assemblies, the same list CompileCode passes to the compiler.
 * ReturnNVDifference compares field snapshots taken before and after the script to report newly
 * added values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using EmailParserBackend.ScriptingInterface;
using System.Net.Mail;
using System.Net.Mime;
using System.Web;
using System.Runtime.Serialization;
using System.Reflection;
using System.Xml.Serialization;
namespace EmailParserBackend.Actions
{
	[DataContract]
	[Serializable]
	public class ActionScript : Action
	{
		public ActionScript() : base()
		{
		}
		protected override void CheckAndFixNullPropertiesSpecific()
		{
		}
		public static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args, List<string> referenced_assemblies)
		{
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			string name_to_search = args.Name.ToUpper().Substring(0, args.Name.IndexOf(","));
			// Names starting with EmailParserBackend resolve to the executing assembly, which the
			// scripts are compiled against.
			if(args.Name.StartsWith("EmailParserBackend"))
			{
				return Assembly.GetExecutingAssembly();
			}
			foreach (Assembly assembly in assemblies)
			{
				if (assembly.FullName.ToUpper().StartsWith(name_to_search))
				{
					return assembly;
				}
			}
			foreach (string dll in referenced_assemblies)
			{
				Assembly this_assembly = Assembly.LoadFrom(dll);
				if (this_assembly.FullName.ToUpper().StartsWith(name_to_search))
				{
					return this_assembly;
				}
			}
			return null;
		}

		[DataMember]
		public string script { get; set; } = "";
		[XmlIgnore]
		[IgnoreDataMember]
		Assembly compiled_script;
		[DataMember]
		public List<string> referenced_assemblies { get; set; } = new List<string>();
		protected override bool RunSpecific()
		{
			bool result = false;
			if (compiled_script == null)
			{
				compiled_script = CompileCode(script);
			}
			// The handler lets the runtime find the assemblies that the compiled script references
			// when its types load.
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler((sender, args) => MyResolveEventHandler(sender, args, referenced_assemblies));
			Type[] typeArray = compiled_script.GetExportedTypes();
			foreach (Type type1 in typeArray)
			{
				// Only a type whose direct base is ScriptBasedAction and which has a public
				// parameterless constructor is run. The first such type decides the result, and
				// false is returned if no type qualifies.
				if (type1.BaseType == typeof(ScriptBasedAction))
				{
					ConstructorInfo constructor = type1.GetConstructor(Type.EmptyTypes);
					if (constructor != null)
					{
						if (constructor.IsPublic)
						{
							ScriptBasedAction LocalInstanceOfAssembly = (ScriptBasedAction)(constructor.Invoke(null));
							MailMessage original_email = EmailParserBackend.Static.Settings.ConvertToSystemNetMailMessage(Static.EmailProcessor.email_being_processed.mailbee_email);
							if (LocalInstanceOfAssembly != null)
							{
								try
								{
									LocalInstanceOfAssembly.run_with_the_fields_from_this_email = Static.EmailProcessor.email_being_processed;
									// nv3 is a copy taken before Run, while nv2 is handed to the
									// script, which can modify it. Afterwards the email's fields
									// are rebuilt from nv2.
									NameValueCollection nv3 = new NameValueCollection(EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.ToNameValueCollection());
									NameValueCollection nv2 = Static.EmailProcessor.email_being_processed.fields.ToNameValueCollection();
									result = LocalInstanceOfAssembly.Run(original_email, nv2);
									EmailParserBackend.Static.EmailProcessor.email_being_processed.fields = new FieldValueList(nv2);
									// Only added values are listed in the output table. An
									// exception thrown from Run is reported and yields false,
									// while compile errors throw out of RunSpecific.
									FieldValueList newfields = new FieldValueList(ReturnNVDifference(nv2, nv3));
									if (newfields.GetFieldNames().Count > 0)
									{
										Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
										Static.OutputHandler.SendMessage("Based on the above code, GEM next added the following new fields:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
										Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.table_extracted_fields, newfields, null, Static.EmailProcessor.email_being_processed, -1, "", false);
									}
									return result;
								}
								catch (Exception ex)
								{
									Static.OutputHandler.SendMessage(ex.Message, Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
									return (false);
								}
							}
						}
					}
				}
			}
			return result;
		}
		NameValueCollection ReturnNVDifference(NameValueCollection all, NameValueCollection existing)
		{
			NameValueCollection diff = new NameValueCollection();
			foreach (string key in all.Keys)
			{
				// Example: existing {a:1} and all {a:1,2; b:3} give {a:2; b:3}. Values or keys
				// that the script removed are not reported.
				if (existing.GetValues(key) == null)
				{
					foreach (string value in all.GetValues(key))
					{
						diff.Add(key, value);
					}
				}
				else
				{
					foreach (string value in all.GetValues(key))
					{
						if (existing.GetValues(key).ToList().Exists(x => x.Equals(value)) == false)
						{
							diff.Add(key, value);
						}
					}
				}
			}
			return diff;
		}
		Assembly CompileCode(string code)
		{
			Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
			System.CodeDom.Compiler.CompilerParameters parameters = new System.CodeDom.Compiler.CompilerParameters();
			// Start building the assembly
			parameters.GenerateExecutable = false;
			parameters.GenerateInMemory = true;
			// The executing assembly is referenced so the script can derive from ScriptBasedAction
			// and use the processor types. The user's DLL paths are added after the framework
			// libraries.
			int my_index = parameters.ReferencedAssemblies.Add(System.Reflection.Assembly.GetExecutingAssembly().Location);
			int act_index = parameters.ReferencedAssemblies.Add("System.dll");
			int mbm_index = parameters.ReferencedAssemblies.Add("System.Web.dll");
			parameters.ReferencedAssemblies.Add("System.Core.dll");
			parameters.ReferencedAssemblies.Add("mscorlib.dll");
			parameters.ReferencedAssemblies.Add("System.Runtime.Serialization.dll");
			int xml_index = parameters.ReferencedAssemblies.Add("System.Xml.dll");
			foreach (string assembly in referenced_assemblies)
			{
				parameters.ReferencedAssemblies.Add(assembly);
			}
			// Provide the "compile from memory" functionalit
			System.CodeDom.Compiler.CompilerResults results = provider.CompileAssemblyFromSource(parameters, code);
			// All compiler errors are gathered, with their line numbers, into one exception
			// message.
			if (results.Errors.HasErrors)
			{
				string eMessage = "Errors encountered while building a script-based action. Errors are:";
				foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
				{
					eMessage = eMessage + "Line number " + error.Line + ", Error Message: " + error.ErrorText + "\n";
				}
				throw (new Exception(eMessage));
			}
			return results.CompiledAssembly;
		}
		public override List<string> ActionGetAddedFields()
		{
			List<string> addedfields = new List<string>();
			// Scans the script text for calls that add, set or replace a field with a quoted name.
			// A key that repeats is kept once.
			System.Text.RegularExpressions.Regex MyRegex = new System.Text.RegularExpressions.Regex("^[\t ]*EmailProcessor.email_being_processed.fields.(Add|Set|Replace)Value *\\( *(\".*?\").*?;$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			System.Text.RegularExpressions.Match MyMatch = MyRegex.Match(script);
			while (MyMatch.Success)
			{
				string key = MyMatch.Groups["fieldname"].Value;
				if(addedfields.Exists(x => x.Equals(key))==false)
				{
					addedfields.Add(key);
				}
				MyMatch = MyMatch.NextMatch();
			}
			return addedfields;
		}
		public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
		{
			return new Item.ItemAuthorizationInfo
			{
				is_authorized = false,
				additional_message_for_the_user = "Since scripts may contain any code, GEM does not allow them to be used online."
			};
		}
		public override void ClearCachedPropertiesSpecific()
		{
			try
			{
				// Clearing the cache forces the next run to recompile from the current script.
				compiled_script = (Assembly)null;
			}
			catch
			{
			}
		}
	}
}
