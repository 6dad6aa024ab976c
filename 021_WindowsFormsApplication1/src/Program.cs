/*
 * Starts the application with frmMain2 as its main window.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain2());
        }
    }
}
