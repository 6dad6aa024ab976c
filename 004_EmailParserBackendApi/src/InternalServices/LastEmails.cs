/*
 * Keeps, per email source id, the last known email string and the time it was recorded, and
 * mirrors that map to LastEmail.xml in a folder under the user's application data named after the
 * entry assembly's version. Initialize loads the file and wires a one-shot two-second timer; each
 * UpdateLastKnownEmail starts that timer, so the file is written shortly afterwards rather than on
 * every call. The timer handler and Close both go through update_xml_file_on_disk, which first
 * drops ids no longer in ItemsStore.sources. One lock object guards the dictionary for updates,
 * reads and the write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.Timers;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// A central agregator of information about the last email emails from each source.
    /// </summary>
    public static class LastEmails
    {
        public class Entry
        {
            public int Key;
            public ValueTuple<string, DateTime> Value;

            public Entry()
            {
            }
            public Entry(int key, ValueTuple<string, DateTime> value)
            {
                Key = key;
                Value = value;
            }
        }

        /// <summary>
        /// Key is the source id; value is the last known string and the local time it was recorded,
        /// not the time of the email itself.
        /// </summary>
        private static Dictionary<int, ValueTuple<string, DateTime>> last_emails = new Dictionary<int, ValueTuple<string, DateTime>>();
        private static object lockObject = new object();

        /// <summary>
        /// Interval of 2000 ms; it has no handler until Initialize runs.
        /// </summary>
        private static System.Timers.Timer write_to_disk_timer = new System.Timers.Timer(2000);

        public static void Initialize()
        {
            try
            {
                string xml_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EmailParser\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + @"\LastEmail.xml";
                if (System.IO.File.Exists(xml_path))
                {
                    using (System.IO.TextReader tr = System.IO.File.OpenText(xml_path))
                    {
                        // fromxml clears the dictionary first, so the file's contents replace
                        // anything already held.
                        fromxml(tr, last_emails);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // In finally so the handler is attached even when the file is missing or cannot be
                // read.
                write_to_disk_timer.Elapsed += Write_to_disk_timer_Elapsed;
                // One-shot, so a write happens once per Start rather than every two seconds
                // forever.
                write_to_disk_timer.AutoReset = false;
            }
        }

        public static void UpdateLastKnownEmail(int email_source_id, string last_known_str)
        {
            lock (lockObject)
            {
                try
                {
                    ulong debg = OutputHandler.SendMessage($"LastEmail.UpdateLastKnownEmail: source = {email_source_id}; last_known_str = {last_known_str}", OutputHandler.MessageType.debug);

                    // The indexer adds a new source or overwrites an existing one.
                    last_emails[email_source_id] = (last_known_str, DateTime.Now);
                    write_to_disk_timer.Start();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Returns null for a source with no recorded entry.
        /// </summary>
        public static (string mostRecentEmail, DateTime last_successful_connection)? GetLastEmailsData(Model.Sources.Source es)
        {
            lock (lockObject)
            {
                if (last_emails.ContainsKey(es.id))
                {
                    return last_emails[es.id];
                }
                else
                {
                    return null;
                }
            }
        }

        private static void update_xml_file_on_disk()
        {
            lock (lockObject)
            {
                try
                {
                    // first remove any expired sources
                    var removal_list = last_emails.Select(x => x.Key).Except(ItemsStore.sources.Select(x => x.id)).ToList();
                    // Except yields ids held here but absent from the sources, e.g. held {1,2,3}
                    // with sources {1,3} gives [2]; ToList makes the list before removal, because
                    // removing while enumerating the dictionary would throw.
                    foreach (int k in removal_list)
                    {
                        last_emails.Remove(k);
                    }
                }
                catch
                {

                }
                //
                // now update the file
                try
                {
                    string xml_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\EmailParser\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + @"\LastEmail.xml";
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(xml_path));
                    // CreateText truncates, so the file always holds the whole current dictionary.
                    using (System.IO.TextWriter tw = System.IO.File.CreateText(xml_path))
                    {
                        toxml(tw, last_emails);
                    }
                }
                catch
                {

                }
            }
        }

        private static void Write_to_disk_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            update_xml_file_on_disk();
        }

        public static void Close()
        {
            // Stopping first stops a pending timer write from firing after this final synchronous
            // write.
            write_to_disk_timer.Stop();
            update_xml_file_on_disk();
        }

        /// <summary>
        /// XmlSerializer doesn't offer serialization of dictionaries. 
        /// This is how I've done this.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="dictionary"></param>
        private static void toxml(System.IO.TextWriter writer, Dictionary<int, ValueTuple<string, DateTime>> dictionary)
        {
            var entries = new List<Entry>(dictionary.Count);
            foreach (var key in dictionary.Keys)
            {
                entries.Add(new Entry(key, dictionary[key]));
            }
            var serializer = new XmlSerializer(typeof(List<Entry>));
            serializer.Serialize(writer, entries);
        }

        private static void fromxml(System.IO.TextReader reader, Dictionary<int, ValueTuple<string, DateTime>> dictionary)
        {
            dictionary.Clear();
            var serializer = new XmlSerializer(typeof(List<Entry>));
            // DTDs are prohibited and no resolver is set, so a file containing a DTD makes
            // Deserialize throw, which Initialize's catch swallows.
            var settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null };
            using (var xml_reader = System.Xml.XmlReader.Create(reader, settings))
            {
                var entries = (List<Entry>)serializer.Deserialize(xml_reader);
                foreach (var entry in entries)
                {
                    // Indexer assignment means a key repeated in the file keeps its last value.
                    dictionary[entry.Key] = entry.Value;
                }
            }
        }
    }
}
