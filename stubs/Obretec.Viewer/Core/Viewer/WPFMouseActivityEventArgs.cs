// Stand-in for the document SDK's mouse event of a WPF view (Obretec.Core.Viewer): the viewer's mouse
// event with the WPF event it came from.
using System.Windows.Input;
using Obretec.Core.Graphics;

namespace Obretec.Core.Viewer
{
    public class WPFMouseActivityEventArgs : MouseActivityEventArgs
    {
        public WPFMouseActivityEventArgs(int pageNumber, Point pageLocation, Point viewerLocation, object item,
            MouseActivityType activityType, MouseEventArgs mouseEventArgs)
            : base(pageNumber, pageLocation, viewerLocation, item, activityType)
        {
            MouseEventArgs = mouseEventArgs;
        }

        public MouseEventArgs MouseEventArgs { get; }
    }
}
