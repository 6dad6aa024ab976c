/*
 * Start-up event arguments whose ViewerPreferences getter creates an empty
 * DocumentViewerPreferences on first read, so reading it never returns null, even after null was
 * assigned.
 */
namespace Obretec.Controls.ASP
{
    public sealed class OnServerStartEventArgs : ServerEventArgs
    {
        private DocumentViewerPreferences documentViewerPreferences;
        public DocumentViewerPreferences ViewerPreferences
        {
            get
            {
                if (documentViewerPreferences == null)
                    documentViewerPreferences = new DocumentViewerPreferences();
                return documentViewerPreferences;
            }
            set { documentViewerPreferences = value; }
        }
    }
}
