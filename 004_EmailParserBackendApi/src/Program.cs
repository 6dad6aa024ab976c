using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using MailBee;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;

namespace EmailParserBackendApi
{
    class Program
    {
        #region Service and named pipe variables
        static Service service_implementation;
        private static ServiceHost service_host;
        /// <summary>
        /// Manual-reset, so once set it stays set and every waiting task and loop sees it, not just
        /// the first waiter.
        /// </summary>
        public static ManualResetEvent exit_process_flag = new ManualResetEvent(false);
        #endregion

        /// <summary>
        /// Set by the service or OAuthHandler to request a save; only the settings task resets it.
        /// </summary>
        public static ManualResetEvent settings_not_saved_flag = new ManualResetEvent(false);

        [System.Runtime.InteropServices.DllImport("Kernel32")]
        private static extern bool SetConsoleCtrlHandler(SetConsoleCtrlEventHandler handler, bool add);
        private delegate bool SetConsoleCtrlEventHandler(CtrlType sig);
        private static readonly SetConsoleCtrlEventHandler console_ctrl_handler = new SetConsoleCtrlEventHandler(SignalHandler);

        private static System.Collections.Concurrent.ConcurrentDictionary<AutoResetEvent, Model.Sources.Source> dictionary_email_source_events = new System.Collections.Concurrent.ConcurrentDictionary<AutoResetEvent, Model.Sources.Source>();

        /// <summary>
        /// Values match the Windows console control event codes passed to the handler registered
        /// with SetConsoleCtrlHandler.
        /// </summary>
        private enum CtrlType
        {
            CTRL_C_EVENT = 0,
            CTRL_BREAK_EVENT = 1,
            CTRL_CLOSE_EVENT = 2,
            CTRL_LOGOFF_EVENT = 5,
            CTRL_SHUTDOWN_EVENT = 6
        }

        /// <summary>
        /// Returns 0 after a normal shutdown and -2 if startup or the wait fails.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                MailBee.Global.LicenseKey = Helpers.unlock_key;
                // Handle Ctrl-C and other signals
                try
                {
                    _ = SetConsoleCtrlHandler(console_ctrl_handler, true);
                }
                catch (Exception ex)
                {
                    // Kernel32 exists on Windows only; elsewhere the process goes on without the
                    // handler, as it does when the parent process can't be found.
                    _ = OutputHandler.SendMessage("Error when setting the console handler: " + ex.Message, OutputHandler.MessageType.debug);
                }

                // Set exit flag when parent process exits
                try
                {
                    // Any failure here is only logged, and the process then relies on console
                    // signals, the service or the memory check to set the exit flag.
                    Process parent_process = ParentProcessGetter.GetParentProcess();
                    parent_process.EnableRaisingEvents = true;
                    parent_process.Exited += Parent_process_Exited;
                }
                catch (Exception ex)
                {
                    _ = OutputHandler.SendMessage("Error when getting parent process: " + ex.Message, OutputHandler.MessageType.debug);
                }

                // Try to read last saved settings
                try
                {
                    string settings_loaded = ItemsStore.LoadSettingsFromDefaultPath();
                    _ = OutputHandler.SendMessage("Loaded settings from: " + settings_loaded, OutputHandler.MessageType.debug);
                }
                catch (Exception ex)
                {
                    _ = OutputHandler.SendMessage("Error loading settings from default path: " + ex.Message, OutputHandler.MessageType.debug);
                }

                // Init the last emails log
                LastEmails.Initialize();

