/*
 * Appends lines to an HTML log file in the application data folder, named after the entry
 * assembly's version, and lets callers take numbered snapshots of it. The static constructor opens
 * an append stream, writing an HTML header first if the file is new. WriteToLog writes through
 * that stream under a lock, and every hundredth call it runs CutLogFileIfRequired, which trims the
 * front of the file once it passes about 50 MiB. CreateLogSnapshot flushes the log, copies it to a
 * temporary file, restyles it and records it under a random id, which the lookup and read methods
 * then use. CloseLog flushes, closes the stream and deletes the snapshot files.
 */
using EmailParserBackend.Model;
using EmailParserBackend.Model.Sources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace EmailParserBackend.InternalServices
{
    //This class writes a log to a fixed filepath located in the EmailParser folder
    public static class LogHandler
    {

        /// <summary>
        /// The version in the name gives each entry assembly version its own log file.
        /// </summary>
        private static string filename = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\EmailParser\\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + "_service_log.html";


        /// <summary>
        /// Null if opening failed; WriteToLog and FlushLog skip it while it is null.
        /// </summary>
        private static System.IO.StreamWriter stream = null;
        /// <summary>
        /// Once true it stays true, and WriteToLog returns immediately, so logging stays off for
        /// the rest of the process.
        /// </summary>
        private static bool had_error_while_logging = false;

        /// <summary>
        /// Serializes line writes against CreateLogSnapshot and CutLogFileIfRequired, which flush,
        /// copy, close or replace the file the stream points at.
        /// </summary>
        private static object thread_lock_for_write_to_log = new object();
        /// <summary>
        /// Each pair is a snapshot id and the temporary file holding that copy of the log.
        /// </summary>
        private static List<Tuple<int, string>> log_snapshots = new List<Tuple<int, string>>();


        /// <summary>
        /// Counts WriteToLog calls modulo CountBeforeCut, so the file size is checked only
        /// periodically instead of on every line.
        /// </summary>
        private static int write_to_log_counter = 0;
        private const int CountBeforeCut = 100;

        //the maximum size of the log file
        private const int max_log_size_bytes = 50 * 1024 * 1024;

        /// <summary>
        /// Runs once before the class is first used, so the stream is open, or the error flag set,
        /// before any write.
        /// </summary>
        static LogHandler()
        {
            OpenLogStream();
        }


        private static void OpenLogStream()
        {
            try
            {
                if (System.IO.File.Exists(filename) == true)
                {
                    // An existing file is opened for appending, so entries from earlier runs and
                    // the header are kept.
                    stream = new System.IO.StreamWriter(filename, true);
                }
                else
                {
                    // A new file gets the HTML header first, then an append stream is opened on
                    // it.
                    System.IO.File.WriteAllText(filename, start_of_html);
                    stream = new System.IO.StreamWriter(filename, true);
                }
            }
            catch (Exception ex)
            {
                // Reporting the error instead of throwing lets parsing continue without a log.
                had_error_while_logging = true;
                var ignored1 = OutputHandler.SendMessage("Could not open the log file. Parsing will continue without a log." + ex.Message, OutputHandler.MessageType.error);
            }
        }

        public static void CloseLog()
        {
            FlushLog();
            // The flush above writes buffered lines before closing; the null check covers a stream
            // that never opened.
            stream?.Close();

            //delete the temporary copy of the log
            foreach (string filename in log_snapshots.Select(D => D.Item2))
            {
                // Each snapshot's temporary file is deleted; a failed delete is reported and also
                // sets the error flag, which turns logging off.
                try
                {
                    File.Delete(filename);
                }
                catch (Exception ex)
                {
                    had_error_while_logging = true;
                    var ignored2 = OutputHandler.SendMessage($"Could not delete temporary copy {filename} of the log: {ex.Message}", OutputHandler.MessageType.debug);
                }
            }
        }







        public static void WriteToLog(string s)
        {
            // Covers both a failed open and an earlier unrecoverable write.
            if (had_error_while_logging == true)
            {
                return;
            }
           
            // The counter cycles 0 to 99 and the size check fires at 99: on the 99th call, then on
            // the 199th, the 299th and so on.
            write_to_log_counter = (write_to_log_counter + 1) % CountBeforeCut;

            if (write_to_log_counter == (CountBeforeCut - 1))
            {
                CutLogFileIfRequired();
            }

            if ((stream != null) && (had_error_while_logging == false))
            {

                try
                {
                    // The lock keeps a line from interleaving with another writer or landing while
                    // the file is being copied or trimmed.
                    lock (thread_lock_for_write_to_log)
                    {
                        stream.WriteLine(s);
                    }
                }
                catch
                {
                    //something went wrong with the writing of the log.
                    //the most likely cause for this is that the log stream has been disposed, because the user removed the log file.
                    OpenLogStream();
                    // A single retry after reopening the stream; if that also fails, logging is
                    // switched off for good and the error goes only to the output handler.
                    try
                    {
                        lock (thread_lock_for_write_to_log)
                        {
                            stream.WriteLine(s);
                        }
                    }
                    catch (Exception ex)
                    {
                        had_error_while_logging = true;
                        var ignored1 = OutputHandler.SendMessage("Could not write to log: " + ex.Message, OutputHandler.MessageType.debug);
                    }
                }
            }
        }

        /// <summary>
        /// Makes a frozen copy of the log, so it can be read while the live file keeps growing or
        /// is trimmed.
        /// </summary>
        public static int CreateLogSnapshot()
        {
            // The temporary file is created before the lock is taken; the copy below overwrites
            // it.
            string temp_filename = System.IO.Path.GetTempFileName();
            lock(thread_lock_for_write_to_log)
            {
                //make the stream flush
                stream.Flush();

                //copy the log file to temp_filename
                File.Copy(filename, temp_filename, true);

                //replace the white background in the copy to a gray background
                string temp_file_contents = File.ReadAllText(temp_filename);
                // Only the copy is restyled, with every case-insensitive match replaced; the live
                // log keeps its original background.
                temp_file_contents = Regex.Replace(temp_file_contents, "background-color: white", "background-color: rgb(240,240,240)", RegexOptions.IgnoreCase);

                //add to body to the end to add an information text about the log snapshot
                temp_file_contents += end_of_html_for_snapshots.Replace("GENERATED_AT_PLACEHOLDER", $"{DateTime.Now.ToLongDateString()} - {DateTime.Now.ToShortTimeString()}");

                //write the change to temp_filename
                File.WriteAllText(temp_filename, temp_file_contents);

                //add the temporary file to the list of log_snapshot
                Random rnd = new Random(DateTime.Now.Millisecond);
                int new_id;
                // Draws random ids until one is not already in use, so ids are unique within the
                // list; the loop runs under the lock, so two snapshots cannot claim the same id.
                do
                {
                    //this is locked by the other static "lock" call
                    new_id = rnd.Next();
                } while (log_snapshots.Exists(D => D.Item1 == new_id));
                log_snapshots.Add(new Tuple<int, string>(new_id, temp_filename));

                // Callers pass this id to the lookup methods; the temporary file lasts until
                // CloseLog.
                return new_id;
            }
        }


        public static bool IsLogSnapshotValid(int log_snapshot_id)
        {
            // True only means the id is in the list; the read methods separately check that the
            // file is still on disk.
            return log_snapshots.Exists(D => D.Item1 == log_snapshot_id);
        }


        internal static void FlushLog()
        {
            // Flush errors are only reported as a debug message, and logging stays enabled.
            try
            {
                if (stream != null)
                {
                    stream.Flush();
                }
            }
            catch (Exception ex)
            {
                var ignored1 = OutputHandler.SendMessage("Could not flush the log: " + ex.Message, OutputHandler.MessageType.debug);
            }
        }




        /// <summary>
        /// Returns up to size bytes of the snapshot starting at offset, together with the whole
        /// file size, so a caller can fetch the file piece by piece until offset reaches
        /// total_file_size.
        /// </summary>
        public static FileChunk GetLogSnapshotChunk(int log_snapshot_id, long offset, long size)
        {
            if (log_snapshots.Exists(D => D.Item1 == log_snapshot_id) == false)
            {
                throw new Exception($"No snapshot of the log with id {log_snapshot_id} exists.");
            }

            // The existence check above guarantees that FirstOrDefault finds an entry here.
            string temporary_file_filename = log_snapshots.FirstOrDefault(D => D.Item1 == log_snapshot_id).Item2;
            if (System.IO.File.Exists(temporary_file_filename) == false)
            {
                throw new Exception($"The file with the log-snapshot with filename {temporary_file_filename} does not exist on disk.");
            }

            FileInfo fi = new FileInfo(temporary_file_filename);
            long total_filesize = fi.Length;

            // An offset equal to the file size is allowed and yields an empty chunk; only an
            // offset past the end throws.
            if (offset > total_filesize)
            {
                throw new Exception("Offset cannot be bigger than total file size", null);
            }

            byte[] file_chunk = new byte[size];
            System.IO.FileStream fs = System.IO.File.OpenRead(temporary_file_filename);
            long seek = fs.Seek(offset, System.IO.SeekOrigin.Begin);
            // Example: for a 1,000-byte snapshot with offset 900 and size 500, the buffer is 500
            // bytes but at most 100 are read. A size above int.MaxValue makes Convert.ToInt32
            // throw an OverflowException.
            long length_read = (long)fs.Read(file_chunk, 0, Convert.ToInt32(size));
            fs.Close();
            byte[] file_chunk_used = new byte[length_read];
            // Copying into an array of exactly the read length keeps the chunk free of trailing
            // zero padding.
            Array.Copy(file_chunk, 0, file_chunk_used, 0, length_read);
            return new FileChunk()
            {
                chunk_byte_array = file_chunk_used,
                total_file_size = total_filesize
            };
        }

        /// <summary>
        /// Same checks as the chunk method; the caller owns the returned open stream and must
        /// dispose it.
        /// </summary>
        public static Stream GetLogSnapShotStream(int log_snapshot_id)
        {
            if (log_snapshots.Exists(D => D.Item1 == log_snapshot_id) == false)
            {
                throw new Exception($"No snapshot of the log with id {log_snapshot_id} exists.");
            }

            string temporary_file_filename = log_snapshots.FirstOrDefault(D => D.Item1 == log_snapshot_id).Item2;
            if (System.IO.File.Exists(temporary_file_filename) == false)
            {
                throw new Exception($"The file with the log-snapshot with filename {temporary_file_filename} does not exist on disk.");
            }

            return System.IO.File.OpenRead(temporary_file_filename);
        }




        public static void CutLogFileIfRequired()
        {
            try
            {
                FileInfo fi = new FileInfo(filename);

                // Fast exit for the usual case of a file below 50 MiB, that is 52,428,800 bytes.
                if (fi.Length < max_log_size_bytes)
                {
                    //the log has not reached its maximum size
                    return;
                }

                // Trimming waits for an extra 50 KiB margin and removes just enough to come back
                // down to it. Example: a 52,500,000-byte file gives 52,500,000 − 52,428,800 −
                // 51,200 = 20,000 bytes to remove, leaving about 52,480,000.
                long bytes_to_remove = fi.Length - max_log_size_bytes - 50 * 1024;

                if (bytes_to_remove < 0) //this is the case while the log has not yet grown past the maximum size plus a margin
                {
                    return;
                }

                var ignored1 = OutputHandler.SendMessage("Shrinking log. Current log size is " + fi.Length.ToString() + " bytes, but the maximum size of the log is " + max_log_size_bytes.ToString() + " bytes.", OutputHandler.MessageType.debug);

                //close the current logging stream
                lock (thread_lock_for_write_to_log)
                {
                    // The writer must be closed before the file is read, deleted and replaced;
                    // holding the lock keeps WriteToLog away from it meanwhile.
                    if (stream != null)
                    {
                        stream.Close();
                    }

                    //construct a new filename for the temporary file
                    string temp_filename = Path.GetTempFileName();

                    //read from the original log file and write to the new temporary log file
                    //we need to seek to an appropriate location, and in order to do that, we need to read from a file stream.
                    using (StreamReader sr = new StreamReader(filename))
                    {
                        // GetTempFileName has already created an empty file, so appending to it
                        // starts from nothing.
                        using (StreamWriter sw = new StreamWriter(temp_filename, true))
                        {
                            string current_line = null;
                            bool is_first_line = true;
                            while ((current_line = sr.ReadLine()) != null)
                            {
                                // Position belongs to the underlying stream, which StreamReader
                                // reads ahead in blocks, so copying begins once the buffered read
                                // has passed bytes_to_remove; the cut lands near that point, not
                                // exactly on it. The file's first line is never copied.
                                if ((sr.BaseStream.Position > bytes_to_remove) && !is_first_line)
                                {
                                    sw.WriteLine(current_line);
                                }
                                if (is_first_line)
                                {
                                    is_first_line = false;
                                }
                            }

                            //read the rest
                            sw.Write(sr.ReadToEnd());

                        }
                    }
                    //delete the original and move the new into the current location
                    File.Delete(filename);
                    // The trimmed copy takes the log's path, and a fresh append stream is opened
                    // on it inside the same lock.
                    File.Move(temp_filename, filename);

                    //reopen the current logging stream
                    stream = new System.IO.StreamWriter(filename, true);
                }
            }
            catch (Exception ex)
            {
                // Any failure while trimming is only reported as a debug message.
                var ignored1 = OutputHandler.SendMessage("Problem while trying to compress the log: " + ex.Message, OutputHandler.MessageType.debug);
            }
        }




        /// <summary>
        /// Written once, when the log file is created; later writes and runs append below it.
        /// </summary>
        private const string start_of_html =
            @"<!DOCTYPE html>
<html>
<head>
    <meta http-equiv='Content-Type' content='text/html; charset=utf-8'>
    <title>Email Parser log</title>
    <style type='text/css'>
        table {
        }

        body {
            font-family: Tahoma,sans-serif;
            margin-left: 40px;
        }

        p {
            font-family: Tahoma,sans-serif;
            margin-top: 6px;
            margin-left: 0;
            margin-bottom: 5px;
            margin-right: 0;
        }


            p.debug {
            }

            p.table_extracted_fields {
            }

            p.general {
            }

            p.email_x_of_y {
            }

            p.title {
                font-weight: bold;
                padding-top: 20px;
            }

            p.start_and_finished {
                font-weight: bold;
            }

            p.error {
                font-weight: bold;
                color: red;
            }

            p.debug_message_client {
                color: blue;
            }

            p.debug_message_backend {
                color: darkgreen;
            }

        div.separator_1 {
            position: relative;
            margin-top: 1em;
            margin-bottom: 0.5em;
            padding-bottom: 0.5em;
            display: block;
            border-bottom: solid 1px #AAAAAA;
            width: 100%;
        }

        div.separator_2 {
            position: relative;
            margin-top: 1em;
            margin-bottom: 5em;
            display: block;
            width: 100%;
        }


        h1 {
            font-size: 1.3em;
            margin: 0 0 0 0;
        }


            h1.log_header {
                text-align: center;
                font-size: 2.5em;
            }

        h2.log_header {
            text-align: center;
            font-size: 1.2em;
        }

        span.dim_text {
            color: #0066cc;
        }


        table.value_table {
            border-collapse: collapse;
            border: 1px solid #DDDDDD;
            width: 80%;
        }

        table.value_table {
            border-collapse: collapse;
            border: 1px solid #DDDDDD;
            width: 80%;
        }

        td.value_table {
            border: 1px solid #DDDDDD;
            padding: 4px;
            font-size: 0.9em;
        }

        span.empty_value {
            color: #999999;
            font-size: 0.8em;
        }

        span.dots {
            font-size: 0.8em;
            color: #444444;
        }

        table.value_list {
            border-collapse: collapse;
            border: 1px solid #DDDDDD;
            width: 80%;
        }

        td.value_list_left {
            border-bottom: 1px solid #DDDDDD;
            padding: 4px;
            font-size: 0.9em;
        }

        td.value_list_right {
            border-bottom: 1px solid #DDDDDD;
            padding: 4px;
            font-size: 0.9em;
            width: 100%
        }
    </style>
</head>
<body style='font-family: Tahoma,sans-serif'>
    <h1 class='log_header'>Email Parser log file</h1>
    <h2 class='log_header'>Generated on LOGTIMEPLACEHOLDER</h2>
    <div id='spacer' style='height:5em'></div>
";

        /// <summary>
        /// Appended only to snapshot copies, after the live content, with GENERATED_AT_PLACEHOLDER
        /// replaced by the snapshot time; the live log never receives it.
        /// </summary>
        private static string end_of_html_for_snapshots =
@"<div id='spacer' style='height:5em'></div>
<div style='text-align:center; color:darkblue'><strong>This log-file has been generated for a user to see. It is a copy of the log file that was used when processing a set of emails. It has since been saved for (at least) 24 hours, and the contents might be outdated if the Exchange-server has been logged out since the date the log was generated.</strong> Generated at <strong>GENERATED_AT_PLACEHOLDER</strong>.</div>
</body>
</html>";


    }
}
