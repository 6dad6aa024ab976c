/*
 * Runs a console backend. It sets up exit signalling from console control events and from the
 * parent process ending, loads settings, starts four background loops, opens a named-pipe WCF
 * host, and then blocks until exit_process_flag is set. The loops use exit_process_flag as their
 * shared stop signal and read ItemsStore's collections. Settings saves, crash recovery and
 * shutdown serialise on service_implementation.mutex_operation_in_progress. On exit, Main waits up
 * to about ten seconds for loops still running, aborts the host, and closes the email, database
 * and log stores under that lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EmailParserBackend.Api;
using System.ServiceModel;
using EmailParserBackend.InternalServices;
using System.Web;
using EmailParserBackend.Model.Destinations;
using EmailParserBackend.Model.FileFormatHelpers;
using LogicNP.CryptoLicensing;
using EmailParserBackend.Model;
using System.Collections.Concurrent;
using SysExcel = System.Reflection.Missing;
using System.IO;
using System.Net.Mail;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Net.Http;
using EmailParserBackend.Model.Filters;
using EmailParserBackend.Model.Fields;
using EmailParserBackend.Model.Parsers;
using EmailParserBackend.Model.Sources;
using File = System.IO.File;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security.Principal;

namespace EmailParserBackend
{
  class Program
  {
    // kernel32.dll
    [DllImport("Kernel32", CallingConvention = CallingConvention.StdCall)]
    private static extern bool SetConsoleCtrlHandler(SetConsoleCtrlEventHandler handler, bool add);

    #region internal types
    enum CtrlType
    {
      CTRL_C_EVENT = 0,
      CTRL_BREAK_EVENT = 1,
      CTRL_CLOSE_EVENT = 2,
      CTRL_LOGOFF_EVENT = 5,
      CTRL_SHUTDOWN_EVENT = 6
    }

    private delegate bool SetConsoleCtrlEventHandler(CtrlType sig);
    #endregion

    /// <summary>
    /// Manual-reset, so once set it stays signaled and every waiter in every loop sees it; nothing
    /// here resets it.
    /// </summary>
    public static ManualResetEvent                                  exit_process_flag = new ManualResetEvent(false);
    /// <summary>
    /// Set elsewhere when settings change; the save loop resets it after each pass.
    /// </summary>
    public static ManualResetEvent                                  settings_not_saved_flag = new ManualResetEvent(false);  
    private static ConcurrentDictionary<AutoResetEvent, Source>     dictionary_email_source_events = new ConcurrentDictionary<AutoResetEvent, Source>();

    private static Api.Service          service_implementation;
    private static ServiceHost          service_host;
    private static SetConsoleCtrlEventHandler console_ctrl_handler;

    static int Main(string[] args)
    {
      try
      {

        MailBee.Global.LicenseKey = EncodedStrings.Get(259);

        // The delegate is kept in a static field; it must stay reachable for the life of the
        // process or the native callback can hit a collected delegate.
        console_ctrl_handler = new SetConsoleCtrlEventHandler(SignalHandler);
        // The return value is not checked; if registration fails, the other paths that set
        // exit_process_flag are the only ways out.
        bool result = SetConsoleCtrlHandler(console_ctrl_handler, true);

        try
        {
          //subscribe event on exiting process
          Process parentProcess = ParentProcessGetter.GetParentProcess();
          // Exited is raised only when EnableRaisingEvents is true. Any failure here is only
          // logged, so the process then does not follow its parent's exit.
          parentProcess.EnableRaisingEvents = true;
          parentProcess.Exited += new EventHandler(Parent_process_Exited);
        }
        catch (Exception ex)
        {
          OutputHandler.SendMessage(EncodedStrings.Get(338) + ex.Message, OutputHandler.MessageType.debug);
        }


        //load settings and fill internal structures
        try
        {
          // A failed load is logged and startup continues with whatever ItemsStore already holds.
          var loaded_settings = ItemsStore.LoadSettingsFromDefaultPath();
          OutputHandler.SendMessage(EncodedStrings.Get(451) + loaded_settings, OutputHandler.MessageType.debug);
        }
        catch (Exception ex)
        {
          OutputHandler.SendMessage(EncodedStrings.Get(528) + ex.Message, OutputHandler.MessageType.debug);
        }

        LastEmails.Initialize();

        service_implementation = new Api.Service();

        // The service and the static processors get the same event objects, so a Set from any of
        // them is seen by Main and by every loop.
        service_implementation.exit_process_flag = exit_process_flag;
        service_implementation.settings_not_saved_flag = settings_not_saved_flag;
        
        EmailProcessor.exit_process_flag = exit_process_flag;
        OAuthHandler.settings_not_saved_flag = settings_not_saved_flag;

        // Each loop starts at once on the thread pool; Main keeps the tasks only to poll their
        // status at shutdown.
        List<Task> list_of_global_tasks = new List<Task>();
        list_of_global_tasks.Add(BeginWaitForNewEmailInTheQueue());
        list_of_global_tasks.Add(BeginWaitForSaveSettingsFlag());
        list_of_global_tasks.Add(BeginCheckForNewEmails());
        list_of_global_tasks.Add(BeginCheckForTooHighMemoryUse());


        // The host opens after the loops have started, so incoming calls can find them already
        // running.
        service_host = CreateNamedPipeHost(service_implementation);

        //after starting the service waits for the exit key
        exit_process_flag.WaitOne();

        // A fixed two-second pause before polling the loops, on top of the poll below, which can
        // take up to ten seconds.
        Thread.Sleep(2000);

        OutputHandler.SendMessage(EncodedStrings.Get(631), OutputHandler.MessageType.debug);

        int waited_count = 0;
        // Polls once a second, at most 10 times. A loop still Running after that is left behind
        // and shutdown goes on.
        while (list_of_global_tasks.Any(t => t.Status == TaskStatus.Running) && waited_count < 10)
        {
          waited_count++;
          Thread.Sleep(1000);
        }

        OutputHandler.SendMessage(EncodedStrings.Get(803), OutputHandler.MessageType.debug);
        // Holding the operation lock makes shutdown wait for any current holder, such as a
        // settings save or a recovery step.
        lock (service_implementation.mutex_operation_in_progress)
        {
          try
          {
            // Abort drops open pipe sessions at once. Any failure is swallowed so that the finally
            // block still closes the stores.
            service_host.Abort();
          }
          catch
          { }
          finally
          {
            LastEmails.Close();
            ProcessedEmailsDB.CloseConnection();
            LogHandler.CloseLog();
          }
        }

        return 0;
      }
      catch (Exception ex)
      {
        // Any unhandled startup or shutdown failure is logged, given two seconds, and returned as
        // exit code -2.
        OutputHandler.SendMessage(EncodedStrings.Get(876) + ex.Message, OutputHandler.MessageType.debug);

        Thread.Sleep(2000);

        return -2;
      }
    }
    
    /// <summary>
    /// Runs when the parent process ends and only signals exit; Main does the teardown.
    /// </summary>
    private static void Parent_process_Exited(object sender, EventArgs e)
    {
      try
      {        
        OutputHandler.SendMessage(EncodedStrings.Get(911), OutputHandler.MessageType.debug);
        
        bool is_set = exit_process_flag.Set();
      }
      catch
      { }
    }

    /// <summary>
    /// Saves settings each time settings_not_saved_flag is set, until exit_process_flag is seen.
    /// WaitAny returns the lowest signaled index, so when both flags are set the save happens first
    /// and the exit is seen on the next pass.
    /// </summary>
    private static Task BeginWaitForSaveSettingsFlag()
    {
      return Task.Factory.StartNew(() =>
      {
        List<WaitHandle> list_of_wait_events = new List<WaitHandle>();
        list_of_wait_events.Add(settings_not_saved_flag);
        list_of_wait_events.Add(exit_process_flag);

        while (true)
        {
          try
          {
            int signaled_event = 0;
            signaled_event = WaitHandle.WaitAny(list_of_wait_events.ToArray());

            if (list_of_wait_events[signaled_event] == settings_not_saved_flag)
            {
              // Waiting two seconds first lets further changes made in that window be covered by
              // the same save.
              Thread.Sleep(2000);

              lock (service_implementation.mutex_operation_in_progress)
              {
                OutputHandler.SendMessage(EncodedStrings.Get(59572), OutputHandler.MessageType.debug);

                ItemsStore.SaveSettings();
              }
            }
            else if (list_of_wait_events[signaled_event] == exit_process_flag)
            {
              break;
            }
          }
          catch (Exception ex)
          {
            OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error);
          }
          finally
          {
            // Also runs on the exit pass and after a failed save, so a failed save is not retried
            // until the flag is set again.
            bool is_reset = settings_not_saved_flag.Reset();
          }
        }
      });
    }

    /// <summary>
    /// Called by the OS on its own thread. Returning true marks the event as handled; each listed
    /// kind only sets exit_process_flag, and any other value returns false so the next handler in
    /// the chain runs.
    /// </summary>
    private static bool SignalHandler(CtrlType signal)
    {
      switch (signal)
      {
        case CtrlType.CTRL_CLOSE_EVENT: 
        case CtrlType.CTRL_BREAK_EVENT:
        case CtrlType.CTRL_C_EVENT:
        case CtrlType.CTRL_LOGOFF_EVENT:
        case CtrlType.CTRL_SHUTDOWN_EVENT:
          OutputHandler.SendMessage(EncodedStrings.Get(1051) + signal.ToString(), OutputHandler.MessageType.debug);
          bool is_set = exit_process_flag.Set();
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// Drains a source's email queue whenever its event_new_emails_in_queue is signaled. The wait
    /// list is rebuilt each pass, so sources added to or removed from ItemsStore are picked up.
    /// After 3 seconds with no signal, it clears cached properties on all items instead.
    /// </summary>
    private static Task BeginWaitForNewEmailInTheQueue()
    {
      return Task.Factory.StartNew(() =>
      {
        List<WaitHandle> list_of_new_email_in_the_queue_events = new List<WaitHandle>();

        while (true)
        {
          try
          {
            list_of_new_email_in_the_queue_events.Clear();
            list_of_new_email_in_the_queue_events.AddRange(ItemsStore.sources.Select(es => es.event_new_emails_in_queue));
            // The exit flag goes last, so its index equals the number of sources.
            list_of_new_email_in_the_queue_events.Add(exit_process_flag);

            //this will be used to clear the cache exclusively     
            int signaled_event = WaitHandle.WaitAny(list_of_new_email_in_the_queue_events.ToArray(), 3000);
            if (signaled_event != WaitHandle.WaitTimeout)
            {
              if (list_of_new_email_in_the_queue_events[signaled_event] == exit_process_flag)
              {
                break; // process endding
              }
            
              
              DateTime start_processing_at = DateTime.Now;

              // Maps the signaled event back to its source through the same collection the wait
              // list was built from.
              Source es = ItemsStore.sources.FirstOrDefault(s => s.event_new_emails_in_queue == list_of_new_email_in_the_queue_events[signaled_event]);

              while( es.IsThereAnyEmailsInTheQueue())
              {
                try
                {
                  EmailProcessor.ProcessEmail(es, es.DequeueEmail());
                }
                catch (Exception ex)
                {
                  OutputHandler.SendMessage(EncodedStrings.Get(6886) + ex.Message, OutputHandler.MessageType.error);

                  // After a processing failure the rest of that source's queue is dropped rather
                  // than retried.
                  es.ClearQueue();
                }


                // Checked after every email, so shutdown does not wait for a long queue to finish;
                // returning ends the task.
                if( Program.exit_process_flag.WaitOne(0) )
                {
                  return;
                }
              }

              // Logs the elapsed milliseconds for the whole drain, not for each email.
              OutputHandler.SendMessage(EncodedStrings.Get(59728) + (DateTime.Now - start_processing_at).TotalMilliseconds.ToString() + EncodedStrings.Get(59773), OutputHandler.MessageType.debug);

            }
            else
            {

              //for now we don't need to clear the cache every time an email is processed
              ClearCacheFromAllItems();
            }
          }
          catch
          {
            // Any failure outside the per-email handler pauses three seconds before the wait list
            // is rebuilt.
            Thread.Sleep(3000);
          }
        }
      });
      
    }


    /// <summary>
    /// Calls ClearCachedProperties on every item in the five ItemsStore collections; it is called
    /// only from the idle branch of the queue loop.
    /// </summary>
    private static void ClearCacheFromAllItems()
    {
      foreach (var source_to_empty_cache in ItemsStore.sources)
        source_to_empty_cache.ClearCachedProperties();

      foreach (var filter_to_empty_cache in ItemsStore.filters)
        filter_to_empty_cache.ClearCachedProperties();

      foreach (var parser_to_empty_cache in ItemsStore.parsers)
        parser_to_empty_cache.ClearCachedProperties();


      foreach (var field_to_empty_cache in ItemsStore.fields)
        field_to_empty_cache.ClearCachedProperties();

      foreach (var action_to_empty_cache in ItemsStore.actions)
        action_to_empty_cache.ClearCachedProperties();
    }

    /// <summary>
    /// Runs an initial check on every source, then waits on each source's
    /// event_email_source_resetted. A signal rechecks that one source, a 10-second timeout rechecks
    /// all of them, and exit_process_flag ends the loop.
    /// </summary>
    private static Task BeginCheckForNewEmails()
    {
      return Task.Factory.StartNew(() =>
      {
        // check for not read emails is required 
        // (as the sources begin in active state)
        try
        {
          foreach (Source es in ItemsStore.sources)
            es.CheckForNewEmailsAndUpdateStatusIfRequired();
        }
        catch(Exception ex)
        {
          OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.debug);
        }

        List<WaitHandle> list_of_events_to_wait = new List<WaitHandle>();
        while (true)
        {
          try
          {
            list_of_events_to_wait.Clear();
            list_of_events_to_wait.AddRange(ItemsStore.sources.Select(es => es.event_email_source_resetted));
            list_of_events_to_wait.Add(exit_process_flag);

            // check for not read emails if it is required (and we haven't left the wait without any signaled event)
            int signaled_event = WaitHandle.WaitAny(list_of_events_to_wait.ToArray(), 10000);
            if (signaled_event == WaitHandle.WaitTimeout)
            {
              // run the check for new emails in all sources (as we don't know which one failed to retry)
              foreach (Source es in ItemsStore.sources)
                es.CheckForNewEmailsAndUpdateStatusIfRequired();
            }
            else
            {
              if (list_of_events_to_wait[signaled_event] == exit_process_flag)
              {
                break; // process endding
              }
              else
              {
                Source es = ItemsStore.sources.FirstOrDefault(s => s.event_email_source_resetted == list_of_events_to_wait[signaled_event]);

                // The source may have left ItemsStore after the wait list was built, hence the
                // null check.
                if (es != null)
                  es.CheckForNewEmailsAndUpdateStatusIfRequired();
              }
            }
          }
          catch (Exception ex)
          {
            OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.debug);
          }
        }
      });
    }

    /// <summary>
    /// Takes the working set at task start as a baseline and compares against it every 15 seconds.
    /// Above five times the baseline (for example, a 40 MB baseline and 210 MB now) it logs, waits
    /// five seconds and sets exit_process_flag. A result of true means this task caused the exit;
    /// false means the exit came from elsewhere.
    /// </summary>
    private static Task BeginCheckForTooHighMemoryUse()
    {
      return Task.Factory.StartNew(() =>
      {
        long memory_flag_value = (System.Diagnostics.Process.GetCurrentProcess().WorkingSet64);

        while (true)
        {
          try
          {
            // The timed wait serves as both the 15-second sleep and the exit check.
            if (exit_process_flag.WaitOne(15000))
              return false;

            long current_memory = (System.Diagnostics.Process.GetCurrentProcess().WorkingSet64);
            if (current_memory > (memory_flag_value * 5))
            {
              OutputHandler.SendMessage(EncodedStrings.Get(59780) + current_memory.ToString() + EncodedStrings.Get(59827), OutputHandler.MessageType.debug);

              Thread.Sleep(5000);

              //notify the service to exit now                                            
              bool is_set = exit_process_flag.Set();

              return true;
            }
          }
          catch
          { }
        }
      });

    }

    /// <summary>
    /// Reads a list of (id, lawdt) pairs from an XML file and deletes the file. After 15 seconds,
    /// it calls EnqueueEmailsSince with lawdt on each source whose id matches. A missing or
    /// unreadable file only gets logged and ends the task.
    /// </summary>
    private static Task BeginRecoverFromMemoryCrash(string crash_file_path)
    {
      return Task.Factory.StartNew(() =>
        {
          try
          {
            List<(int id, string lawdt)> last_wave_to_do = null;

            //try to load the recovery file
            try
            {
              using (FileStream fs = new FileStream(crash_file_path, FileMode.Open))
              {
                using (XmlReader rd = XmlReader.Create(fs))
                {
                  XmlSerializer deserializer = new XmlSerializer(typeof(List<(int, string)>));
                  last_wave_to_do = deserializer.Deserialize(rd) as List<(int, string)>;
                }
              }

              // Deleted only after a successful read, so a failed read leaves the file in place.
              File.Delete(crash_file_path);
            }
            catch (Exception ex)
            {
              OutputHandler.SendMessage(EncodedStrings.Get(59850) + crash_file_path, OutputHandler.MessageType.debug);
              OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.debug);

              return;
            }

            //wait just a few seconds before starting to resend emails in the queue
            Thread.Sleep(15000);

            foreach (var es_data in last_wave_to_do)
            {
              // The lock is taken per entry, so other operations can run between sources.
              lock (service_implementation.mutex_operation_in_progress)
              {
                try
                {
                  var source_to_update = ItemsStore.sources.FirstOrDefault(e => e.id == es_data.id);
                  if (source_to_update == null)
                    continue;

                  OutputHandler.SendMessage(EncodedStrings.Get(59909) + source_to_update.name, OutputHandler.MessageType.debug);

                  //add to the queue in order to be processed
                  source_to_update.EnqueueEmailsSince(es_data.lawdt);
                }
                catch
                { }

              }
            }
          }
          catch
          { }
        });
      
    }

    /// <summary>
    /// Builds a WCF host over named pipes with no security, 15-second timeouts and quotas for
    /// messages up to 50 MB. It adds the service endpoint and a metadata endpoint, then opens the
    /// host. A parent process whose name matches the table entry gets a fixed service address; any
    /// other parent gets an address that includes this process's id.
    /// </summary>
    private static ServiceHost CreateNamedPipeHost(Api.Service service_implementation)
    {
      ServiceHost host = new ServiceHost(service_implementation);

      NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);
      binding.OpenTimeout = new TimeSpan(0, 0, 15);
      binding.CloseTimeout = new TimeSpan(0, 0, 15);
      binding.SendTimeout = new TimeSpan(0, 0, 15);
      binding.ReceiveTimeout = new TimeSpan(0, 0, 15);
      binding.ReaderQuotas.MaxDepth = 32;
      binding.ReaderQuotas.MaxArrayLength = 1048576; //just to allow 1048576 changed from 16Kb to 1Mb of email data
      binding.ReaderQuotas.MaxStringContentLength = 52428800; //just to allow 52428800 changed from 8Kb to 50Mb of email data

      // support up to 50Mb message size
      binding.MaxReceivedMessageSize = 52428800L;

      // Holds this process's id, not a user id, so each instance gets its own pipe address.
      string current_user_id = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

      if (InternalServices.ParentProcessGetter.GetParentProcess().ProcessName.Equals(EncodedStrings.Get(1082), StringComparison.InvariantCultureIgnoreCase))
      {
        var ep1 = host.AddServiceEndpoint(typeof(EmailParserBackend.Api.Service), binding, EncodedStrings.Get(1119));
      }
      else
      {
        var ep1 = host.AddServiceEndpoint(typeof(EmailParserBackend.Api.Service), binding, EncodedStrings.Get(1212) + current_user_id);
      }

      //generate metadata for the service - for testing and for other platforms
      ServiceMetadataBehavior smb = new ServiceMetadataBehavior();
      smb.MetadataExporter.PolicyVersion = PolicyVersion.Policy15;
      host.Description.Behaviors.Add(smb);

      string server_address = null;
      // Under the SYSTEM account the metadata endpoint uses a fixed address; otherwise it uses the
      // process-id address plus a suffix from the table.
      if (WindowsIdentity.GetCurrent().IsSystem)
      {
        server_address = EncodedStrings.Get(1306);
      }
      else
      {
        server_address = EncodedStrings.Get(1212) + current_user_id + EncodedStrings.Get(1297);
      }

      var mex_endpoint = host.AddServiceEndpoint(EncodedStrings.Get(1407), MetadataExchangeBindings.CreateMexNamedPipeBinding(), server_address);

      // If opening fails, the exception propagates to Main's outer catch and the process returns
      // -2.
      host.Open();

      return host;
    }

  }
}
