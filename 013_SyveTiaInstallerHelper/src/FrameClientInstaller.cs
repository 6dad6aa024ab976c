/*
 * Passes a client list file to FrameUtils to install or uninstall the clients it names. It does
 * this only when the file exists, and it swallows every exception so an installer step never fails
 * here.
 */
using System.IO;
using SyveTia.Tools.FrameMaker;

namespace SyveTia.InstallerHelper
{
    public class FrameClientInstaller
    {
        //constructors
        public FrameClientInstaller() {}

        //public methods
        public static void InstallClients(string clientListFile)
        {
            try {
                if (File.Exists(clientListFile)) FrameUtils.InstallClients(clientListFile);
            }
            catch
            { }
        }

        public static void UninstallClients(string clientListFile)
        {
            try {
                if(File.Exists(clientListFile)) FrameUtils.UninstallClients(clientListFile);
            }
            catch
            { }
        }
    }
}
