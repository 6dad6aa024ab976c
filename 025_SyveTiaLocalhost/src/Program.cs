namespace SyveTia.Localhost
{
    using System;
    using System.Windows.Forms;

    /// <summary>Provides the main program entry point.</summary>
    class Program
    {
        const int DefaultPort = 9292;

        /// <summary>Prevents a default instance of the Program class from being created.</summary>
        Program()
        {
        }

        /// <summary>Executes as the main program entry point.</summary>
        static void Main(string[] args)
        {
            var port = DefaultPort;
            if (args.Length > 0)
            {
                // A non-numeric first argument falls back to the default port, because TryParse
                // sets port to 0 on failure.
                if (!int.TryParse(args[0], out port))
                {
                    port = DefaultPort;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var uri = new Uri(string.Format("http://localhost:{0}/", port));
            var form = new ServerUserInterface(uri);
            // When another copy is already running, this form is never shown. The arguments have
            // already been passed on to that copy.
            if (!InitialInstanceActivator.Activate(form))
            {
                Application.Run(form);
            }
            // Exit forces the process to end even if remoting channel threads are still alive.
            Environment.Exit(0);
        }
    }
}
