// Stand-in for the document SDK's scroll kinds (Obretec.Core.ScrollType), as the viewer is told how
// it was scrolled.
namespace Obretec.Core
{
    public enum ScrollType
    {
        /// <summary>Straight to the given offsets (the scroll bar was dragged or set).</summary>
        Jump,
    }
}
