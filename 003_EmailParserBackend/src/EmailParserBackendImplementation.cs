/*
 * Serves the backend's remote operations from one shared WCF service object. It edits the
 * in-memory configuration held in State, queues runs and tests, streams settings files, stored
 * emails and attachments in chunks, and drives a Google OAuth sign-in. Configuration edits take
 * mutex_operation_in_progress, change the State lists, and then set settings_not_saved_flag. Run
 * and test requests write machine_parameters and set machine_start_flag for whatever waits on that
 * event, and GetOutput reports that flag and drains OutputHandler's queue. Settings load and save
 * run as background tasks whose progress sits behind ep_settings_operation_progress_lock, while
 * OAuth tokens arrive from a loopback HttpListener and wait for RetrieveLastGoogleOAuthAccessToken
 * to collect them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using LogicNP.CryptoLicensing;
using MailBee.EmailServices;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Pop3Mail;
using Newtonsoft.Json;
using Ionic.Zip;
using EmailParserBackend.Actions;
using EmailParserBackend.EmailParsers;
using EmailParserBackend.EmailSources;
using EmailParserBackend.EmailSources.GoogleDriveStuff;
using MailBee.Diagnostics;
using EmailParserBackend.Licensing;
using Google.Apis.Gmail.v1;

namespace EmailParserBackend
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF route every client call to this one instance, so all
    /// fields below are shared between concurrent requests. That sharing is why the locks are
    /// needed.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class EmailParserBackendImplementation : EmailParserBackendContract
    {
        /// <summary>
        /// Raises Autorun_timer_Elapsed on a thread-pool thread. Its interval has a floor of 5
        /// seconds, both in the constructor and in SetAutoRun.
        /// </summary>
        public System.Timers.Timer autorun_timer;

        // Indicates if the loop 'main engine' thread should start testing or processing an email source, or
        // testing actions, or email filters, or email parsers.
        public ManualResetEvent machine_start_flag = new System.Threading.ManualResetEvent(false);

        // Indicates if the engine should finish
        public ManualResetEvent exit_process_flag = new System.Threading.ManualResetEvent(false);

        // Indicates if the engine needs to save .epsettings file bec the configuration has been modified
        public ManualResetEvent settings_not_saved_flag = new System.Threading.ManualResetEvent(false);

        // Protects 'machine_start_flag' and 'machine_parameters'
        public Object mutex_operation_in_progress = new Object();

        // Parameters for testing modules
        public RunParameters machine_parameters = new RunParameters();

        // Temporal .epsettings file before loading it
        private string epsettings_tmp_file_path_outgoing = "";
        
        // Temporal .epsettings file after downloading it
        private string epsettings_tmp_file_path_incoming = "";

        // Protects 'ep_settings_operation_in_progress_percent_completed' and 'is_ep_settings_operation_in_progress' and 'ep_settings_operation_in_progress_text'
        private Object ep_settings_operation_progress_lock = new Object();
        
        /// <summary>
        /// Written by ReportEPSettingsOperationCallback during an operation. Forced to 100 in the
        /// finally blocks of the load and save tasks, so reaching 100 does not mean the operation
        /// succeeded.
        /// </summary>
        int ep_settings_operation_in_progress_percent_completed = 0; // This variable is protected by 'ep_settings_operation_progress_lock'
        /// <summary>
        /// Set to true when LoadEPSettingsFile or SaveToEPSettingsFile accepts work, and cleared
        /// when that task ends or when the last upload chunk arrives. While it is true, a second
        /// load or save is refused.
        /// </summary>
        bool is_ep_settings_operation_in_progress = false; // This variable is protected by 'ep_settings_operation_progress_lock'
        /// <summary>
        /// Latest status text reported by the settings load or save code. It is replaced on every
        /// callback and is never reset when a new operation starts.
        /// </summary>
        String ep_settings_operation_in_progress_text = (new LocalizableString(16)).Text; // This variable is protected by 'ep_settings_operation_progress_lock'
        
        /// <summary>
        /// Stays null until the first load or save task runs. Each task then assigns a fresh source
        /// here, and CancelEPSettingsOperation cancels whichever source is current.
        /// </summary>
        System.Threading.CancellationTokenSource ep_settings_operation_cancellation_token_source = null;


        // Oauth 2.0 for Gmail API stuff. Client id/secret registered at Google Cloud Platform
        const string email_parser_client_id = "YOUR_GOOGLE_CLIENT_ID";
        const string email_parser_client_secret = "YOUR_GOOGLE_CLIENT_SECRET";
        /// <summary>
        /// Used as the first format argument when StartGoogleOAuth builds the authorization URL
        /// that the browser opens.
        /// </summary>
        const string authorizationEndpoint = "https://accounts.google.com/o/oauth2/v2/auth";
        /// <summary>
        /// Target of the token request built in performCodeExchange, which swaps the authorization
        /// code for tokens.
        /// </summary>
        const string tokenEndpoint = "https://www.googleapis.com/oauth2/v4/token";

        /// <summary>
        /// Runs the blocking loopback listener so that StartGoogleOAuth can return the
        /// authorization URL at once. StartGoogleOAuth replaces it when a previous listen is still
        /// busy.
        /// </summary>
        System.ComponentModel.BackgroundWorker background_worker_oauth_http_listener = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// The listener most recently started by the worker. It is kept so that a later
        /// StartGoogleOAuth can stop it and end a wait that was left behind.
        /// </summary>
        HttpListener oauth_http_listener = null;
        /// <summary>
        /// Replaced by performCodeExchange when tokens arrive, then read and reset by
        /// RetrieveLastGoogleOAuthAccessToken. Two empty strings mean no tokens are waiting.
        /// </summary>
        Tuple<string, string> oauth_tokens = new Tuple<string, string>("", ""); // 0: Access token; 1: Refresh token.
        /// <summary>
        /// Packs the three per-login values into the single argument that
        /// BackgroundWorker.RunWorkerAsync accepts.
        /// </summary>
        class OAuthHttpListenerParameters
        {
            /// <summary>
            /// Loopback URL with a random port. It is registered as the HttpListener prefix and
            /// sent in both the authorization request and the token request, which need the same
            /// value.
            /// </summary>
            public string redirect_uri;
            /// <summary>
            /// Random PKCE secret. Only its SHA-256 challenge goes into the browser URL; the
            /// verifier itself is sent only in the token exchange.
            /// </summary>
            public string code_verifier;
            /// <summary>
            /// Random value sent with the authorization request and compared with the state on the
            /// redirect, so that an unrelated redirect is ignored.
            /// </summary>
            public string state;
        }

        /// <summary>
        /// Sets up the autorun timer from the persisted State values and hooks the OAuth worker. No
        /// listener is started until StartGoogleOAuth is called.
        /// </summary>
        public EmailParserBackendImplementation()
        {
            // Autorun
            autorun_timer = new System.Timers.Timer();
            autorun_timer.AutoReset = true;
            autorun_timer.Elapsed += new ElapsedEventHandler(Autorun_timer_Elapsed);
            // Applies a floor of 5 seconds. A period of 3 gives 5000 ms, 5 gives 5000 ms and 60
            // gives 60000 ms.
            if (State.check_email_sources_automatically_seconds_period <= 5) autorun_timer.Interval = 5 * 1000;
            else autorun_timer.Interval = State.check_email_sources_automatically_seconds_period * 1000;
            // Setting Enabled to true here starts the countdown immediately when autorun is on in
            // the loaded settings.
            autorun_timer.Enabled = State.check_email_sources_automatically;

            // Google Oauth 2.0 stuff
            background_worker_oauth_http_listener.DoWork += Background_worker_oauth_http_listener_DoWork;
        }
 

        /// <summary>
        /// Timer tick: asks for a normal run unless the engine flag is already set. This keeps a
        /// pending or running request, including a test, from having its mode replaced.
        /// </summary>
        private void Autorun_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Console.WriteLine(new LocalizableString(17).Text);

            // WaitOne(0) only tests the event's current state and returns at once without
            // blocking.
            if (!machine_start_flag.WaitOne(0))
            {
                machine_parameters.run_mode = RunParameters.Mode.JustRunTheSettings;
                machine_start_flag.Set();
            }
        }

        /// <summary>
        /// Queues a normal run on request. Unlike the timer handler it does not check the flag
        /// first, so it can replace the mode of a request that has not yet been picked up.
        /// </summary>
        public BackendReply Run()
        {
            Console.WriteLine(new LocalizableString(18).Text);

            try
            {
                machine_parameters.run_mode = RunParameters.Mode.JustRunTheSettings;
                machine_start_flag.Set();
                // OK here only means the request was queued. Run results reach the client through
                // GetOutput.
                return new BackendReply(OK, new LocalizableString(23).Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Signals exit_process_flag, which is a manual-reset event and therefore stays set. It
        /// replies OK without waiting for the engine to stop.
        /// </summary>
        public BackendReply Stop()
        {
            Console.WriteLine(new LocalizableString(19).Text);

            try
            {
                if (exit_process_flag != null) exit_process_flag.Set();
                // Also queues the message for GetOutput, so a polling client sees the stop notice.
                OutputHandler.SendMessage(new LocalizableString(20).Text, OutputHandler.MessageType.start_and_finished);
                return new BackendReply(OK, new LocalizableString(23).Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Poll endpoint for clients. It puts the engine-busy state in the status field rather than
        /// OK or FAIL, and returns every queued output line added since the previous call.
        /// </summary>
        public BackendReply<string> GetOutput()
        {
            Console.WriteLine(new LocalizableString(21).Text);

            // Engine state
            int ret_value;
            // Reads 1 while machine_start_flag is set, meaning a run or test is pending or
            // executing, and 0 when the engine is idle.
            if (machine_start_flag.WaitOne(0)) ret_value = 1; else ret_value = 0; // ret_value = 1 --> Engine is busy executing

            // Write the new lines of 'output'
            string line;
            string output = "";
            while (OutputHandler.output_queue.TryDequeue(out line)) output += line;
            // The output is the dequeued lines joined with no separator, so any line breaks must
            // already be part of the queued text. The result is an empty string when nothing is
            // queued.
            return new BackendReply<string>(ret_value, "", output);
        }

        /// <summary>
        /// Stores the autorun settings and applies them to the live timer in one locked step. State
        /// keeps the raw seconds value even when it is below the 5-second floor.
        /// </summary>
        public BackendReply SetAutoRun(bool enabled, int seconds)
        {
            Console.WriteLine(new LocalizableString(22).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    State.check_email_sources_automatically = enabled;
                    State.check_email_sources_automatically_seconds_period = seconds;

                    // Indicate that there are new settings in memory to save
                    settings_not_saved_flag.Set();

                    // Example: seconds 2 stores 2 in State but runs every 5000 ms, and seconds 120
                    // gives 120000 ms. The product is int arithmetic, so values above 2,147,483
                    // seconds wrap negative; Interval then throws, and the catch returns FAIL
                    // after State and the flag were already changed.
                    if (seconds >= 5) autorun_timer.Interval = seconds * 1000;
                    else autorun_timer.Interval = 5 * 1000;
                    // Disabling stops further ticks but does not affect a run that was already
                    // queued through machine_start_flag.
                    autorun_timer.Enabled = enabled;

                    return new BackendReply(OK, new LocalizableString(25).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns the stored settings, which may show a period below 5 even though the timer uses
        /// 5 seconds.
        /// </summary>
        public BackendReply<Tuple<bool, int>> GetAutoRun()
        {
            Console.WriteLine(new LocalizableString(24).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    Tuple<bool, int> tmp = new Tuple<bool, int>(State.check_email_sources_automatically, State.check_email_sources_automatically_seconds_period);
                    // The timer's live Enabled state is not read here. After PauseAutorun the flag
                    // returned can still be true while no ticks fire.
                    return new BackendReply<Tuple<bool, int>>(OK, new LocalizableString(25).Text, tmp);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Tuple<bool, int>>(FAIL, ex.Message, default(Tuple<bool, int>));
                }
            }
        }

        /// <summary>
        /// Stops ticks without changing State, so the saved configuration still says autorun is on.
        /// It returns whether a run is pending or executing, so the caller can wait for it.
        /// </summary>
        public BackendReply<bool> PauseAutorun()
        {
            Console.WriteLine(new LocalizableString(26).Text);

            try
            {
                autorun_timer.Enabled = false;
                return new BackendReply<bool>(OK, "", machine_start_flag.WaitOne(0));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                // On failure it reports busy, so a caller that waits on this value errs toward
                // waiting.
                return new BackendReply<bool>(FAIL, ex.Message, true);
            }
        }

        /// <summary>
        /// Restores the timer from the stored setting rather than simply enabling it. Resuming
        /// after a pause therefore does not start ticking when autorun is off in the settings.
        /// </summary>
        public BackendReply ResumeAutoRun()
        {
            Console.WriteLine(new LocalizableString(27).Text);

            try
            {
                autorun_timer.Enabled = State.check_email_sources_automatically;
                return new BackendReply(OK, "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Only records the log settings and marks them unsaved. Neither the path nor the size
        /// limit is checked here.
        /// </summary>
        public BackendReply SetLogging(bool enabled, string path, int max_mb)
        {
            Console.WriteLine(new LocalizableString(28).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    State.log_progress_output_to_text_file = enabled;
                    State.log_file_path = path;
                    State.limit_log_file_size_to_MB = max_mb;

                    // Indicate that there are new settings in memory to save
                    settings_not_saved_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns the three log settings in the order enabled, path, size limit in MB.
        /// </summary>
        public BackendReply<Tuple<bool, string, int>> GetLogging()
        {
            Console.WriteLine(new LocalizableString(29).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    Tuple<bool, string, int> tmp = new Tuple<bool, string, int>(State.log_progress_output_to_text_file, State.log_file_path, State.limit_log_file_size_to_MB);
                    return new BackendReply<Tuple<bool, string, int>>(OK, new LocalizableString(23).Text, tmp);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Tuple<bool, string, int>>(FAIL, ex.Message, default(Tuple<bool, string, int>));
                }
            }
        }

        /// <summary>
        /// Returns a new list holding the same item references, so the caller gets a snapshot of
        /// list membership taken under the lock.
        /// </summary>
        public BackendReply<List<Item>> GetList(ListType list_type, int parent_item_id)
        {
            Console.WriteLine(new LocalizableString(30).Text);

            lock (mutex_operation_in_progress)
            {

                List<Item> result;
                switch (list_type)
                {
                    case ListType.email_sources:
                        // The List<Item> constructor accepts the derived-type list through
                        // IEnumerable covariance.
                        result = new List<Item>(State.email_sources);
                        return new BackendReply<List<Item>>(OK, new LocalizableString(23).Text, result);

                    case ListType.email_parsers:
                        result = new List<Item>(State.email_parsers);
                        return new BackendReply<List<Item>>(OK, new LocalizableString(23).Text, result);

                    case ListType.actions:
                        result = new List<Item>(State.actions);
                        return new BackendReply<List<Item>>(OK, new LocalizableString(23).Text, result);

                    case ListType.email_filters: // In this case 'parent_item_id' is the email source id
                        EmailSourceBase aux = State.email_sources.Find(es => es.id == parent_item_id);
                        // The failure message joins localizable fragments 32 and 33 around the
                        // missing id.
                        if (aux == null) return new BackendReply<List<Item>>((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + parent_item_id + new LocalizableString(33).Text);
                        result = new List<Item>(aux.email_filters);
                        return new BackendReply<List<Item>>(OK, new LocalizableString(23).Text, result);

                    default:
                        // An unrecognised list type still replies OK, with null as the data.
                        return new BackendReply<List<Item>>(OK, new LocalizableString(23).Text, default(List<Item>));
                }
            }
        }

        // If item not found, it is added to the corresponding place
        // 'list' MUST contain valid items
        public BackendReply SetList(ListType list_type, List<Item> list, int parent_item_id)
        {
            // Replaces the whole target list with the given items rather than merging them. Unlike
            // most operations here it has no try/catch, so an exception reaches the service caller
            // directly.
            Console.WriteLine(new LocalizableString(34).Text);

            lock (mutex_operation_in_progress)
            {
                switch (list_type)
                {
                    case ListType.email_sources:

                        List<EmailSourceBase> new_items = new List<EmailSourceBase>();
                        // The `as` cast turns an item of another type into a null entry, which is
                        // why callers must send only items of the matching type.
                        foreach (Item item in list) new_items.Add(item as EmailSourceBase);
                        // Any current source whose id does not appear in the new list has its
                        // stored emails deleted before the swap. Example: old ids {3, 7} and new
                        // ids {7, 9} delete source 3's storage; 7 keeps its storage and 9 is
                        // simply added.
                        foreach (EmailSourceBase existing_email_source in State.email_sources)
                            if (!new_items.Exists(es => (es.id == existing_email_source.id)))
                                existing_email_source.DeleteEmailStorage();
                        State.email_sources = new_items;

                        break;

                    case ListType.email_parsers:

                        List<EmailParser> new_items2 = new List<EmailParser>();
                        foreach (Item item in list) new_items2.Add(item as EmailParser);
                        // Parsers and actions are swapped without any cleanup step, because they
                        // have no storage of their own here.
                        State.email_parsers = new_items2;

                        break;

                    case ListType.actions:

                        List<ActionBase> new_items3 = new List<ActionBase>();
                        foreach (Item item in list) new_items3.Add(item as ActionBase);
                        State.actions = new_items3;

                        break;

                    case ListType.email_filters: // In this case 'parent_item_id' is the email source id

                        List<EmailSources.EmailFilter> new_items4 = new List<EmailSources.EmailFilter>();
                        foreach (Item item in list) new_items4.Add(item as EmailSources.EmailFilter);
                        // The parent lookup happens after the new filter list is built, but a
                        // missing parent returns before anything is assigned and before the
                        // unsaved flag is set.
                        EmailSourceBase aux = State.email_sources.Find(es => es.id == parent_item_id);
                        if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + parent_item_id + new LocalizableString(33).Text);
                        aux.email_filters = new_items4;

                        break;
                }

                // Indicate that there are new settings in memory to save
                settings_not_saved_flag.Set();

                // This reply is reached for every case, including an unrecognised list type, and
                // the unsaved flag has been set by then.
                return new BackendReply(OK, new LocalizableString(23).Text);
            }
        }

        /// <summary>
        /// Lookup is delegated to State.GetItemFromId, and the item comes back as the base type for
        /// the client to cast.
        /// </summary>
        public BackendReply<Item> GetItem(int id)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(35).Text);

                try
                {
                    Item item = State.GetItemFromId(id);
                    return new BackendReply<Item>(OK, new LocalizableString(23).Text, item);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Item>(FAIL, ex.Message, default(Item));
                }
            }
        }

        /// <summary>
        /// Removes each id in turn with no rollback. Example: ids [4, 9] where 9 cannot be removed
        /// leaves 4 deleted, returns a failure, and skips setting the unsaved flag.
        /// </summary>
        public BackendReply DeleteItems(List<int> ids)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(36).Text);

                try
                {
                    foreach (int id in ids)
                    {
                        Item item = State.GetItemFromId(id);
                        // ret stays false when GetItemFromId yields null or an object of none of
                        // the four types, which produces the not-found reply below.
                        bool ret = false;
                        // An email source has its stored emails deleted before it is taken out of
                        // the list, so the storage is removed even if the list removal then fails.
                        if (item is EmailSourceBase)
                        {
                            (item as EmailSourceBase).DeleteEmailStorage();
                            ret = State.email_sources.Remove(item as EmailSourceBase);
                        }
                        else if (item is EmailFilter)
                        {
                            EmailFilter email_filter = item as EmailFilter;
                            // A filter is found through the source id it records, not by searching
                            // every source.
                            EmailSourceBase aux = State.email_sources.Find(es => es.id == email_filter.filters_email_from_the_email_source_id);
                            if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_filter.filters_email_from_the_email_source_id + new LocalizableString(33).Text);
                            ret = aux.email_filters.Remove(email_filter);
                        }
                        else if (item is EmailParser) ret = State.email_parsers.Remove(item as EmailParser);
                        else if (item is ActionBase) ret = State.actions.Remove(item as ActionBase);

                        // The failure message joins fragments 37 and 38 around the id that could
                        // not be removed.
                        if (!ret) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_AnElementWasNotFound, new LocalizableString(37).Text + id + new LocalizableString(38).Text);
                    }

                    // Indicate that there are new settings in memory to save
                    settings_not_saved_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Swaps stored items for the given ones by matching id, keeping each item at its list
        /// position. Nothing is ever added, and storage is not touched, unlike SetList and
        /// DeleteItems.
        /// </summary>
        public BackendReply ReplaceItems(List<Item> new_items)
        {
            Console.WriteLine(new LocalizableString(39).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    // This foreach takes all the new 'items', looks for their corresponding old 'items' (by id), and replaces them
                    foreach (Item item in new_items)
                    {
                        // Items are processed in order, and a miss returns immediately, so items
                        // earlier in the list stay replaced.
                        if (item is EmailSourceBase)
                        {
                            EmailSourceBase new_email_source = item as EmailSourceBase;
                            // FirstOrDefault returns the first match, so if two stored items share
                            // an id only the earlier one is replaced.
                            EmailSourceBase old_email_source = State.email_sources.FirstOrDefault(es => es.id == new_email_source.id);
                            if (old_email_source == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(40).Text + new_email_source.id + new LocalizableString(33).Text);
                            // IndexOf finds the stored object by reference, giving the slot that
                            // receives the replacement.
                            int index = State.email_sources.IndexOf(old_email_source);
                            State.email_sources[index] = new_email_source;
                        }
                        else if (item is EmailFilter)
                        {
                            EmailFilter email_filter = item as EmailFilter;
                            // The parent source comes from the new filter's recorded source id. A
                            // filter whose source id changed is looked up under its new source and
                            // so returns the filter-not-found reply.
                            EmailSourceBase aux = State.email_sources.Find(es => es.id == email_filter.filters_email_from_the_email_source_id);
                            if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_filter.filters_email_from_the_email_source_id + new LocalizableString(33).Text);
                            EmailFilter new_email_filter = item as EmailFilter;
                            EmailFilter old_email_filter = aux.email_filters.FirstOrDefault(es => es.id == new_email_filter.id);
                            if (old_email_filter == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailFilterNotFound, new LocalizableString(40).Text + new_email_filter.id + new LocalizableString(33).Text);
                            int index = aux.email_filters.IndexOf(old_email_filter);
                            aux.email_filters[index] = new_email_filter;
                        }
                        else if (item is EmailParser)
                        {
                            EmailParser new_email_parser = item as EmailParser;
                            EmailParser old_email_parser = State.email_parsers.FirstOrDefault(es => es.id == new_email_parser.id);
                            if (old_email_parser == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailParserNotFound, new LocalizableString(40).Text + new_email_parser.id + new LocalizableString(33).Text);
                            int index = State.email_parsers.IndexOf(old_email_parser);
                            State.email_parsers[index] = new_email_parser;
                        }
                        else if (item is ActionBase)
                        {
                            ActionBase new_action = item as ActionBase;
                            ActionBase old_action = State.actions.FirstOrDefault(es => es.id == new_action.id);
                            if (old_action == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_ActionNotFound, new LocalizableString(40).Text + new_action.id + new LocalizableString(33).Text);
                            int index = State.actions.IndexOf(old_action);
                            State.actions[index] = new_action;
                        }
                    }

                    // Indicate that there are new settings in memory to save
                    settings_not_saved_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Moves one entry by removal and reinsertion, so new_index counts positions after the
        /// removal. Example: [A,B,C,D] with old 0 and new 2 becomes [B,C,A,D].
        /// </summary>
        public BackendReply MoveItem(ListType list_type, int old_index, int new_index, int parent_id)
        {
            Console.WriteLine(new LocalizableString(41).Text);

            try
            {
                lock (mutex_operation_in_progress)
                {
                    switch (list_type)
                    {
                        case ListType.email_sources:

                            // old_index must lie within 0..Count-1. Otherwise the indexer throws
                            // and the catch returns FAIL with nothing changed.
                            EmailSourceBase aux = State.email_sources[old_index];
                            State.email_sources.RemoveAt(old_index);
                            // new_index must lie within 0..Count-1 of the original list. Otherwise
                            // Insert throws after the item was already removed, and the list is
                            // left one shorter.
                            State.email_sources.Insert(new_index, aux);
                            break;

                        case ListType.email_filters:

                            // Filters move inside the list of the source named by parent_id. The
                            // other cases ignore parent_id.
                            EmailSourceBase aux2 = State.email_sources.Find(es => es.id == parent_id);
                            if (aux2 == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + parent_id + new LocalizableString(33).Text);
                            EmailFilter aux3 = aux2.email_filters[old_index];
                            aux2.email_filters.RemoveAt(old_index);
                            aux2.email_filters.Insert(new_index, aux3);
                            break;

                        case ListType.email_parsers:

                            EmailParser aux4 = State.email_parsers[old_index];
                            State.email_parsers.RemoveAt(old_index);
                            State.email_parsers.Insert(new_index, aux4);
                            break;

                        case ListType.actions:

                            ActionBase aux5 = State.actions[old_index];
                            State.actions.RemoveAt(old_index);
                            State.actions.Insert(new_index, aux5);
                            break;
                    }

                    // Indicate that there are new settings in memory to save
                    settings_not_saved_flag.Set();

                    // An unrecognised list type falls through the switch untouched but still sets
                    // the unsaved flag and replies OK.
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Receives a settings file in chunks into a temp file. The chunk at offset 0 must arrive
        /// first, because it creates the file that later chunks write into.
        /// </summary>
        public BackendReply UploadEPSettingsFile(byte[] data, long offset, long size, long total_size)
        {
            Console.WriteLine(new LocalizableString(42).Text);

            try
            {
                lock (mutex_operation_in_progress)
                {
                    // Each offset-0 call starts a new temp file, so a restarted upload does not
                    // mix with the earlier one. The earlier file is left in place.
                    if (offset == 0) // First packet
                    {
                        // GetTempFileName creates an empty file and returns its path; the
                        // FileMode.Create below reopens and truncates it.
                        epsettings_tmp_file_path_incoming = Path.GetTempFileName();

                        FileStream fs = new FileStream(epsettings_tmp_file_path_incoming, FileMode.Create, FileAccess.Write);
                        // Sizes the file to total_size up front, so later chunks can seek to their
                        // offset inside it.
                        fs.SetLength(total_size);
                        fs.Close();
                    }

                    // Chunks with a non-zero offset go to the path made by the most recent
                    // offset-0 call.
                    FileStream fs2 = new FileStream(epsettings_tmp_file_path_incoming, FileMode.Open, FileAccess.Write);
                    long seek_result = fs2.Seek(offset, SeekOrigin.Begin);
                    // size is converted to int, and data must hold at least size bytes. Otherwise
                    // Write or the conversion throws and the catch returns FAIL.
                    fs2.Write(data, 0, Convert.ToInt32(size));
                    fs2.Close();

                    // The last chunk is detected by position. Example: total 250000 sent as
                    // 100000, 100000 and 50000 finishes at 200000 + 50000 >= 250000.
                    if (offset + size >= total_size)
                    {
                        lock (ep_settings_operation_progress_lock)
                        {
                            // Clearing the flag lets the LoadEPSettingsFile call that follows be
                            // accepted.
                            is_ep_settings_operation_in_progress = false;
                        }
                    }

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Starts loading the uploaded temp file in the background and replies at once. OK
        /// therefore means only that the load started, and progress must be polled with
        /// GetEPSettingsOperationProgress.
        /// </summary>
        public BackendReply LoadEPSettingsFile(bool replace_current_settings)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(43).Text);

                try
                {
                    lock (ep_settings_operation_progress_lock)
                    {
                        // The check and the set happen under one lock, so two concurrent callers
                        // cannot both start an operation.
                        if (is_ep_settings_operation_in_progress)
                        {
                            return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_AnotherOperationIsInProgress, new LocalizableString(44).Text);
                        }
                        else is_ep_settings_operation_in_progress = true;
                    }

                    // The task body runs on another thread after this method returns. It does not
                    // hold mutex_operation_in_progress while State loads the file.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            // Unlike SaveToEPSettingsFile, the percentage is not reset before the
                            // load, so it shows the last reported value until the first callback.
                            Console.WriteLine(new LocalizableString(45).Text + epsettings_tmp_file_path_incoming);
                            // A fresh token source per operation replaces the field that
                            // CancelEPSettingsOperation reads.
                            ep_settings_operation_cancellation_token_source = new System.Threading.CancellationTokenSource();
                            // Load errors and cancellation surface only as exceptions caught below
                            // and written to the console. The client's progress poll does not show
                            // them.
                            State.LoadFromGZippedFile(epsettings_tmp_file_path_incoming, replace_current_settings, ReportEPSettingsOperationCallback, ep_settings_operation_cancellation_token_source.Token);
                            Console.WriteLine(new LocalizableString(46).Text);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            Console.WriteLine(ex.StackTrace);
                        }
                        finally
                        {
                            // Runs on success, error or cancellation alike, so a poll that sees
                            // not-in-progress at 100 percent cannot tell these outcomes apart.
                            lock (ep_settings_operation_progress_lock)
                            {
                                is_ep_settings_operation_in_progress = false;
                                ep_settings_operation_in_progress_percent_completed = 100;
                            }
                        }
                    });

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the current settings to a new temp file in the background and replies at once.
        /// The file becomes downloadable through DownloadEPSettingsFile once the task ends.
        /// </summary>
        public BackendReply SaveToEPSettingsFile(bool save_email_history_items, bool save_passwords)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(47).Text);

                try
                {
                    lock (ep_settings_operation_progress_lock)
                    {
                        if (is_ep_settings_operation_in_progress)
                        {
                            return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_AnotherOperationIsInProgress, new LocalizableString(48).Text);
                        }
                        else
                        {
                            // Clearing the outgoing path makes File.Exists false in
                            // DownloadEPSettingsFile, so downloads get FileNotFound until this
                            // save finishes.
                            ep_settings_operation_in_progress_percent_completed = 0;
                            epsettings_tmp_file_path_outgoing = "";
                            is_ep_settings_operation_in_progress = true;
                        }
                    }

                    Task.Factory.StartNew(() =>
                    {
                        // The temp file is created inside the task, so its path is unknown to
                        // callers until the finally block publishes it.
                        string outgoing_file = Path.GetTempFileName();
                        try
                        { 
                            Console.WriteLine(new LocalizableString(49).Text + outgoing_file);
                            ep_settings_operation_cancellation_token_source = new System.Threading.CancellationTokenSource();
                            // The two booleans choose whether email history and passwords go into
                            // the file. Progress is reported through the same callback used by the
                            // load task.
                            State.SaveConfigToGZippedFile(outgoing_file, "", save_email_history_items, save_passwords, ReportEPSettingsOperationCallback, ep_settings_operation_cancellation_token_source.Token);
                            Console.WriteLine(new LocalizableString(50).Text);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            Console.WriteLine(ex.StackTrace);
                        }
                        finally
                        {
                            lock (ep_settings_operation_progress_lock)
                            {
                                // The path is published even when saving threw, so a later
                                // download returns whatever the file holds.
                                epsettings_tmp_file_path_outgoing = outgoing_file;
                                is_ep_settings_operation_in_progress = false;
                                ep_settings_operation_in_progress_percent_completed = 100;
                            }
                        }
                    });

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /* This method it is invoked by the for loops of 'SaveConfigToGZippedFile' and 'LoadFromGZippedFile'.
         * It reports the progress of the save or load operation or 'percent' and/or 'text'. */
        public void ReportEPSettingsOperationCallback(int percent, string text)
        {
            // A negative percent updates only the text. Example: (-1, "x") keeps the current
            // percentage and sets the text to "x", while (40, "y") sets both.
            lock (ep_settings_operation_progress_lock)
            {
                if (percent >= 0) ep_settings_operation_in_progress_percent_completed = percent;
                ep_settings_operation_in_progress_text = text;
            }
        }

        /* This method it is used to periodically check the progress of a Load or save operatios,
         * mainly for saving or loading with big .epsettings files. */
        BackendReply<Tuple<bool, int, string>> EmailParserBackendContract.GetEPSettingsOperationProgress()
        {
            // Returns a consistent snapshot of in-progress flag, percentage and text. The locks
            // are taken in the same order as in Load and Save, outer mutex and then progress lock,
            // which keeps them free of deadlock.
            Console.WriteLine(new LocalizableString(51).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    lock (ep_settings_operation_progress_lock)
                    {
                        return new BackendReply<Tuple<bool, int, string>>(OK, new LocalizableString(23).Text, new Tuple<bool, int, string>(is_ep_settings_operation_in_progress, ep_settings_operation_in_progress_percent_completed, ep_settings_operation_in_progress_text));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Tuple<bool, int, string>>(FAIL, ex.Message, default(Tuple<bool, int, string>));
                }
            }
        }

        /// <summary>
        /// Cancels the current token source if one exists and replies OK even when no operation is
        /// running. Whether a running load or save stops depends on State observing the token.
        /// </summary>
        BackendReply EmailParserBackendContract.CancelEPSettingsOperation()
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(52).Text);

                try
                {
                    if (ep_settings_operation_cancellation_token_source != null)
                    {
                        ep_settings_operation_cancellation_token_source.Cancel();
                    }

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Formats a byte count by dividing by 1024 until it is under 1024. Example: 1,572,864
        /// bytes becomes 1536 KB and then 1.5, giving "1.5 MB"; FileInfo.Length throws if the file
        /// is missing.
        /// </summary>
        private string GetHumanReadableFileSize(String filename)
        {
            String[] sizes = { "B", "KB", "MB", "GB", "TB" };
            double len = new FileInfo(filename).Length;
            int order = 0;
            // The order + 1 check stops at TB, so 2048 TB stays "2048 TB". The formatted number
            // uses the current culture's decimal separator.
            while (len >= 1024 && order + 1 < sizes.Length)
            {
                order++;
                len = len / 1024;
            }

            // Adjust the format string to your preferences. For example "{0:0.#}{1}" would
            // show a single decimal place, and no space.
            return String.Format("{0:0.##} {1}", len, sizes[order]);
        }

        /// <summary>
        /// Serves one chunk of the last saved settings file as (buffer, bytes read, total size).
        /// Callers advance offset by the bytes-read value and stop when they reach the total.
        /// </summary>
        public BackendReply<Tuple<byte[], long, long>> DownloadEPSettingsFile(long offset, long size)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(54).Text);

                try
                {
                    // The path is empty while a save runs and also before the first save, and both
                    // cases give FileNotFound.
                    if (!File.Exists(epsettings_tmp_file_path_outgoing)) // This works only if 'SaveToEPSettingFile' and this method are being envoked in the same computer.
                    {
                        return new BackendReply<Tuple<byte[], long, long>>((int)BackendReplyStatus.FAIL_BkTst_FileNotFound, new LocalizableString(55).Text, default(Tuple<byte[], long, long>)); // If the file doesn't exist, then return empty arrays
                    }
                    else
                    {
                        FileInfo file_info = new FileInfo(epsettings_tmp_file_path_outgoing);
                        long total_size = file_info.Length;
                        // An offset equal to the size is allowed and reads 0 bytes, which lets a
                        // caller detect the end; only a larger offset is rejected.
                        if (offset > total_size)
                        {
                            return new BackendReply<Tuple<byte[], long, long>>((int)BackendReplyStatus.FAIL_BkTst_ReadingGreaterThanFileSize, new LocalizableString(56).Text, default(Tuple<byte[], long, long>));
                        }

                        // The buffer has the requested length even near the end. Example: total
                        // 250000, offset 200000, size 100000 returns a 100000-byte array with
                        // 50000 read, and the rest stays zeros.
                        byte[] message = new byte[size];
                        var read_length = File.OpenRead(epsettings_tmp_file_path_outgoing);
                        long seek_result = read_length.Seek(offset, SeekOrigin.Begin);
                        long bytes_readed = read_length.Read(message, 0, Convert.ToInt32(size));
                        read_length.Close();

                        Tuple<byte[], long, long> return_value = new Tuple<byte[], long, long>(message, bytes_readed, total_size);
                        return new BackendReply<Tuple<byte[], long, long>>(OK, new LocalizableString(23).Text, return_value);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Tuple<byte[], long, long>>(FAIL, ex.Message, default(Tuple<byte[], long, long>));
                }
            }
        }

        /// <summary>
        /// Resolves a history filter into uids for one source; the uid list is returned as an
        /// array.
        /// </summary>
        BackendReply<string[]> EmailParserBackendContract.GetEmailUidsFromHistory(EmailHistoryWindowParameters search_parameters, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(57).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply<string[]>((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text, null);

                    // The -1 argument is passed through unchanged to the email source.
                    List<string> list = aux.GetUidsGivenEmailHistoryParameters(search_parameters, -1);
                    return new BackendReply<string[]>(OK, new LocalizableString(23).Text, list.ToArray());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<string[]>(FAIL, ex.Message, default(string[]));
                }
            }
        }

        /// <summary>
        /// Returns the stored email for one uid, as the source's GetEmailFromUid builds it.
        /// </summary>
        public BackendReply<Email> GetEmailFromHistory(string uid, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(58).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply<Email>((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text, default(Email));

                    Email email = aux.GetEmailFromUid(uid);
                    return new BackendReply<Email>(OK, new LocalizableString(23).Text, email);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Email>(FAIL, ex.Message, default(Email));
                }
            }
        }

        /// <summary>
        /// Fetches summaries for several uids in one call to the source and logs the elapsed
        /// milliseconds.
        /// </summary>
        public BackendReply<List<BriefEmail>> GetBriefEmailsFromHistory(List<string> uids, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(59).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    DateTime a = DateTime.Now;

                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply<List<BriefEmail>>((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text, default(List<BriefEmail>));

                    List<BriefEmail> list = aux.GetBriefEmailSet(uids);
                    
                    Console.WriteLine(new LocalizableString(60).Text + (DateTime.Now - a).TotalMilliseconds + new LocalizableString(61).Text);
                    
                    return new BackendReply<List<BriefEmail>>(OK, new LocalizableString(23).Text, list);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<List<BriefEmail>>(FAIL, ex.Message, default(List<BriefEmail>));
                }
            }
        }

        /// <summary>
        /// Clears the processed mark for every uid in a single call, with no batching, unlike
        /// MarkEmailsForReprocessingByUid.
        /// </summary>
        public BackendReply MarkEmailsForReprocessing(string[] uids, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(62).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                    // false means the email is not processed and so will be handled again.
                    // UnMarkEmailsForReprocessing passes true.
                    aux.ChangeIsProcessedMarkBulk(new List<string>(uids), false);
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the processed mark again for every uid in a single call.
        /// </summary>
        public BackendReply UnMarkEmailsForReprocessing(string[] uids, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(63).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                    aux.ChangeIsProcessedMarkBulk(new List<string>(uids), true);
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Sums the sizes of stored email files under the configuration folder and returns the
        /// total with that folder.
        /// </summary>
        public BackendReply<Tuple<long, string>> GetEmailHistorySizeAndPath()
        {
            Console.WriteLine(new LocalizableString(64).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    String root_folder = State.GetCurrentConfigurationPath();
                    long total_size = 0;

                    // SearchOption.AllDirectories includes every subfolder. Example: zip files of
                    // 1000 and 2000 bytes plus a raw email of 500 give 3500; files with other
                    // extensions are not counted.
                    string[] tmp = Directory.GetFiles(root_folder, "*" + EmailSourceBase.zip_file_extension, SearchOption.AllDirectories);
                    foreach (string t in tmp)
                    {
                        total_size += new FileInfo(t).Length;
                    }

                    tmp = Directory.GetFiles(root_folder, "*" + EmailSourceBase.raw_email_file_extension, SearchOption.AllDirectories);
                    foreach (string t in tmp)
                    {
                        total_size += new FileInfo(t).Length;
                    }

                    return new BackendReply<Tuple<long, string>>(OK, new LocalizableString(23).Text, new Tuple<long, string>(total_size, root_folder));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<Tuple<long, string>>(FAIL, ex.Message, default(Tuple<long, string>));
                }
            }
        }
      
        /// <summary>
        /// Deletes the listed uids with one DeleteEmailBulk call, without the 50-item batching of
        /// BulkOperationEmails.
        /// </summary>
        public BackendReply DeleteEmailsFromHistoryByUid(List<string> uids, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(65).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                    aux.DeleteEmailBulk(uids);
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves the history filter into uids first, then deletes them all in one call.
        /// </summary>
        public BackendReply DeleteEmailsFromHistoryByHistoryParameters(EmailHistoryWindowParameters history_parameters, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(65).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                    List<string> list = aux.GetUidsGivenEmailHistoryParameters(history_parameters, -1);
                    aux.DeleteEmailBulk(list);
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Batches the change through BulkOperationEmails in groups of up to 50. mark true clears
        /// the processed flag and false sets it.
        /// </summary>
        public BackendReply MarkEmailsForReprocessingByUid(List<string> uids, int email_source_id, bool mark)
        {
            Console.WriteLine(new LocalizableString(66).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                    if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                    if (mark) BulkOperationEmails(uids, aux, BulkEmailOperationType.mark_to_reprocessing);
                    else BulkOperationEmails(uids, aux, BulkEmailOperationType.unmark_to_reprocessing);
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply(FAIL, ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves the history filter into uids and then batches the mark change the same way as
        /// MarkEmailsForReprocessingByUid.
        /// </summary>
        public BackendReply MarkEmailsForReprocessingByHistoryParameters(EmailHistoryWindowParameters history_parameters, int email_source_id, bool mark)
        {
            Console.WriteLine(new LocalizableString(67).Text);

            try
            {
                EmailSourceBase aux = State.email_sources.Find(es => es.id == email_source_id);
                if (aux == null) return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_EmailSourceNotFound, new LocalizableString(32).Text + email_source_id + new LocalizableString(33).Text);

                List<string> list = aux.GetUidsGivenEmailHistoryParameters(history_parameters, -1);
                if (mark) BulkOperationEmails(list, aux, BulkEmailOperationType.mark_to_reprocessing);
                else BulkOperationEmails(list, aux, BulkEmailOperationType.unmark_to_reprocessing);
                return new BackendReply(OK, new LocalizableString(23).Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply(FAIL, ex.Message);
            }
        }

        /// <summary>
        /// Chooses which email-source call BulkOperationEmails makes for each batch.
        /// </summary>
        private enum BulkEmailOperationType
        {
            delete,
            mark_to_reprocessing,
            unmark_to_reprocessing
        }

        // This is done in order to avoid (possibly many) time consuming operations in a row. In order to enhance
        // responsiveness, and therefore user experience, we do this: we operate in bulks --> for instance, here
        // we set the 'isProcessed' to false for every email in 'uids'
        private void BulkOperationEmails(List<string> uids, EmailSourceBase email_source, BulkEmailOperationType operation)
        {
            // The batch size is 50, or the whole count when fewer. Example: 120 uids flush at i =
            // 50, 100 and 120, giving batches of 50, 50 and 20; 30 uids form one batch. With 0
            // uids the loop never runs, so the modulo by zero is never evaluated.
            int total_uids_count = uids.Count;
            int partition_count;
            if (total_uids_count < 50) partition_count = total_uids_count;
            else partition_count = 50;

            List<string> uid_partition = new List<string>();
            // i runs from 1, so a batch closes at every multiple of the batch size and at the
            // final uid.
            for (int i = 1; i <= total_uids_count; i++)
                if (i % partition_count != 0 && i != total_uids_count) uid_partition.Add(uids[i - 1]);
                else
                {
                    // The uid that closes a batch is added before the batch is sent, so no uid is
                    // skipped.
                    uid_partition.Add(uids[i - 1]);

                    // The mark operation sends false to the processed mark and the unmark
                    // operation sends true.
                    switch (operation)
                    {
                        case BulkEmailOperationType.delete:
                            email_source.DeleteEmailBulk(uid_partition);
                            break;
                        case BulkEmailOperationType.mark_to_reprocessing:
                            email_source.ChangeIsProcessedMarkBulk(uid_partition, false);
                            break;
                        case BulkEmailOperationType.unmark_to_reprocessing:
                            email_source.ChangeIsProcessedMarkBulk(uid_partition, true);
                            break;
                    }

                    // The same list object is cleared and reused for the next batch, so the email
                    // source must not keep a reference to it after the call.
                    uid_partition.Clear();
                }
        }

        // Builds the path of a stored raw email, or returns null if it does not resolve inside the email source folder
        private static string GetRawEmailFilePath(string root_folder, int email_source_id, string uid)
        {
            // Builds root/source id/uid plus the raw email extension. It returns that unresolved
            // path, or null when the resolved file falls outside the source's folder.
            string folder = root_folder + Path.DirectorySeparatorChar + email_source_id;
            string file = folder + Path.DirectorySeparatorChar + uid + EmailSourceBase.raw_email_file_extension;
            // The folder gets exactly one trailing separator, so "root\5" cannot match a file
            // under "root\55". Example: uid "..\55\a" resolves under root\55 and is rejected.
            string full_folder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full_file = Path.GetFullPath(file);
            // The comparison ignores case, because Windows paths are case-insensitive. GetFullPath
            // throws on invalid path characters, and the callers' catch blocks handle that.
            if (!full_file.StartsWith(full_folder, StringComparison.OrdinalIgnoreCase)) return null;
            return file;
        }

        /// <summary>
        /// Serves one chunk of a stored raw email file using the same (buffer, bytes read, total)
        /// protocol as DownloadEPSettingsFile.
        /// </summary>
        public BackendReply<Tuple<byte[], long, long>> DownloadEmailFile(string uid, int email_source_id, long offset, long size)
        {
            Console.WriteLine(new LocalizableString(68).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    string root_folder = State.GetCurrentConfigurationPath();
                    string file = GetRawEmailFilePath(root_folder, email_source_id, uid);
                    if (file == null || !File.Exists(file)) // This works only if 'SaveToEPSettingFile' and this method are being envoked in the same computer.
                    {
                        return new BackendReply<Tuple<byte[], long, long>>((int)BackendReplyStatus.FAIL_BkTst_FileNotFound, new LocalizableString(69).Text, default(Tuple<byte[], long, long>)); // If the file doesn't exist, then return empty arrays
                    }
                    else
                    {
                        FileInfo file_info = new FileInfo(file);
                        long total_size = file_info.Length;
                        // As with the settings download, an offset equal to the size reads 0 bytes
                        // and marks the end.
                        if(offset > total_size)
                        {
                            return new BackendReply<Tuple<byte[], long, long>>((int)BackendReplyStatus.FAIL_BkTst_ReadingGreaterThanFileSize, new LocalizableString(70).Text, default(Tuple<byte[], long, long>));
                        }

                        // The buffer keeps the requested length, so the caller must use the
                        // bytes-read value rather than the array length.
                        byte[] message = new byte[size];
                        var read_length = File.OpenRead(file);
                        read_length.Seek(offset, SeekOrigin.Begin);
                        long bytes_readed = read_length.Read(message, 0, Convert.ToInt32(size));
                        read_length.Close();

                        Tuple<byte[], long, long> return_value = new Tuple<byte[], long, long>(message, bytes_readed, total_size);

                        return new BackendReply<Tuple<byte[], long, long>>(OK, new LocalizableString(23).Text, return_value);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return null;
                }
            }
        }

        /// <summary>
        /// Parses the stored raw email with MailBee and lists each attachment's file name and size.
        /// It holds no lock and touches no shared fields.
        /// </summary>
        public BackendReply<List<Tuple<string, long>>> GetAttachmentList(string uid, int email_source_id)
        {
            Console.WriteLine(new LocalizableString(71).Text);

            try
            {
                List<Tuple<string, long>> list = new List<Tuple<string, long>>(); // List of attachment Tuple(filanme, filesize) 

                string root_folder = State.GetCurrentConfigurationPath();
                string file = GetRawEmailFilePath(root_folder, email_source_id, uid);
                // A uid that resolves outside the folder is turned into an exception. That
                // exception and any other failure come back as the not-found status.
                if (file == null) throw new FileNotFoundException(new LocalizableString(69).Text);
                MailMessage message = new MailMessage();
                bool result = message.LoadMessage(file);
                foreach (Attachment t in message.Attachments)
                {
                    // Entries follow message.Attachments order, so a list position is the
                    // attachment_index that DownloadEmailAttachment expects.
                    list.Add(new Tuple<string, long>(t.Filename, t.Size));
                }

                return new BackendReply<List<Tuple<string, long>>>(OK, new LocalizableString(23).Text, list);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                return new BackendReply<List<Tuple<string, long>>>((int)BackendReplyStatus.FAIL_BkTst_AnElementWasNotFound, ex.Message, default(List<Tuple<string, long>>));
            }
        }

        /// <summary>
        /// Reloads the whole message on each call and returns one window of the chosen attachment.
        /// The result is trimmed to the bytes actually read, unlike the file downloads.
        /// </summary>
        public BackendReply<byte[]> DownloadEmailAttachment(string uid, int attachment_index, int email_source_id, long offset, long size)
        {
            Console.WriteLine(new LocalizableString(72).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    string root_folder = State.GetCurrentConfigurationPath();
                    string file = GetRawEmailFilePath(root_folder, email_source_id, uid);
                    if (file == null || !File.Exists(file)) // This works only if 'SaveToEPSettingFile' and this method are being envoked in the same computer.
                    {
                        return new BackendReply<byte[]>((int)BackendReplyStatus.FAIL_BkTst_FileNotFound, new LocalizableString(69).Text, default(byte[])); // If the file doesn't exist, then return empty arrays
                    }
                    else
                    {
                        MailMessage message = new MailMessage();
                        bool result = message.LoadMessage(file);
                        // An attachment_index outside the list throws and goes to the catch.
                        Attachment attachment = message.Attachments[attachment_index];
                        long file_size = attachment.Size;
                        // An offset equal to the attachment size passes and yields an empty array,
                        // which ends the download.
                        if (offset > file_size)
                        {
                            return new BackendReply<byte[]>((int)BackendReplyStatus.FAIL_BkTst_ReadingGreaterThanFileSize, new LocalizableString(73).Text, default(byte[]));
                        }
                        byte[] bytes_tmp = new byte[size];
                        // GetData returns the full attachment contents, which are decoded into
                        // memory on each chunk request.
                        MemoryStream read_length = new MemoryStream(attachment.GetData());
                        read_length.Seek(offset, SeekOrigin.Begin);
                        long real_size = read_length.Read(bytes_tmp, 0, Convert.ToInt32(size));
                        read_length.Close();
                        byte[] bytes = new byte[real_size];
                        // Example: a 250000-byte attachment read at offset 200000 with size 100000
                        // returns a 50000-byte array.
                        Array.Copy(bytes_tmp, bytes, real_size);

                        return new BackendReply<byte[]>(OK, new LocalizableString(23).Text, bytes);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return null;
                }
            }
        }

        /// <summary>
        /// Asks State for a fresh id while avoiding ids the client has handed out but not yet
        /// saved, so two unsaved items cannot get the same id.
        /// </summary>
        public BackendReply<int> GetNewId(List<int> not_saved_ids)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(74).Text);

                try
                {
                    return new BackendReply<int>(OK, new LocalizableString(23).Text, State.getNewId(not_saved_ids));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<int>((int)BackendReplyStatus.FAIL_BkTst_NoMrIdAvailable, ex.Message, 0);
                }
            }
        }

        /// <summary>
        /// Queues a test of the given source object rather than a stored one. OK means only that
        /// the request was queued, and the results appear through GetOutput.
        /// </summary>
        public BackendReply TestEmailSource(EmailSourceBase email_source)
        {
            lock (mutex_operation_in_progress)
            {
                Console.WriteLine(new LocalizableString(75).Text);

                try
                {
                    machine_parameters.run_mode = RunParameters.Mode.TestEmailSource;
                    machine_parameters.testing_email_source = email_source;
                    // Setting the flag under the lock keeps another request from changing
                    // machine_parameters between the writes above and the signal.
                    machine_start_flag.Set();
                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_ErrorTestingEmailSource, ex.Message);
                }
            }
        }

        /// <summary>
        /// Stores both the filter and the sample email in machine_parameters before signalling the
        /// engine.
        /// </summary>
        public BackendReply TestEmailFilter(EmailSources.EmailFilter email_filter, Email email)
        {
            Console.WriteLine(new LocalizableString(76).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    machine_parameters.run_mode = RunParameters.Mode.TestEmailFilter;
                    machine_parameters.testing_email_filter = email_filter;
                    machine_parameters.testing_email = email;
                    machine_start_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_ErrorTestingEmailFilter, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the field parser directly on the calling thread and returns its results. It does
        /// not go through the engine flag.
        /// </summary>
        public BackendReply<EmailParsers.FieldBase.FieldParsingResults> TestField(EmailParsers.FieldBase field, string input_text)
        {
            Console.WriteLine(new LocalizableString(77).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    EmailParsers.FieldBase.FieldParsingResults result = field.Parse(input_text);
                    return new BackendReply<EmailParsers.FieldBase.FieldParsingResults>(OK, new LocalizableString(23).Text, result);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply<EmailParsers.FieldBase.FieldParsingResults>((int)BackendReplyStatus.FAIL_BkTst_ErrorTestingEmailParser, ex.Message, default(EmailParsers.FieldBase.FieldParsingResults));
                }
            }
        }

        /// <summary>
        /// Prepares the sample email and queues a parser test. Any existing field_value_pairs on
        /// the email are replaced.
        /// </summary>
        public BackendReply TestEmailParser(EmailParser email_parser, Email email)
        {
            Console.WriteLine(new LocalizableString(78).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    machine_parameters.run_mode = RunParameters.Mode.TestEmailParser;
                    machine_parameters.testing_email_parser = email_parser;
                    email.field_value_pairs = new FieldValueList();
                    // Index i of FieldEmailField.StringValues is paired with a fixed email
                    // property: 0 subject, 1 from, 2 to, 3 body, 4 HTML body, 5 cc, 6 bcc, 7 sent
                    // date, 8 received date. The order must match that array.
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[0], email.subject);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[1], email.from);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[2], email.to);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[3], email.body);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[4], email.body_html);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[5], email.cc);
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[6], email.bcc);
                    // The dates are stored as text using the current culture's default DateTime
                    // format.
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[7], email.sent_date_time.ToString());
                    email.field_value_pairs.SetValue(EmailParserBackend.EmailParsers.FieldEmailField.StringValues[8], email.received_date_time.ToString());
                    machine_parameters.testing_email = email;
                    machine_start_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_ErrorTestingEmailParser, ex.Message);
                }
            }
        }

        /// <summary>
        /// The action test uses the field values supplied by the caller rather than ones produced
        /// by a parser.
        /// </summary>
        public BackendReply TestAction(ActionBase action, Email email, FieldValueList fields)
        {
            Console.WriteLine(new LocalizableString(79).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    machine_parameters.run_mode = RunParameters.Mode.TestAction;
                    machine_parameters.testing_action = action;
                    machine_parameters.testing_fields = fields;
                    machine_parameters.testing_email = email;
                    machine_start_flag.Set();

                    return new BackendReply(OK, new LocalizableString(23).Text);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    return new BackendReply((int)BackendReplyStatus.FAIL_BkTst_ErrorTestingEmailParser, ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns an empty list when GetItemFromId yields null, and the failure status when the
        /// lookup or the field listing throws.
        /// </summary>
        public BackendReply<List<State.FieldNameList>> GetFieldNamesThatAnActionExpects(int id)
        {
            Console.WriteLine(new LocalizableString(80).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    List<State.FieldNameList> result = new List<State.FieldNameList>();
                    Item item = State.GetItemFromId(id);
                    if (item != null) result = State.GetFieldNamesThatAnActionExpects(item);
                    return new BackendReply<List<State.FieldNameList>>(OK, new LocalizableString(23).Text, result);
                }
                catch (Exception ex)
                {
                    return new BackendReply<List<State.FieldNameList>>((int)BackendReplyStatus.FAIL_BkTst_CouldNotGetListOfFieldNames, ex.Message, default(List<State.FieldNameList>));
                }
            }
        }

        /// <summary>
        /// Lists folders through the source object the caller passed in. The call runs while
        /// mutex_operation_in_progress is held, so other locked operations wait for it.
        /// </summary>
        public BackendReply<List<string>> GetImapFolders(EmailSources.EmailSourceIMAP email_source)
        {
            Console.WriteLine(new LocalizableString(81).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    return new BackendReply<List<string>>(OK, new LocalizableString(23).Text, email_source.GetFolders());
                }
                catch (Exception ex)
                {
                    return new BackendReply<List<string>>((int)BackendReplyStatus.FAIL_BkTst_CouldNotGetImapFolders, ex.Message, default(List<string>));
                }
            }
        }

        /// <summary>
        /// Returns folder entries as pairs from the given Outlook source, under the shared lock.
        /// </summary>
        public BackendReply<List<Tuple<string, int>>> GetOutlookFolders(EmailSourceOutlookFolder email_source)
        {
            Console.WriteLine(new LocalizableString(82).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    List<Tuple<string, int>> result = email_source.GetFolders();
                    return new BackendReply<List<Tuple<string, int>>>(OK, new LocalizableString(23).Text, result);
                }
                catch (Exception ex)
                {
                    return new BackendReply<List<Tuple<string, int>>>((int)BackendReplyStatus.FAIL_BkTst_CouldNotGetOutlookFolders, ex.Message, default(List<Tuple<string, int>>));
                }
            }
        }

        /// <summary>
        /// Reads labels through the given Gmail source while the shared lock is held.
        /// </summary>
        public BackendReply<List<string>> GetGmailLabels(EmailParserBackend.EmailSources.EmailSourceGmail email_source)
        {
            Console.WriteLine(new LocalizableString(83).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    return new BackendReply<List<string>>(OK, new LocalizableString(23).Text, email_source.GetLabels());
                }
                catch (Exception ex)
                {
                    return new BackendReply<List<string>>((int)BackendReplyStatus.FAIL_BkTst_CouldNotGetGmailLabels, ex.Message, default(List<string>));
                }
            }
        }

        /// <summary>
        /// Returns whatever text the Gmail source's authorization check produces, so the client can
        /// show it.
        /// </summary>
        public BackendReply<string> CheckGmailAuthorization(EmailParserBackend.EmailSources.EmailSourceGmail email_source)
        {
            Console.WriteLine(new LocalizableString(84).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    return new BackendReply<string>(OK, new LocalizableString(23).Text, email_source.CheckGmailAPIAuthorization());
                }
                catch (Exception ex)
                {
                    return new BackendReply<string>((int)BackendReplyStatus.FAIL_BkTst_CouldNotCheckGmailAuthorization, ex.Message, default(string));
                }
            }
        }

        /// <summary>
        /// Starts a PKCE sign-in: it builds the per-login secrets, starts the loopback listener and
        /// returns the authorization URL for the client to open. Tokens arrive later, through the
        /// listener, in oauth_tokens.
        /// </summary>
        public BackendReply<string> StartGoogleOAuth(EmailParserBackend.EmailSources.EmailSourceGmail email_source)
        {
            Console.WriteLine(new LocalizableString(85).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    // Clean last Google OAuth login
                    oauth_tokens = new Tuple<string, string>("", "");

                    // Generates state and PKCE values.
                    string state = randomDataBase64url(32);
                    // The challenge sent to the browser is the SHA-256 of the verifier, so the
                    // verifier only proves possession later during the token exchange.
                    string code_verifier = randomDataBase64url(32);
                    string code_challenge = base64urlencodeNoPadding(sha256(code_verifier));
                    // The port comes from GetRandomUnusedPort on the loopback address, so each
                    // sign-in gets its own redirect URL.
                    string uri = string.Format(new LocalizableString(86).Text, IPAddress.Loopback, GetRandomUnusedPort());
                    Console.WriteLine(new LocalizableString(87).Text + uri);

                    // RunWorkerAsync throws on a busy BackgroundWorker. Stopping the old listener
                    // makes its blocking GetContext throw and end, and a new worker is created for
                    // this login.
                    if (background_worker_oauth_http_listener.IsBusy)
                    {
                        if (oauth_http_listener != null) oauth_http_listener.Stop();
                        background_worker_oauth_http_listener = new System.ComponentModel.BackgroundWorker();
                        background_worker_oauth_http_listener.DoWork += Background_worker_oauth_http_listener_DoWork;
                    }
                    background_worker_oauth_http_listener.RunWorkerAsync(new OAuthHttpListenerParameters() { redirect_uri = uri, code_verifier = code_verifier, state = state });

                    // Requests the full-mail Gmail scope constant from the Gmail API library,
                    // escaped for use in a URL.
                    string scope = Uri.EscapeDataString(GmailService.Scope.MailGoogleCom);
                    // The scope is joined into the format text itself. The arguments fill the
                    // endpoint, the escaped redirect URL, the client id, the state, the challenge
                    // and fragment 102.
                    string authorizationRequest = string.Format(
                            new LocalizableString(88).Text + scope + new LocalizableString(89).Text,
                    authorizationEndpoint,
                    Uri.EscapeDataString(uri),
                    email_parser_client_id,
                    state,
                    code_challenge,
                    new LocalizableString(102).Text);

                    // The caller then polls RetrieveLastGoogleOAuthAccessToken until the exchange
                    // finishes.
                    return new BackendReply<string>(OK, "", authorizationRequest);
                }
                catch (Exception ex)
                {
                    return new BackendReply<string>((int)BackendReplyStatus.FAIL_BkTst_CouldNotStartGoogleOAuth2Process, ex.Message, default(string));
                }
            }
        }

        /// <summary>
        /// Hands out the waiting token pair once and resets it, so a second call returns two empty
        /// strings. Empty strings also mean the exchange has not finished yet, and both cases reply
        /// OK.
        /// </summary>
        public BackendReply<Tuple<string, string>> RetrieveLastGoogleOAuthAccessToken()
        {
            Console.WriteLine(new LocalizableString(103).Text);

            lock (mutex_operation_in_progress)
            {
                try
                {
                    // string.Copy creates new string instances, so the reply does not share the
                    // stored strings.
                    BackendReply<Tuple<string, string>> ret = new BackendReply<Tuple<string, string>>(OK, new LocalizableString(23).Text, new Tuple<string, string>(string.Copy(oauth_tokens.Item1), string.Copy(oauth_tokens.Item2)));

                    // Clean last Google OAuth login
                    oauth_tokens = new Tuple<string, string>("", "");

                    return ret;
                }
                catch (Exception ex)
                {
                    return new BackendReply<Tuple<string, string>>((int)BackendReplyStatus.FAIL_BkTst_AnErrorOccurredRetrievingTheGoogleOAuth2token, ex.Message, default(Tuple<string, string>));
                }
            }
        }

        /// <summary>
        /// Worker body for one sign-in. It waits for a single browser redirect, answers the
        /// browser, checks the query, and starts the code exchange only when the state matches.
        /// </summary>
        private void Background_worker_oauth_http_listener_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                OAuthHttpListenerParameters param = e.Argument as OAuthHttpListenerParameters;

                HttpListener http = new HttpListener();
                // Published before Start so that StartGoogleOAuth can stop this listener if a new
                // login begins.
                oauth_http_listener = http;
                http.Prefixes.Add(param.redirect_uri);
                Console.WriteLine(new LocalizableString(105).Text);
                http.Start(); // Listens for a response from Google's OAuth server
                // GetContext blocks until one request reaches the prefix, and only that single
                // request is handled.
                HttpListenerContext context = http.GetContext(); // Gets the response metadata

                // Writes an answer to the browser
                HttpListenerResponse response = context.Response; // Sends an HTTP response to the browser.
                string responseString = string.Format(new LocalizableString(106).Text);
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                response.ContentLength64 = buffer.Length;
                Stream responseOutput = response.OutputStream;
                // The reply page is written before the query is checked, so the browser gets the
                // same page whether or not the sign-in succeeded. The continuation closes the
                // stream and stops the listener.
                Task responseTask = responseOutput.WriteAsync(buffer, 0, buffer.Length).ContinueWith((task) =>
                {
                    responseOutput.Close();
                    http.Stop();
                    Console.WriteLine(new LocalizableString(107).Text);
                });

                // Checks for errors.
                if (context.Request.QueryString.Get(new LocalizableString(108).Text) != null)
                {
                    // An error parameter in the redirect is logged and the sign-in ends without
                    // tokens.
                    Console.WriteLine(string.Format(new LocalizableString(109).Text, context.Request.QueryString.Get(new LocalizableString(108).Text)));
                    return;
                }
                // Both the code and the state parameters are required; the redirect is abandoned
                // when either one is absent.
                if (context.Request.QueryString.Get(new LocalizableString(111).Text) == null || context.Request.QueryString.Get(new LocalizableString(112).Text) == null)
                {
                    Console.WriteLine(new LocalizableString(113).Text + context.Request.QueryString.ToString());
                    return;
                }

                // extracts the code
                var code = context.Request.QueryString.Get(new LocalizableString(111).Text);
                // Read here to be compared with the state this login generated.
                var incoming_state = context.Request.QueryString.Get(new LocalizableString(112).Text);

                // Compares the received state to the expected value, to ensure that
                // this app made the request which resulted in authorization.
                if (incoming_state != param.state)
                {
                    // A mismatched state is logged and ignored, so the code is not exchanged.
                    Console.WriteLine(string.Format(new LocalizableString(116).Text, incoming_state));
                    return;
                }

                // Starts the code exchange at the Token Endpoint (This code is hand-taken from https://github.com/googlesamples/oauth-apps-for-windows/blob/master/OAuthDesktopApp/OAuthDesktopApp/MainPage.xaml.cs)
                Console.WriteLine(new LocalizableString(117).Text);
                // performCodeExchange is async void, so DoWork returns at its first await and the
                // worker finishes before the tokens arrive.
                performCodeExchange(code, param.code_verifier, param.redirect_uri);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void HttpMessageReceived(IAsyncResult result)
        {

        }

        /// <summary>
        /// Binding to port 0 lets the OS choose a free port. The listener is stopped at once, and
        /// only the port number is handed to the caller.
        /// </summary>
        private int GetRandomUnusedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Exchanges the code and verifier for tokens at tokenEndpoint. It stores them in
        /// oauth_tokens, or logs the reason when the exchange fails.
        /// </summary>
        private async void performCodeExchange(string code, string code_verifier, string redirectURI)
        {
            Console.WriteLine(new LocalizableString(130).Text);

            // Builds the Token request
            string tokenRequestBody = string.Format(new LocalizableString(118).Text, 
                code,
                Uri.EscapeDataString(redirectURI),
                email_parser_client_id,
                code_verifier,
                email_parser_client_secret);
            // The method, content type and accept header come from localizable fragments 119 to
            // 121.
            HttpWebRequest tokenRequest = (HttpWebRequest)WebRequest.Create(tokenEndpoint);
            tokenRequest.Method = new LocalizableString(119).Text;
            tokenRequest.ContentType = new LocalizableString(120).Text;
            tokenRequest.Accept = new LocalizableString(121).Text;
            // The body is encoded as ASCII, and ContentLength must equal that byte count for the
            // request to be sent.
            byte[] _byteVersion = System.Text.Encoding.ASCII.GetBytes(tokenRequestBody);
            tokenRequest.ContentLength = _byteVersion.Length;
            try
            {
                Stream stream = tokenRequest.GetRequestStream();
                await stream.WriteAsync(_byteVersion, 0, _byteVersion.Length);
                stream.Close();

                // gets the response
                WebResponse tokenResponse = await tokenRequest.GetResponseAsync();
                // The response is expected to be a JSON object that Newtonsoft can read as string
                // pairs.
                using (StreamReader reader = new StreamReader(tokenResponse.GetResponseStream()))
                {
                    // reads response body
                    string responseText = await reader.ReadToEndAsync();

                    // converts to dictionary
                    Dictionary<string, string> tokenEndpointDecoded = JsonConvert.DeserializeObject<Dictionary<string, string>>(responseText);

                    // A missing key throws, and the general catch below logs it, leaving
                    // oauth_tokens unchanged. The tuple is replaced as a whole, so a reader sees
                    // either the old pair or the new one.
                    oauth_tokens = new Tuple<string, string>(tokenEndpointDecoded[new LocalizableString(122).Text], tokenEndpointDecoded[new LocalizableString(123).Text]);
                }
            }
            catch (WebException ex)
            {
                // For protocol errors the status code and the response body are logged, which
                // shows why the exchange failed.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    var response = ex.Response as HttpWebResponse;
                    if (response != null)
                    {
                        Console.WriteLine(new LocalizableString(124).Text + response.StatusCode);
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            // reads response body
                            string responseText = await reader.ReadToEndAsync();
                            // Other web failures, such as connection errors, only reach this block
                            // when they are protocol errors; otherwise they pass without logging.
                            Console.WriteLine(responseText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        // ref http://stackoverflow.com/a/1344255
        private string randomDataBase64url(uint length)
        {
            // length counts random bytes, not output characters. The bytes come from a
            // cryptographic generator, as the state and verifier need.
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            byte[] bytes = new byte[length];
            rng.GetBytes(bytes);
            return base64urlencodeNoPadding(bytes);
        }

        private byte[] sha256(string inputStirng)
        {
            // ASCII encoding is enough because the verifier is produced by the Base64url helper.
            // The hash is 32 bytes long.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(inputStirng);
            SHA256Managed sha256 = new SHA256Managed();
            return sha256.ComputeHash(bytes);
        }

        // Base64url encoding
        private string base64urlencodeNoPadding(byte[] buffer)
        {
            // The standard Base64 string is rewritten by the replacements below, whose text pairs
            // come from localizable fragments 125 to 129.
            string base64 = Convert.ToBase64String(buffer);

            // Converts base64 to base64url.
            base64 = base64.Replace(new LocalizableString(125).Text, new LocalizableString(126).Text);
            // The replacements run in sequence, so each one works on the result of the one before
            // it.
            base64 = base64.Replace(new LocalizableString(127).Text, new LocalizableString(128).Text);
            // Strips padding.
            base64 = base64.Replace(new LocalizableString(129).Text, "");

            return base64;
        }


        public void foo(Email l, EmailSourceFileSystemFolder b, EmailSourceGmail c, EmailSourceIMAP d, EmailSourcePOP e, EmailParser ee,
                        FieldEmpty a, FieldBase.FieldParsingResults h, FieldFilteringAndReplacing br, FieldRegExp cr, FieldScript fd,
                        FieldStartsWithContinuesUntil se, FieldWildcardExp f, ActionAccess na, ActionAttachmentSaver nb, Actions.ActionBase cn,
                        Actions.ActionBifurcator an, Actions.ActionEmailDeleter ne, ActionEmailForward sf, ActionEmailSaver fa, ActionEmpty rb,
                        ActionExcel sc, ActionExcelDelete sd, ActionExcelFind de, ActionExcelRead vf, ActionExcelUpdate ga, ActionMsSQL ba,
                        ActionODBC lc, ActionRepeat ld, ActionRunExternalProgram le, ActionRunShellCommand cf, ActionScript ea, ActionSendEmail eb,
                        ActionStaticFields ec, ActionTXT ead, State.FieldNameList xa)
        {

        }
    }
}
