/*
 * Loads an assembly that is stored as an encrypted manifest resource of the executing assembly,
 * and answers the runtime's assembly and resource lookups from it. The static constructor hooks
 * both AppDomain events before calling Assembly.Load with the derived name, so that load is served
 * by OnAssemblyResolve. The loaded assembly is kept for OnResourceResolve.
 */
using System;

namespace EmbeddedAssemblies
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(
            string str)
        {
        }
    }

    internal class EmbeddedAssemblyResolver
    {
        static readonly System.Reflection.Assembly resourceAssembly;

        static EmbeddedAssemblyResolver()
        {
            System.AppDomain domain = System.AppDomain.CurrentDomain;
            domain.ResourceResolve += new System.ResolveEventHandler(OnResourceResolve);
            domain.AssemblyResolve += new System.ResolveEventHandler(OnAssemblyResolve);
            System.Reflection.Assembly executing = System.Reflection.Assembly.GetExecutingAssembly();
            string name = GetResourceName(executing);
            resourceAssembly = System.Reflection.Assembly.Load(name);
        }

        /// <summary>
        /// The body is empty because calling it runs the static constructor, which C# runs once
        /// before the first static member use, so the hooks are in place before any later load.
        /// </summary>
        internal static void Initialize()
        {
        }

        static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            System.Reflection.Assembly executing = System.Reflection.Assembly.GetExecutingAssembly();
            string name = GetResourceName(executing);
            if (args.Name.StartsWith(name))
            {
                // The resource is read under the same derived name, passed with key 97 to
                // ResourceCipher.Decrypt, and the returned bytes are loaded.
                System.IO.Stream stream = executing.GetManifestResourceStream(name);
                byte[] bytes = ResourceCipher.Decrypt(97, stream);
                return System.Reflection.Assembly.Load(bytes);
            }
            return null;
        }

        static string GetResourceName(System.Reflection.Assembly assembly)
        {
            string name = assembly.FullName;
            int comma = name.IndexOf(',');
            if (comma >= 0)
                name = name.Substring(0, comma);
            return NameCipher.Transform(name, '&');
        }

        static System.Reflection.Assembly OnResourceResolve(object sender, System.ResolveEventArgs args)
        {
            if (resourceAssembly != null)
            {
                string[] names = resourceAssembly.GetManifestResourceNames();
                for (int index = 0; index < names.Length; index++)
                {
                    string resourceName = names[index];
                    // The loaded assembly is returned only when it declares a resource with
                    // exactly the requested name; otherwise null lets the lookup fail.
                    if (resourceName == args.Name)
                        return resourceAssembly;
                }
                return null;
            }
            return resourceAssembly;
        }
    }
}
