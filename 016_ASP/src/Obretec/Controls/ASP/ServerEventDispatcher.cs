/*
 * Finds, by reflection, a handler class supplied by the web application and forwards server events
 * to a new instance of it. Once found, the handler type is kept in a static field, and each
 * dispatch method reads IsHandlerCached to fill it before creating an instance. Start and username
 * events run synchronously and return what the handler set on the event args. Load and save events
 * run on a background task and return at once.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Compilation;
using System.Threading.Tasks;

namespace Obretec.Controls.ASP
{
    internal class ServerEventDispatcher
    {
        /// <summary>
        /// Stays null until a match is found, so a failed lookup is repeated on later calls.
        /// </summary>
        private static dynamic handlerType;

        public static dynamic IsHandlerCached
        {
            get
            {
                if (handlerType == null)
                {
                    if (HttpContext.Current != null)
                    {
                        // Searches the assembly that declares the base class of the running
                        // application object.
                        dynamic types = HttpContext.Current.ApplicationInstance.GetType().BaseType.Assembly.GetTypes().Where(x => typeof(ServerEventsHandler).IsAssignableFrom(x));

                        foreach (dynamic type in types)
                        {
                            // Takes the first class found whose direct base is not
                            // DocumentLoaderBase, compared by simple name only.
                            if (type.IsClass && type.BaseType.Name != typeof(DocumentLoaderBase).Name)
                            {
                                handlerType = type;
                                break;
                            }
                        }
                    }
                }
                // Null outside a request or when no class matched.
                return handlerType;
            }
        }

        public static System.Reflection.Assembly GetGlobalAssembly()
        {
            Type applicationType = typeof(HttpApplication), globalType = BuildManager.GetGlobalAsaxType();

            // Returns null when the Global.asax type does not derive from HttpApplication.
            if (!applicationType.IsAssignableFrom(globalType))
                return null;

            // Walks up to the class that derives directly from HttpApplication, so the returned
            // assembly is the application's own one; without such a class it is HttpApplication's.
            while (globalType != applicationType && globalType.BaseType != applicationType)
                globalType = globalType.BaseType;

            return globalType.Assembly;
        }

        public static DocumentViewerPreferences RaiseServerStart()
        {
            OnServerStartEventArgs e = new OnServerStartEventArgs();

            // Without a handler, the default preferences of the new args are returned.
            if (IsHandlerCached != null)
                (Activator.CreateInstance(handlerType) as ServerEventsHandler).OnServerStart(e);

            return e.ViewerPreferences;
        }

        public static string RequestUsername(NeedUsernameEventArgs e)
        {
            if (IsHandlerCached != null)
                (Activator.CreateInstance(handlerType) as ServerEventsHandler).NeedUsername(e);

            return e.UserName;
        }

        public static void DispatchBeforeDocumentLoad(BeforeDocumentLoadEventArgs e)
        {
            if (IsHandlerCached != null)
            {
                ServerEventsHandler dynalic = Activator.CreateInstance(handlerType) as ServerEventsHandler;

                // The task is not awaited, so the caller continues while the handler runs.
                Task.Factory.StartNew(() => dynalic.BeforeDocumentLoad(e as BeforeDocumentLoadEventArgs));
            }
        }

        public static void DispatchAfterDocumentSave(AfterDocumentSaveEventArgs e)
        {
            if (IsHandlerCached != null)
            {
                ServerEventsHandler dynalic = Activator.CreateInstance(handlerType) as ServerEventsHandler;

                // Runs like the load dispatch, without waiting for the handler.
                Task.Factory.StartNew(() => dynalic.AfterDocumentSave(e as AfterDocumentSaveEventArgs));
            }
        }
    }
}
