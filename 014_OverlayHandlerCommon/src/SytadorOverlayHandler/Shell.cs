using System;
using System.Runtime.InteropServices;

namespace SytadorOverlayHandler
{
    /// <summary>The Windows shell's change notification, which makes Explorer ask again for an icon.</summary>
    public static class Shell
    {
        public enum HChangeNotifyEventID
        {
            SHCNE_UPDATEITEM = 0x00002000,
        }

        [Flags]
        public enum HChangeNotifyFlags
        {
            SHCNF_PATHW = 0x0005,
        }

        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags, IntPtr dwItem1, IntPtr dwItem2);
    }
}
