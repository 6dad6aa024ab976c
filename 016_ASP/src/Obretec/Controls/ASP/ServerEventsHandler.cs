/*
 * Abstract hook set for server events: every method is an empty virtual, so a subclass overrides
 * only the events it needs and the others do nothing.
 */
namespace Obretec.Controls.ASP
{
    public abstract class ServerEventsHandler
    {
        public virtual void OnServerStart(OnServerStartEventArgs serverStartEventArgs)
        {
        }

        public virtual void BeforeDocumentLoad(BeforeDocumentLoadEventArgs documentLoadEventArgs)
        {
        }

        public virtual void NeedUsername(NeedUsernameEventArgs usernameEventArgs)
        {
        }

        public virtual void AfterDocumentSave(AfterDocumentSaveEventArgs documentSaveEventArgs)
        {
        }
    }
}
