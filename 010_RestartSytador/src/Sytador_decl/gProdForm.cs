using System;
using System.IO;

namespace Sytador_decl
{
    /// <summary>
    /// The product form this install runs as: the Confidential form or plain Sytador. Each form
    /// keeps its files in its own folder under application data; the Confidential form's
    /// configuration is Confidential\Config\config.xml there (the overlay handler reads it).
    /// </summary>
    public static class gProdForm
    {
        /// <summary>True when the Confidential form's configuration is present for this user.</summary>
        public static bool IsPfConfid
        {
            get
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                return File.Exists(Path.Combine(appData, "Confidential", "Config", "config.xml"));
            }
        }
    }
}
