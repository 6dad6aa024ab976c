/*
 * Remembers, per email source id, the last known email string and when it was recorded. The map is
 * persisted as XML in the application data folder, under a name that includes the entry assembly's
 * version. Initialize loads the file at startup and wires the debounce timer. UpdateLastKnownEmail
 * changes the map and starts that timer. When the timer fires, or when Close is called, DoSave
 * drops ids of sources that no longer exist and rewrites the whole file. One lock covers every
 * access to the map, so the timer thread and callers never interleave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Timers;

namespace EmailParserBackend.InternalServices
{
    public static class LastEmails
    {

        static Dictionary<int, (string last_known_str, DateTime last_known_datetime)> last_seen_email_dictionary = new Dictionary<int, (string last_known_str, DateTime last_known_datetime)>();
        static object thread_lock_for_last_seen_email_dictionary = new object();
        /// <summary>
        /// Two-second timer, made one-shot in Initialize. An update starts it, and updates made
        /// while it is already running are written by the same save, so a burst of changes costs
        /// one disk write.
        /// </summary>
        static Timer debounce_timer = new Timer(2000);


        public static void Initialize()
        {
            // Any failure to read or parse the file is ignored and leaves the map empty, so the
            // service starts as if no email had been seen.
            try
            {
                //get path to the file in the application data folder
                string filepath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\EmailParser\\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + "_last_senen_email.xml";

                //open the file, if it exists
                if (System.IO.File.Exists(filepath))
                {
                    using (TextReader reader = File.OpenText(filepath))
                    {
                        DeserializeLastEmails(reader, last_seen_email_dictionary);
                    }
                }

            }
            catch { }
            finally
            {
                // Done in finally so saving is wired up even when loading fails. Initialize must
                // run before the first update for timer-driven saves to happen at all.
                debounce_timer.Elapsed += DoSave;
                debounce_timer.AutoReset = false;
            }


        }

        public static void UpdateLastKnownEmail(int email_source_id, string last_known_str)
        {
            lock (thread_lock_for_last_seen_email_dictionary)
            {
                try
                {
                    OutputHandler.SendMessage($"Updated last_known_email for email_source {email_source_id} to '{last_known_str}'", OutputHandler.MessageType.debug);
                    // Overwrites any earlier value for this source and stamps it with the current
                    // local time.
                    last_seen_email_dictionary[email_source_id] = (last_known_str, DateTime.Now);
                    // Schedules the save about two seconds later; the save reads the map at that
                    // moment, so it includes every update made up to then.
                    debounce_timer.Start();
                }
                catch
                {

                }
            }
        }



        public static (string last_known_str, DateTime last_known_datetime)? GetLastEmailsData(Model.Sources.Source es)
        {
            lock (thread_lock_for_last_seen_email_dictionary)
            {
                // Returns null for a source with no recorded value. The tuple is a value type, so
                // the caller gets a copy that does not follow later updates.
                if (last_seen_email_dictionary.ContainsKey(es.id))
                {
                    return last_seen_email_dictionary[es.id];
                }
                else
                {
                    return null;
                }
            }
        }



        static void DoSave()
        { 
            lock (thread_lock_for_last_seen_email_dictionary)
            {
                //make sure the last_seen_email_dictionary only contains email source ids that exist
                //this might be relevant if a user deleted an email source before restarting the service.
                try
                {
                    // Ids in ItemsStore.sources are the sources still configured; any stored key
                    // not among them is dropped before writing. If reading the sources throws,
                    // pruning is skipped and the save still goes ahead.
                    List<int> existing_email_source_ids = ItemsStore.sources.Select(D => D.id).ToList();
                    var outdated_email_source_ids = last_seen_email_dictionary.Select(D => D.Key).Except(existing_email_source_ids).ToList();
                    foreach (int email_source_id in outdated_email_source_ids)
                    {
                        last_seen_email_dictionary.Remove(email_source_id);
                    }
                }
                catch { }

                //save the last_seen_email_dictionary to disk
                try
                {
                    // Same path that Initialize reads from; File.CreateText replaces the file with
                    // the current map. The whole method holds the lock, so updates wait while the
                    // file is written.
                    string filepath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\EmailParser\\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + "_last_senen_email.xml";

                    //create the file or overwrite it
                    using (TextWriter writer = File.CreateText(filepath))
                    {
                        SerializeLastEmails(writer, last_seen_email_dictionary);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Adapter matching the Elapsed event signature; it runs on a thread pool thread.
        /// </summary>
        static void DoSave(object source, ElapsedEventArgs e)
        {
            LastEmails.DoSave();
        }




        /// <summary>
        /// Stopping first cancels a pending timer save, then the map is written immediately so the
        /// latest updates are not lost at shutdown.
        /// </summary>
        public static void Close()
        {
            debounce_timer.Stop();
            DoSave();
        }












        /// <summary>
        /// XmlSerializer cannot serialize a Dictionary, so each pair is carried as one of these.
        /// The public fields and parameterless constructor are what XmlSerializer needs to rebuild
        /// it.
        /// </summary>
        public class Entry
        {
            public int Key;
            public (string last_known_str, DateTime last_known_datetime) Value;

            public Entry()
            {
            }

            public Entry(int key, (string last_known_str, DateTime last_known_datetime) value)
            {
                Key = key;
                Value = value;
            }
        }


        static void SerializeLastEmails(TextWriter writer, Dictionary<int, (string last_known_str, DateTime last_known_datetime)> dict)
        {
            // Capacity is preset to the entry count; each key becomes one Entry in dictionary
            // enumeration order.
            var list = new List<Entry>(dict.Count);

            foreach (int key in dict.Keys)
            {
                list.Add(new Entry(key, dict[key]));
            }

            var serializer = new XmlSerializer(typeof(List<Entry>));

            serializer.Serialize(writer, list);
        }

        static void DeserializeLastEmails(TextReader reader, Dictionary<int, (string last_known_str, DateTime last_known_datetime)> dict)
        {
            // Clearing first means the file replaces, rather than merges into, what is in memory.
            // If a key appears twice, the later entry wins.
            dict.Clear();
            var serializer = new XmlSerializer(typeof(List<Entry>));

            var list = (List<Entry>)serializer.Deserialize(reader);

            foreach (var entry in list)
            {
                dict[entry.Key] = entry.Value;
            }
        }









    }
}
