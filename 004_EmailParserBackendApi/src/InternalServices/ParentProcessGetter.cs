/*
 * Finds the parent of the current process on Windows through the "Process" performance counters,
 * which identify processes by instance name rather than id. GetParentProcess first maps its own id
 * to that instance name, then reads that instance's "Creating Process ID" counter and opens the
 * process with that id.
 */
using System.Diagnostics;

namespace EmailParserBackendApi.InternalServices
{
    public static class ParentProcessGetter
    {
        static string FindIndexedProcessName(int pid)
        {
            var processName = Process.GetProcessById(pid).ProcessName;
            var processesByName = Process.GetProcessesByName(processName);
            string processIndexdName = null;

            // Processes with the same name appear as name, name#1, name#2 and so on, and each is
            // tried until its ID Process counter equals pid; if none matches, the last name tried
            // is returned, or null when no process has that name.
            for (int index = 0; index < processesByName.Length; index++)
            {
                processIndexdName = index == 0 ? processName: processName + "#" + index;
                var processId = new PerformanceCounter("Process", "ID Process", processIndexdName);
                if ((int)processId.NextValue() == pid)
                {
                    return processIndexdName;
                }
            }

            return processIndexdName;
        }

        static Process FindPidFromIndexedProcessName(string indexedProcessName)
        {
            var parentId = new PerformanceCounter("Process", "Creating Process ID", indexedProcessName);
            // The counter value is a float and is cast to int to give the id for GetProcessById.
            return Process.GetProcessById((int)parentId.NextValue());
        }

        public static Process GetParentProcess()
        {
            return FindPidFromIndexedProcessName(FindIndexedProcessName(Process.GetCurrentProcess().Id));
        }
    }
}
