/*
 * Keeps one append-mode text log in the user's application data folder, in a subfolder named after
 * the entry assembly's version, and serves masked copies of it. The static constructor opens the
 * writer once. WriteToLog appends lines under a shared lock, and every 50 writes it asks
 * CutLogFileIfRequired to trim the file once it reaches 15 MB. CreateLogSnapshot flushes the log,
 * copies it to a temporary file with tokens masked and returns a random id. GetLogSnapshotContent
 * reads that copy in byte windows by id, and CloseLog closes the writer and deletes the snapshot
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.RegularExpressions;

namespace EmailParserBackend
{
    namespace Static
    {
        public static class LogHandler
        {
            /// <summary>
            /// Built once when the class loads. The folder and version subfolder are not created
            /// here, so if they are absent the file cannot be opened and SetupLogFile disables
            /// logging.
            /// </summary>
            private static string log_file_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EmailParser\\" + Assembly.GetEntryAssembly().GetName().Version + "\\email_parser_backend.log";
            /// <summary>
            /// Cut threshold of 15 × 1,048,576 = 15,728,640 bytes. Files at or above this size are
            /// trimmed.
            /// </summary>
            private const int LOG_FILE_CUT_SIZE_THRESHOLD = 1024 * 1024 * 15;
            /// <summary>
            /// Shared by every write, flush, snapshot and cut. CutLogFileIfRequired closes and
            /// replaces it while holding padlock.
            /// </summary>
            private static StreamWriter log_writer = null;
            /// <summary>
            /// Once true, WriteToLog returns at once. It is set when the file cannot be opened or a
            /// retried write fails, and nothing here sets it back to false.
            /// </summary>
            private static bool disabled = false;
            /// <summary>
            /// Guards use of the writer and of the log file contents across threads during writes,
            /// snapshots and cuts.
            /// </summary>
            private static object padlock = new object();
            /// <summary>
            /// Pairs of snapshot id and temporary file path. CreateLogSnapshot fills it, and
            /// GetLogSnapshotContent and CloseLog read it.
            /// </summary>
            private static List<Tuple<int, string>> log_snapshot_list = new List<Tuple<int, string>>();
            /// <summary>
            /// Counts writes modulo log_cutting_run_period, so it cycles from 0 to 49.
            /// </summary>
            private static int write_count = 0;
            private const int log_cutting_run_period = 50;

            /// <summary>
            /// Runs before any member is first used, so the writer is open, or logging is disabled,
            /// before the first call.
            /// </summary>
            static LogHandler()
            {
                //Setup log file
                SetupLogFile();
            }

            /// <summary>
            /// Opens the log for appending, first creating it with a "Log started" line when it
            /// does not exist. WriteToLog also calls it to reopen the file after a failed write.
            /// Any failure disables logging and reports an error through OutputHandler.
            /// </summary>
            private static void SetupLogFile()
            {
                //Create log file if not exists
                try
                {
                    if (File.Exists(log_file_path))
                        log_writer = new StreamWriter(log_file_path, true);
                    else
                    {
                        File.WriteAllText(log_file_path, "Log started\r\n");
                        log_writer = new StreamWriter(log_file_path, true);
                    }
                }
                catch (Exception e)
                {
                    disabled = true;
                    OutputHandler.SendMessage("Unable to open log file: " + e.Message, OutputHandler.MessageType.error);
                }
            }

            /// <summary>
            /// Closes the writer and deletes each snapshot temporary file, ignoring files that
            /// cannot be deleted.
            /// </summary>
            public static void CloseLog()
            {
                //Close log file
                if (log_writer != null)
                    log_writer.Close();

                //Delete log snapshots
                foreach (string temp_file_path in from tuple in log_snapshot_list select tuple.Item2)
                {
                    try
                    {
                        File.Delete(temp_file_path);
                    }
                    catch
                    {
                        //Do nothing: files will be temporary anyway
                    }
                }
            }

            /// <summary>
            /// The cut check runs before the write, outside padlock, and takes the lock itself.
            /// Example: starting from 0, the 49th call makes write_count 49 and triggers a check.
            /// The 50th call wraps it to 0, and the next check comes 50 calls later.
            /// </summary>
            public static void WriteToLog(string s)
            {
                if (disabled)
                    return;

                //Check if log cutting is required
                write_count = (write_count + 1) % log_cutting_run_period;
                if (write_count == log_cutting_run_period - 1)
                    CutLogFileIfRequired();

                //Write to log file
                if (log_writer != null)
                {
                    if (!disabled)
                    {
                        try
                        {
                            lock (padlock)
                            {
                                log_writer.WriteLine(s);
                            }
                        }
                        catch
                        {
                            // A failed write, for example on a writer closed by CloseLog, reopens
                            // the file and retries once. A second failure disables logging for the
                            // rest of the process.
                            SetupLogFile();

                            try
                            {
                                lock (padlock)
                                {
                                    log_writer.WriteLine(s);
                                }
                            }
                            catch { disabled = true; }
                        }
                    }
                }
            }

            /// <summary>
            /// Flushes the live writer before copying so that buffered lines reach the snapshot.
            /// The copy is then rewritten with secrets masked and a header line holding the local
            /// date and time.
            /// </summary>
            public static int CreateLogSnapshot()
            {
                int snapshot_id;
                string temp_log_file = Path.GetTempFileName();

                //Save snapshot of log file
                lock (padlock)
                {
                    log_writer.Flush();
                    File.Copy(log_file_path, temp_log_file, true);

                    //Do find and replace
                    string file_content = File.ReadAllText(temp_log_file);

                    // $1 keeps the "Authorization:" prefix and its spacing. The first 41
                    // characters after "bearer " that are not spaces or line breaks are masked,
                    // and shorter values do not match. IgnoreCase also matches "Bearer".
                    file_content = Regex.Replace(file_content, "(Authorization:[ ]*)bearer [^ \\r\\n]{41}", "$1bearer [EMAIL_PARSER_REDACTED_AUTH_TOKEN]", RegexOptions.IgnoreCase);
                    // $1 keeps the "ya29." prefix, and the rest of the token up to the next space
                    // or line break is masked.
                    file_content = Regex.Replace(file_content, "Google token value:[ ]*(ya29\\.)[^ \\r\\n]*", "Google token value: $1[EMAIL_PARSER_REDACTED_GOOGLE_TOKEN]", RegexOptions.IgnoreCase);
                    // Replaces every case-sensitive occurrence of one fixed literal with a
                    // redaction marker.
                    file_content = file_content.Replace("example_user", "[EMAIL_PARSER_REDACTED_USERNAME}");

                    File.WriteAllText(temp_log_file, "-------> LOG SNAPSHOT " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString() + "\r\n" + file_content + "\r\n");
                }

                //Generate id for snapshot
                Random r = new Random(DateTime.Now.Millisecond);
                // The generator is seeded with the current millisecond (0 to 999). Draws repeat
                // until the id is not already in the list, so ids stay unique within the process.
                do
                {
                    snapshot_id = r.Next();
                } while (log_snapshot_list.Exists(tuple => tuple.Item1 == snapshot_id));

                //Add snapshot to list
                log_snapshot_list.Add(new Tuple<int, string>(snapshot_id, temp_log_file));

                return snapshot_id;
            }

            internal static void Flush()
            {
                try
                {
                    if (log_writer != null)
                        log_writer.Flush();
                }
                catch
                {
                    //Do nothing: file happens to have been closed
                }
            }

            /// <summary>
            /// Returns up to size bytes from offset in a snapshot copy, paired with the copy's full
            /// length so the caller can page through it. Example: for a 100-byte snapshot, offset
            /// 90 and size 50 read 10 bytes and return (10 bytes, 100). Offset 100 returns an empty
            /// array, and offset 101 throws.
            /// </summary>
            public static Tuple<byte[], long> GetLogSnapshotContent(int log_snapshot_id, long offset, long size)
            {
                if (!log_snapshot_list.Exists(tuple => tuple.Item1 == log_snapshot_id))
                    throw new Exception("Log snapshot with id " + log_snapshot_id + " not found");

                string log_file_path = log_snapshot_list.FirstOrDefault(tuple => tuple.Item1 == log_snapshot_id).Item2;

                if (!File.Exists(log_file_path))
                    throw new Exception("Log snapshot with id " + log_file_path + " not found");

                //Get log file total size
                FileInfo fileinfo = new FileInfo(log_file_path);
                long total_size = fileinfo.Length;

                //Check if offset is within bounds
                if (offset > total_size)
                    throw new Exception("Invalid log offset");

                //Open log file and get content of interest
                byte[] window = new byte[Convert.ToInt32(size)];
                // The window is sized from size before the file is opened, so a size above
                // int.MaxValue fails in Convert.ToInt32 with OverflowException first.
                FileStream stream_reader = File.OpenRead(log_file_path);
                stream_reader.Seek(offset, SeekOrigin.Begin);
                long bytes_read = stream_reader.Read(window, 0, Convert.ToInt32(size));
                stream_reader.Close();

                //Copy byte array to content array of exactly the right side
                byte[] content = new byte[bytes_read];
                // Trims the window to the bytes actually read, which is fewer than size near the
                // end of the file.
                Array.Copy(window, 0, content, 0, bytes_read);

                return new Tuple<byte[], long>(content, total_size);
            }

            /// <summary>
            /// Trims the log by copying only the lines past a byte position into a temporary file
            /// and swapping that file in. length_to_keep is the cut position, not the amount kept.
            /// Example: a 16 MB file gives a cut at 1 MB + 50 KB, so roughly the last 15 MB − 50 KB
            /// survive. Errors are swallowed, and if the writer was already closed, the next
            /// WriteToLog reopens it.
            /// </summary>
            public static void CutLogFileIfRequired()
            {
                try
                {
                    //Get log file length
                    FileInfo fileinfo = new FileInfo(log_file_path);
                    long total_length = fileinfo.Length;

                    //If less than the specified size, no log file cutting
                    if (total_length < LOG_FILE_CUT_SIZE_THRESHOLD)
                        return;

                    //We really need to reduce the size: Determine the start of the first available line approximately 50kB
                    //from the end of the threshold.
                    long length_to_keep = total_length - LOG_FILE_CUT_SIZE_THRESHOLD + 1024 * 50;
                    // This is never negative here, since the file has reached the threshold.
                    if (length_to_keep < 0)
                        return;

                    // Holding padlock keeps writes and snapshots out while the writer is closed
                    // and the file is replaced.
                    lock (padlock)
                    {
                        // The writer is closed first so that the file can be read and replaced.
                        if (log_writer != null)
                            log_writer.Close();

                        string temp_file = Path.GetTempFileName();
                        using (StreamReader rd = new StreamReader(log_file_path))
                        {
                            using (StreamWriter wr = new StreamWriter(temp_file, true))
                            {
                                string line;
                                bool first_line = true;
                                while ((line = rd.ReadLine()) != null)
                                {
                                    // Position belongs to the underlying stream, which
                                    // StreamReader reads ahead in buffers, so the cut lands near
                                    // length_to_keep rather than exactly on it. The first line
                                    // read is never copied.
                                    if (rd.BaseStream.Position > length_to_keep && !first_line)
                                        wr.WriteLine(line);
                                    if (first_line)
                                        first_line = false;
                                }

                                //Write to temp file the bit that was left unwritten
                                wr.Write(rd.ReadToEnd());
                            }
                        }

                        // With a null backup path no backup is kept. Replace moves the temporary
                        // file into place, and File.Delete does not throw for a missing file.
                        File.Replace(temp_file, log_file_path, null);
                        File.Delete(temp_file);

                        // Reopens the file for appending so that writes continue on the trimmed
                        // file.
                        log_writer = new StreamWriter(log_file_path, true);
                    }
                }
                catch
                {
                    //Do nothing: if something goes wrong the log file will keep getting bigger.
                }
            }
        }
    }
}
