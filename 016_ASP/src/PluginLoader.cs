/*
 * Finds the viewer service plugin selected by a configured name. FindPlugin scans the types of the
 * executing assembly that implement IDocumentViewerService, asks each for its static Name, and
 * creates an instance of the first whose name matches. GetLoadableTypes keeps the scan going when
 * some types fail to load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

internal class PluginLoader {
    public static IDocumentViewerService FindPlugin(string attachName) {
        IDocumentViewerService handler = null;
        try {
            Type currentType = typeof(IDocumentViewerService);
            var types = PluginLoader.GetLoadableTypes(
                System.Reflection.Assembly.GetExecutingAssembly()).
                Where(t => currentType.IsAssignableFrom(t));

            foreach (var type in types) {
                // Only a public static Name with no parameters is used; a type without one is
                // skipped. The configured key is compared without regard to case.
                var method = type.GetMethod("Name",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if (method != null && string.Equals((string)method.Invoke(null, null), attachName, StringComparison.OrdinalIgnoreCase)) {
                    handler = Activator.CreateInstance(type) as IDocumentViewerService;
                    break;
                }
            }
        } catch (Exception ex) {
            // Any reflection or constructor failure is logged and leaves the result null, so
            // callers must handle a missing plugin.
            Log.Error(ex.Message, ex);
        }
        return handler;
    }

    public static IEnumerable<Type> GetLoadableTypes(System.Reflection.Assembly assembly) {
        if (assembly == null) {
            throw new ArgumentNullException("assembly");
        }
        try {
            return assembly.GetTypes();
        } catch (System.Reflection.ReflectionTypeLoadException ex) {
            return ex.Types.Where(t => t != null);
        }
    }

    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
}