                // Create and open service host
                service_implementation = new Service
                {
                    exit_process_flag = exit_process_flag,
                    settings_not_saved_flag = settings_not_saved_flag
                };
                // All components share these two events, so a set from any of them reaches every
                // waiter.
                EmailProcessor.exit_process_flag = exit_process_flag;
                OAuthHandler.settings_not_saved_flag = settings_not_saved_flag;
                var tasks_to_wait_for_exit_flag = new List<Task>();
                tasks_to_wait_for_exit_flag.Add(BeginWaitForNewEmailInTheQueue());
                tasks_to_wait_for_exit_flag.Add(BeginWaitForSaveSettingsFlag());
                tasks_to_wait_for_exit_flag.Add(BeginCheckForNewEmails());
                tasks_to_wait_for_exit_flag.Add(BeginCheckForTooHighMemoryUse());
                // The pipe host is opened after the background tasks have started, so requests
                // never arrive before the queue, check and save loops are running.
                // Mono's WCF has no server side for named pipes, so the endpoint may come from the
                // config file instead.
                service_host = CreateHostFromConfig(service_implementation) ?? CreateNamedPipeHost(service_implementation);

                // Wait until shutdown flag
                exit_process_flag.WaitOne();
                // Gives the loops time to observe the exit flag before their status is polled.
                Thread.Sleep(2000);
                _ = OutputHandler.SendMessage("Exit process flag has been set. Waiting for tasks to finish...", OutputHandler.MessageType.debug);
                // Polls for at most 10 more seconds; a task still running after that does not hold
                // up the exit.
                for (int i = 0; i < 10 && tasks_to_wait_for_exit_flag.Any(t => t.Status == TaskStatus.Running); i++)
                {
                    Thread.Sleep(1000);
                }
                _ = OutputHandler.SendMessage("Tasks done. Exiting...", OutputHandler.MessageType.debug);

