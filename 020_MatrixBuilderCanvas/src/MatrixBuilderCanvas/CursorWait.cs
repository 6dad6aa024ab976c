/*
 * Shows the wait cursor, or the app-starting cursor, while an instance lives and can also turn on
 * the application-wide wait cursor; Dispose restores the default cursor and clears that flag.
 */
using System;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    public class CursorWait : IDisposable
    {
        public CursorWait(bool appStarting = false, bool applicationCursor = false)
        {
            // Wait
            Cursor.Current = appStarting ? Cursors.AppStarting : Cursors.WaitCursor;
            if (applicationCursor)
            {
                Application.UseWaitCursor = true; 
            
            }
            

        }

        public void Dispose()
        {
            Cursor.Current = Cursors.Default;
            Application.UseWaitCursor = false;
        }
    }
}
