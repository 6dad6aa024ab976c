/*
 * Hooks the application domain's assembly and resource resolve events, then loads an assembly
 * named after the executing one with '&' appended. The assembly handler serves that name from an
 * embedded resource passed through UM.Z and returns null for other names. The resource handler
 * answers only names the loaded assembly lists.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace A
{
    class CM
    {
        private static readonly Assembly resourceAssembly;
        /// <summary>
        /// Both handlers are attached before Assembly.Load, because that load can only succeed
        /// through OnAssemblyResolve.
        /// </summary>
        static CM()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);

            currentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            String un = GetResourceName(thisAssembly);
            resourceAssembly = Assembly.Load(un);
        }

        /// <summary>
        /// Calling this empty method is enough to run the static constructor once per application
        /// domain.
        /// </summary>
        internal static void S()
        {

        }

        private static Assembly OnAssemblyResolve(Object sender, ResolveEventArgs args)
        {
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            String un = GetResourceName(thisAssembly);
            if (args.Name.StartsWith(un))
            {
                Stream stream = thisAssembly.GetManifestResourceStream(un);
                byte[] b = UM.Z(97L, stream);
                Assembly asm = Assembly.Load(b);
                return asm;
            }
            return null;
        }

        private static String GetResourceName(Assembly assembly)
        {
            String s = assembly.FullName;
            int n = s.IndexOf(',');
            if (n >= 0)
            {
                s = s.Substring(0, n);
            }
            return s + '&';
        }

        private static Assembly OnResourceResolve(Object sender, ResolveEventArgs args)
        {
            if (resourceAssembly != null)
            {
                foreach (String r in resourceAssembly.GetManifestResourceNames())
                    if (r == args.Name)
                        return resourceAssembly;
                return null;
            }
            return resourceAssembly;
        }
    }
}
