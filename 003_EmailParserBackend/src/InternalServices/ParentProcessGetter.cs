using EmailParserBackend.Model;

using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace EmailParserBackend.InternalServices
{
    public static class ParentProcessGetter
    {
        /// <summary>
        /// Finds the performance counter instance name (name, name#1, ...) whose "ID Process"
        /// equals pid. If none matches, it returns the last name it tried, or null when there are
        /// no processes.
        /// </summary>
        private static string _GetProcessInstanceName(int pid)
        {
            string processName = Process.GetProcessById(pid).ProcessName;

            // Get all instances of assembly which match the specified process name. 
            Process[] processes = Process.GetProcessesByName(processName);
            string instance_name = null;
            for (int i = 0; i < processes.Length; i++)
            {
                // The instance numbering is assumed to follow the order of GetProcessesByName, but
                // this order is not guaranteed, which is why each candidate's id is checked.
                instance_name = (i == 0) ? processName : processName + "#" + i;

                // Retrieve an object that can be used to monitor the performance
                // of an instance of the Process performance object. 
                PerformanceCounter counter = new PerformanceCounter("Process", "ID Process", instance_name);

                // Check if the process ID of this instance equals the ID of the current process
                if (((int)counter.NextValue()) == pid)
                {
                    return instance_name;
                }
            }
            return instance_name;
        }
        private static Process _GetParentProcess(string instanceName)
        {
            PerformanceCounter parentCounter = new PerformanceCounter("Process", "Creating Process ID", instanceName);
            // Throws if the parent process has already exited, because its id is no longer valid.
            return Process.GetProcessById((int)parentCounter.NextValue());
        }

        public static Process GetParentProcess()
        {
            return _GetParentProcess(_GetProcessInstanceName(Process.GetCurrentProcess().Id));
        }
    }

}
