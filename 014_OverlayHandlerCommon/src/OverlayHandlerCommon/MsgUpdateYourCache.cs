/*
 * Plain mutable message holding a path string, a timestamp and a boolean flag.
 */
using System;

namespace OverlayHandlerCommon
{
    public class MsgUpdateYourCache
    {
        public string path { get; set; }
        public DateTime time { get; set; }
        public bool correctValue { get; set; }
    }
}
