/*
 * Plain mutable data holder pairing an integer owner id with a tag name.
 */
using Microsoft.FSharp.Core;

namespace OverlayHandlerCommon
{
    public class LogicalTag
    {
        public int idOwner { get; set; }
        public string name { get; set; }
    }
}
