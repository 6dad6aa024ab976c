/*
 * After a save, finds a class implementing ServerEventsHandler in any loaded assembly, creates it,
 * and calls its AfterDocumentSave on a background task.
 */
using System;
using System.Linq;
using System.Web;

namespace Obretec.Controls.ASP {
    public abstract class DocOperationNotifier {
        public void AfterDocumentSave(System.IO.Stream docStream, String documentId) {
            var types = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(s => s.GetTypes())
                .Where(p => typeof(ServerEventsHandler).IsAssignableFrom(p) && p.IsClass);

            // Only the first match is used; with none, nothing is notified.
            var type = types.FirstOrDefault();
            if(type != null) {
                var serverEvents = Activator.CreateInstance(type) as ServerEventsHandler;
                // Arguments are filled before the task starts, so HttpContext.Current is read on
                // the request thread.
                var eventArgs = new AfterDocumentSaveEventArgs();
                eventArgs.CopyDocStream(docStream);
                eventArgs.SetDocumentId(documentId);
                eventArgs.SetHttpContext(System.Web.HttpContext.Current);
                System.Threading.Tasks.Task.Factory.StartNew(() => {
                    serverEvents.AfterDocumentSave(eventArgs);
                });
            }
        }
    }
}
