/*
 * Loads an assembly that is carried inside the executing assembly as a manifest resource and makes
 * its resources reachable through the current AppDomain. The static constructor registers
 * AssemblyResolve and ResourceResolve handlers first, then builds a name from the executing
 * assembly's simple name plus '&' and loads it by that name. ResolveAssembly answers that load
 * from the resource stream of the same name, passing the stream through BS.U. ResolveResource then
 * hands out the loaded assembly whenever it holds the requested resource. Calling the empty L() is
 * enough to run the static constructor.
 */
using System;
using System.IO;
using System.Reflection;

namespace A
{
	internal class GS
	{
		private static readonly Assembly embeddedAssembly;

		static GS()
		{
			// Both handlers must be registered before the Assembly.Load call below, because that
			// load has to be answered by ResolveAssembly.
			AppDomain.CurrentDomain.ResourceResolve += ResolveResource;
			AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string name = GetEmbeddedName(executingAssembly);
			embeddedAssembly = Assembly.Load(name);
		}

		internal static void L()
		{
		}

		private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string text = GetEmbeddedName(executingAssembly);
			// A prefix test is used so that a requested display name carrying version and culture
			// after the simple name still matches.
			if (args.Name.StartsWith(text))
			{
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(text);
				byte[] rawAssembly = BS.U(97L, manifestResourceStream);
				return Assembly.Load(rawAssembly);
			}
			return null;
		}

		private static string GetEmbeddedName(Assembly assembly)
		{
			string fullName = assembly.FullName;
			int num = fullName.IndexOf(',');
			if (num >= 0)
			{
				fullName = fullName.Substring(0, num);
			}
			return fullName + '&';
		}

		private static Assembly ResolveResource(object sender, ResolveEventArgs args)
		{
			// While the static constructor is still loading, the field is null and the method
			// returns null.
			if (GS.embeddedAssembly != null)
			{
				string[] manifestResourceNames = GS.embeddedAssembly.GetManifestResourceNames();
				string[] array = manifestResourceNames;
				foreach (string text in array)
				{
					if (text == args.Name)
					{
						return GS.embeddedAssembly;
					}
				}
				return null;
			}
			return GS.embeddedAssembly;
		}
	}
}