                // Wait some time so that EmailProcessor.ProcessEmail() has chance to finish if it was in the middle of things
                lock (service_implementation.mutex_operation_in_progress)
                {
                    // Close service host
                    try
                    {
                        // Abort does not wait for open client channels to close, and any error is
                        // ignored so the finally block still runs.
                        service_host.Abort();
                    }
                    catch { }
                    finally
                    {
                        LastEmails.Close();
                        ProcessedEmailsDB.CloseConnection();
                        LogHandler.CloseLog();
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                _ = OutputHandler.SendMessage("Error on run: " + ex.Message, OutputHandler.MessageType.debug);
                // Gives the error message time to be delivered before the process ends.
                Thread.Sleep(2000);
                return -2;
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread; exceptions are swallowed so they never escape the event
        /// callback.
        /// </summary>
        private static void Parent_process_Exited(object sender, EventArgs e)
        {
            try
            {
                _ = OutputHandler.SendMessage("Parent process has exited", OutputHandler.MessageType.debug);
                exit_process_flag.Set();
            }
            catch { }
        }

        /// <summary>
        /// This task is done:
        /// 1. when settings_not_saved_flag has been set: the task will save the settings and reset the flag.
        /// 2. when exit_process_flag has been set: the task will exit.
        /// </summary>
        /// <returns></returns>
        private static Task BeginWaitForSaveSettingsFlag()
        {
            return Task.Factory.StartNew(() =>
            {
                // Wait for save settings flag: Save settings
                List<WaitHandle> list_of_events_to_wait = new List<WaitHandle>();
                // The settings flag comes before the exit flag because WaitAny returns the lowest
                // signaled index. If both are set, settings are saved first and the exit flag is
                // seen on the next pass.
                list_of_events_to_wait.Add(settings_not_saved_flag);
                list_of_events_to_wait.Add(exit_process_flag);

                while (true)
                    try
                    {
                        int signaled_event = WaitHandle.WaitAny(list_of_events_to_wait.ToArray());

                        //Save settings event
                        if (list_of_events_to_wait[signaled_event] == settings_not_saved_flag)
                        {
                            // Wait 2 seconds to avoid multiple writings on the disk
                            Thread.Sleep(2000);

                            // Save settings
                            lock (service_implementation.mutex_operation_in_progress)
                            {
                                _ = OutputHandler.SendMessage("Saving settings...", OutputHandler.MessageType.debug);
                                ItemsStore.SaveSettings();
                            }
                        }

                        // Exit process
                        if (list_of_events_to_wait[signaled_event] == exit_process_flag)
                            break;
                    }
                    catch (Exception ex)
                    {
                        _ = OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error);
                    }
                    finally
                    {
                        // Runs on every path, including a failed save and the exit break, so a
                        // failed save is not retried until the flag is set again.
                        _ = settings_not_saved_flag.Reset();
                    }
            });
        }

        /// <summary>
        /// Procedure for catching console events (e.g. when 'X' was selected to close the window)
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        private static bool SignalHandler(CtrlType signal)
        {
            switch (signal)
            {
                case CtrlType.CTRL_BREAK_EVENT:
                case CtrlType.CTRL_C_EVENT:
                case CtrlType.CTRL_LOGOFF_EVENT:
                case CtrlType.CTRL_SHUTDOWN_EVENT:
                case CtrlType.CTRL_CLOSE_EVENT:
                    _ = OutputHandler.SendMessage("Process has been closed with event signal type: " + signal.ToString(), OutputHandler.MessageType.debug);
                    _ = exit_process_flag.Set();
                    // Returning true marks the signal as handled, so the default handler does not
                    // end the process at once and Main can run its shutdown steps.
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// This task waits for events (recieption of an email in the queue) on the sources and process the emails
        /// in the queue when the events are raised.
        /// When exit_process_flag is set the task will be finished.
        /// </summary>
        /// <returns></returns>
        private static Task BeginWaitForNewEmailInTheQueue()
        {
            // Wait for events: 
            // - New email recieved
            // - Manual recheck requested
            return Task.Factory.StartNew(() =>
            {
                List<WaitHandle> list_of_new_email_in_the_queue_events = new List<WaitHandle>();

                while (true)
                    try
                    {
                        list_of_new_email_in_the_queue_events.Clear();
                        // Rebuilt on every pass because sources can be added or replaced. WaitAny
                        // accepts at most 64 handles, and an exception here lands in the catch
                        // below.
                        list_of_new_email_in_the_queue_events.AddRange(ItemsStore.sources.Select(es => (WaitHandle)es.event_new_emails_in_queue));
                        list_of_new_email_in_the_queue_events.Add(exit_process_flag);
                        // A 3-second timeout means item caches are cleared about every 3 seconds
                        // while no email arrives.
                        int signaled_event = WaitHandle.WaitAny(list_of_new_email_in_the_queue_events.ToArray(), 3000);

                        //  New email processor or timeout (to check for issues with other sources, see below):
                        if (signaled_event != WaitHandle.WaitTimeout)
                        {
                            //Exit process event
                            if (list_of_new_email_in_the_queue_events[signaled_event] == exit_process_flag)
                                break;

                            // Comment: Waiting for mutex is done inside EmailProcessor.ProcessEmail in order to not lock forever in this WaitHandle.WaitAny()
                            DateTime start = DateTime.Now;
                            // Matched by handle identity. If the source was replaced after the
                            // list was built, source is null and the outer catch waits 3 seconds.
                            var source = ItemsStore.sources.FirstOrDefault(es => es.event_new_emails_in_queue == list_of_new_email_in_the_queue_events[signaled_event]);
                            while (source.IsThereAnyEmailsInTheQueue())
                            {
                                try
                                {
                                    EmailProcessor.ProcessEmail(source, source.DequeueEmail());
                                }
                                catch (Exception ex)
                                {
                                    _ = OutputHandler.SendMessage("Error adding msg to queue or running service: " + ex.Message, OutputHandler.MessageType.error);
                                    // Discards the rest of this source's queue, so one failing
                                    // email also drops the emails queued after it.
                                    source.ClearQueue();
                                }

                                // Checked after each email, so shutdown waits for at most one
                                // email in progress.
                                if (exit_process_flag.WaitOne(0))
                                    return;
                            }

                            _ = OutputHandler.SendMessage("Waiting for new email took " + (DateTime.Now - start).TotalMilliseconds + "ms. Queue is now empty.", OutputHandler.MessageType.debug);
                        }
                        //  Timeout:
                        else
                            ClearCacheFromAllItems();
                    }
                    catch
                    {
                        // In case any event is not there any more (IRunTimeWatcher.event_file_has_been_modified, for example) wait some 
                        // time so that the loop catches this issue once per 3 seconds. If the source has been modified properly, the
                        // event will have been updated accordingly and the service won't have any other issue.
                        Thread.Sleep(3000);
                    }
            });
        }

        private static void ClearCacheFromAllItems()
        {
            // Clear cached properties so that IRunTimeWatcher.event_file_has_been_modified can
            // be checked against each file (== match event type), making the code faster
            foreach (var item in ItemsStore.sources)
                item.ClearCachedProperties();

            foreach (var item in ItemsStore.filters)
                item.ClearCachedProperties();

            foreach (var item in ItemsStore.parsers)
                item.ClearCachedProperties();

            foreach (var item in ItemsStore.fields)
                item.ClearCachedProperties();

            foreach (var item in ItemsStore.actions)
                item.ClearCachedProperties();
        }

        /// <summary>
        /// Checks every source once at start, then all sources every 10 seconds, or only the one
        /// whose reset event fired.
        /// </summary>
        private static Task BeginCheckForNewEmails()
        {
            return Task.Factory.StartNew(() =>
            {
                List<WaitHandle> list_of_events_to_wait = new List<WaitHandle>();
                try
                {
                    foreach (var es in ItemsStore.sources)
                        es.CheckForNewEmailsAndUpdateStatusIfRequired();
                }
                catch (Exception ex)
                {
                    _ = OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.debug);
                }

                while (true)
                    try
                    {
                        list_of_events_to_wait.Clear();
                        list_of_events_to_wait.AddRange(ItemsStore.sources.Select(es => (WaitHandle)es.event_email_source_resetted));
                        list_of_events_to_wait.Add(exit_process_flag);
                        int signaled_event = WaitHandle.WaitAny(list_of_events_to_wait.ToArray(), 10000);

                        //  Timeout:
                        if (signaled_event == WaitHandle.WaitTimeout)
                        {
                            foreach (var es in ItemsStore.sources)
                                es.CheckForNewEmailsAndUpdateStatusIfRequired();
                        }
                        else
                        {
                            //Exit process event
                            if (list_of_events_to_wait[signaled_event] == exit_process_flag)
                                break;

                            // Null when the source was removed after the handle list was built;
                            // that signal is then ignored.
                            var source = ItemsStore.sources.FirstOrDefault(es => es.event_email_source_resetted == list_of_events_to_wait[signaled_event]);
                            if (source != null)
                                source.CheckForNewEmailsAndUpdateStatusIfRequired();
                        }
                    }
                    catch (Exception ex)
                    {
                        _ = OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.debug);
                    }
            });
        }


        private static Task BeginCheckForTooHighMemoryUse()
        {
            return Task.Factory.StartNew(() =>
            {
                // The baseline is taken when this task starts, so the limit is relative. For
                // example, 40 MB at start means an exit once the working set exceeds 200 MB.
                long starting_working_set = Process.GetCurrentProcess().WorkingSet64;
                while (true)
                    try
                    {
                        // Samples every 15 seconds. Returns false on a normal exit and true when
                        // the memory limit caused it.
                        if (exit_process_flag.WaitOne(15 * 1000))
                            return false;

                        long curr_working_set = Process.GetCurrentProcess().WorkingSet64;
                        if (curr_working_set > starting_working_set * 5)
                        {
                            _ = OutputHandler.SendMessage("Working set is too high (> 5x). CURRENT: " + curr_working_set.ToString() + ". Closing process.", OutputHandler.MessageType.debug);
                            // Leaves time for the message to be delivered before the shutdown
                            // begins.
                            Thread.Sleep(5 * 1000);
                            _ = exit_process_flag.Set();
                            return true;
                        }
                    }
                    catch { }
            });
        }


        /// <summary>
        /// The host with the endpoints of the program's config file (system.serviceModel/services),
        /// opened; null when the config sets none.
        /// </summary>
        private static ServiceHost CreateHostFromConfig(Service service_implementation)
        {
            ServiceHost servicehost = new ServiceHost(service_implementation);
            if (servicehost.Description.Endpoints.Count == 0)
                return null;
            // Mono's Open leaves an ambient transaction on the thread that calls it, which would
            // stop that thread from opening database connections later; so a thread of its own
            // opens the host.
            Exception open_error = null;
            var opening_thread = new Thread(() => { try { servicehost.Open(); } catch (Exception ex) { open_error = ex; } });
            opening_thread.Start();
            opening_thread.Join();
            if (open_error != null)
                throw open_error;
            return servicehost;
        }

        /// <summary>
        /// Passing an instance makes the host serve that single object, which WCF only accepts if
        /// the service type uses InstanceContextMode.Single.
        /// </summary>
        private static ServiceHost CreateNamedPipeHost(Service service_implementation)
        {
            // Create service host
            ServiceHost servicehost = new ServiceHost(service_implementation);

            // Create a custom binding
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                OpenTimeout = new TimeSpan(0, 0, 15),
                CloseTimeout = new TimeSpan(0, 0, 15),
                SendTimeout = new TimeSpan(0, 0, 15),
                ReceiveTimeout = new TimeSpan(0, 0, 15)
            };
            // 1048576 is 1 MB per array, and 52428800 is 50 MB (50 × 1024 × 1024) for both strings
            // and whole messages.
            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxArrayLength = 1048576;
            binding.ReaderQuotas.MaxStringContentLength = 52428800;
            binding.MaxReceivedMessageSize = 52428800;

            // Create service endpoints
            string parent_process_pid = Process.GetCurrentProcess().Id.ToString();
            // Under eParser the fixed pipe path is used. Otherwise this process's own id is
            // appended, so separate instances get distinct pipes.
            if (ParentProcessGetter.GetParentProcess().ProcessName.Equals("eParser", StringComparison.InvariantCultureIgnoreCase))
                _ = servicehost.AddServiceEndpoint(typeof(Api.Service), binding, Api.Helpers.PIPE_PATH);
            else
                _ = servicehost.AddServiceEndpoint(typeof(Api.Service), binding, Api.Helpers.PIPE_PATH + parent_process_pid);

            // Add mex behavior (to publish metadata)
            ServiceMetadataBehavior metadataBehavior = new ServiceMetadataBehavior();
            metadataBehavior.MetadataExporter.PolicyVersion = PolicyVersion.Policy15;
            servicehost.Description.Behaviors.Add(metadataBehavior);

            string pipe_mex;
            // Follows the same rule as the service endpoint, so the metadata pipe sits beside the
            // matching service pipe.
            if (ParentProcessGetter.GetParentProcess().ProcessName.Equals("eParser", StringComparison.InvariantCultureIgnoreCase))
                pipe_mex = Api.Helpers.PIPE_MEX_PATH;
            else
                pipe_mex = Api.Helpers.PIPE_PATH + parent_process_pid + Api.Helpers.PIPE_MEX_SUFFIX;

            _ = servicehost.AddServiceEndpoint(
                                ServiceMetadataBehavior.MexContractName,
                                MetadataExchangeBindings.CreateMexNamedPipeBinding(),
                                pipe_mex);

            // Open throws if the pipe address is already in use; Main's catch then returns -2.
            servicehost.Open();
            return servicehost;
        }
    }
}
