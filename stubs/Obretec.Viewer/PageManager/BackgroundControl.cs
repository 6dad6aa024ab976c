// Stand-in for the document SDK's WPF viewer surface (Obretec.PageManager.BackgroundControl): an
// element that shows one visual (the painted image of the view) and takes the mouse over it.
using System;
using System.Windows;
using System.Windows.Media;

namespace Obretec.PageManager
{
    public class BackgroundControl : FrameworkElement, IDisposable
    {
        private Visual visual;

        /// <summary>Shows a visual in place of the one shown before.</summary>
        public void SetImage(Visual image)
        {
            Dispose();
            visual = image;
            AddVisualChild(visual);
        }

        /// <summary>Lets go of the visual shown; the control stays usable.</summary>
        public void Dispose()
        {
            if (visual == null)
                return;
            RemoveVisualChild(visual);
            visual = null;
        }

        protected override int VisualChildrenCount
        {
            get { return visual == null ? 0 : 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (visual == null || index != 0)
                throw new ArgumentOutOfRangeException("index");
            return visual;
        }
    }
}
