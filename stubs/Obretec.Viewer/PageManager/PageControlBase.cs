// Stand-in for the document SDK's side panel of a viewer (Obretec.PageManager.PageControlBase): a WPF
// control with an icon and a caption that the viewer's host shows, renders and closes.
using System.Windows.Controls;

namespace Obretec.PageManager
{
    public abstract class PageControlBase : Control
    {
        /// <summary>The panel's icon (an image URI), in the default, large and small sizes.</summary>
        public abstract string PageIcon { get; }

        public abstract string PageIconLarge { get; }

        public abstract string PageIconSmall { get; }

        public abstract string PageCaption { get; }

        /// <summary>True when the panel has nothing to show for the document.</summary>
        public abstract bool IsEmpty { get; }

        /// <summary>True while the panel is shown with its document.</summary>
        internal abstract bool IsActive { get; set; }

        internal abstract void ObjectCleanUp();

        /// <summary>Paints the panel's content again.</summary>
        public abstract void ForceRender();

        /// <summary>Releases what the panel holds.</summary>
        public abstract void Close();
    }
}
