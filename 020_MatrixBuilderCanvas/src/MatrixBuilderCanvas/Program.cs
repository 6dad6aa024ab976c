using System;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain(args));
        }
    }
}
