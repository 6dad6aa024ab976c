namespace Obretec.Controls.WPF
{
    using Obretec.Core.Viewer;
    using Obretec.PageManager;

    /// <summary>
    /// Creates the views of this library over a viewer's document.
    /// </summary>
    public static class ViewFactory
    {
        /// <summary>
        /// A paginated view (a <see cref="PaginatedView"/>) of the document, laid out and zoomed as
        /// the preferences say.
        /// </summary>
        public static IView CreateViewer(DocControlManager docControlManager, ViewerPreferences viewerPreferences)
        {
            return new PaginatedView(docControlManager, viewerPreferences);
        }
    }
}
