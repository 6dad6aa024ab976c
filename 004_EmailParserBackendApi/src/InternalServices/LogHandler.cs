using System;
using System.Collections.Generic;
using System.Linq;
using EmailParserBackendApi.Model;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// A handler for log entries. Writes to log files stored in the user's Application data, which is
    /// normally hidden in Windows explorer.
    /// </summary>
    public static class LogHandler
    {
        #region members


        /// <summary>
        /// The path to the persistent log.
        /// </summary>
        private static string log_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\EmailParser\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version?.ToString() + @"\Email Parser log.html";

        /// <summary>
        /// The max size of the log file, in bytes.
        /// </summary>
        const int MAX_FILE_SIZE = 50 * 1024 * 1024;

        /// <summary>
        /// The stream into which to write the log.
        /// </summary>
        private static System.IO.StreamWriter stream_writer = null;

        /// <summary>
        /// If true, an error occurred, and we won't make an attempt to write to the log file
        /// anymore.
        /// </summary>
        private static bool error_occurred = false;

        /// <summary>
        /// Locked during a write operation, so that the process can't try to close the log
        /// while it's being written to, or another write thread is in the middle of writing.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// The list of log snapshots currently in existence. Stores the int reference, and the path to the file.
        /// </summary>
        private static List<Tuple<int, string>> snapshot_list = new List<Tuple<int, string>>();

        /// <summary>
        /// Incremented on every call to WriteToLog. Every so often, we'll check if the
        /// log file is too large, and if so we'll empty it.
        /// </summary>
        private static int tick_count = 0;

        /// <summary>
        /// The number of calls to WriteToLog to make before we'll bother to check if
        /// the file has got too big, and if so then ditch the content and start again from scratch.
        /// </summary>
        private const int CUTOFF = 100;


        private const string header = @"<!DOCTYPE html>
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
        #endregion members

        /// <summary>
        /// Initializes the <see cref="LogHandler"/> class.
        /// </summary>
        static LogHandler()
        {
            // The log is opened once, when the class is first used; if that fails, error_occurred
            // stops all later writes.
            OpenLog();
        }

        /// <summary>
        /// Opens a connection to text file.
        /// </summary>
        private static void OpenLog()
        {
            try
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(log_path));
                if (System.IO.File.Exists(log_path))
                {
                    stream_writer = new System.IO.StreamWriter(log_path, true);
                }
                else
                {
                    // A new file starts with the HTML header, but LOGTIMEPLACEHOLDER is left in
                    // it; only snapshots substitute a real date.
                    System.IO.File.WriteAllText(log_path, header);
                    stream_writer = new System.IO.StreamWriter(log_path, true);
                }
            }
            catch (System.Exception ex)
            {
                error_occurred = true;
                ulong debg = OutputHandler.SendMessage("LogHandler.OpenLog: " + ex.Message, OutputHandler.MessageType.error);
            }
        }

        /// <summary>
        /// Closes the log.
        /// </summary>
        public static void CloseLog()
        {
            FlushLogSilent();

            // This throws if the log was never opened, and snapshot files are deleted only after
            // the writer closes successfully.
            stream_writer.Close();

            //pull the snapshot files from the file system
            foreach (string snapshot_path in snapshot_list.Select(x => x.Item2))
            {
                try
                {
                    System.IO.File.Delete(snapshot_path);
                }
                catch (System.Exception ex)
                {
                    error_occurred = true;
                    ulong debg = OutputHandler.SendMessage("LogHanler.CloseLog cannot delete snapshot at " + snapshot_path + ": " + ex.Message, OutputHandler.MessageType.debug);
                }
            }
        }


        /// <summary>
        /// Writes an individual string to the log.
        /// </summary>
        /// <param name="s">The log text.</param>
        public static void WriteToLog(string s)
        {
            if (error_occurred)
            {
                return;
            }

            // The counter cycles through 0 to 99, so the size check runs once every 100 writes;
            // the counter is updated outside the lock.
            tick_count = ++tick_count % CUTOFF;
            if (tick_count == CUTOFF - 1)
            {
                CutLogFileIfRequired();
            }

            if (stream_writer != null && !error_occurred)
            {
                // if the stream_ writer is not initialised for some reason,
                // then we shouldn't take down the process simply because of this.
                // It's happened once, so defend against it in better style.
                try
                {
                    lock (locker)
                    {
                        stream_writer.WriteLine(s);
                    }
                }
                catch
                {
                    // After a failed write the log is reopened once and the write is retried; a
                    // second failure disables logging for the rest of the process.
                    OpenLog();
                    try
                    {
                        lock (locker)
                        {
                            stream_writer.WriteLine(s);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        error_occurred = true;
                        ulong debg = OutputHandler.SendMessage("LogHandler.WriteToLog: " + ex.Message, OutputHandler.MessageType.debug);

                    }
                }
            }
        }


        /// <summary>
        /// Creates a snapshot of the log file, which can subsequently be downloaded. This enables other tools, such as
        /// the debug dashboard or the UI to download and display the log file without risking any file in use errors.
        /// </summary>
        /// <returns>An int refering to the log snapshot, which can subsequently be passed to the IsLogSnapshotValid and
        /// GetLogSnapshotChunk methods in this class.</returns>
        public static int CreateLogSnapshot()
        {
            // The temp file is created outside the lock; a copy of the flushed live log is then
            // made under the lock, so no write is caught halfway through.
            string temp_pathname = System.IO.Path.GetTempFileName();
            lock (locker)
            {
                stream_writer.Flush();
                System.IO.File.Copy(log_path, temp_pathname, true);

                string temp_text = System.IO.File.ReadAllText(temp_pathname);
                // These replacements remove certain table and spacer blocks from the copy; the
                // live log itself is never changed.
                temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text, @"<table[\s*]<tr>((<td[^>]*width\s*=\s*[^>]+>)[^<]*</td>)+</tr></table>[\s*]<div[^>]*id\s*=\s*[\'\""]+spacer_1[\'\""]+>((
|.)*?)</div>[\s*]<table[\s*]<tr>((<td[^>]*width\s*=\s*[^>]+>)[^<]*</td>)+</tr></table>[\s*]<div[^>]*id\s*=\s*[\'\""]+spacer_2[\'\""]+>((
|.)*?)</div>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text, @"<table[^>]+position\s*:\s*[^>]+>((
|.)*?)</table>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                temp_text = temp_text.Replace("\r\nWL=", "");

                // The snapshot is written as a fixed head section, then the header with its
                // timestamp filled in, then the cleaned log body.
                System.IO.File.WriteAllText(temp_pathname, @"<!DOCTYPE html>
<html>
<head>
    <meta http-equiv='Content-Type' content='text/html; charset=utf-8'>
    <title>Email Parser log</title>
    <style type='text/css'>
        table {
        }

        body {
            font-family: Tahoma, sans-serif;
            margin-left: 40px;
        }

        p {
            font-family: Tahoma, sans-serif;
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
<body style='font-family: Tahoma,sans-serif'>" +
            header.Replace("LOGTIMEPLACEHOLDER", System.DateTime.Now.ToLongDateString() + " at " + System.DateTime.Now.ToShortTimeString()) + temp_text + @"</html>");
            }

            // Ids are random non-negative ints, redrawn until unused; seeding with the millisecond
            // means two snapshots taken within the same millisecond draw the same sequence.
            Random r = new Random(System.DateTime.Now.Millisecond);
            int new_snapshot_id;
            do
            {
                new_snapshot_id = r.Next();
            } while (snapshot_list.Exists(x => x.Item1 == new_snapshot_id));

            // Snapshots stay listed and on disk until CloseLog deletes them.
            snapshot_list.Add(new Tuple<int, string>(new_snapshot_id, temp_pathname));
            return new_snapshot_id;
        }

        /// <summary>
        /// True if the log_snapshot_id refers to a valid snapshot file. Invalid snapshot files or invalid log snapshot ids
        /// can be caused by passing the wrong integer to this method, or by passing a valid integer to this method for a snapshot
        /// that has been garbage collected.
        /// </summary>
        /// <param name="log_snapshot_id">An id of a log snapshot as returned by CreateLogSnapshot</param>
        /// <returns>True if the parameter is valid</returns>
        public static bool IsLogSnapshotValid(int log_snapshot_id)
        {
            return snapshot_list.Exists(x => x.Item1 == log_snapshot_id);
        }

        /// <summary>
        /// Writes what the log holds in memory to its file, so that the output of an email just
        /// processed is on disk.
        /// </summary>
        public static void FlushBuffer()
        {
            FlushLogSilent();
        }

        /// <summary>
        /// Flushes the log without throwing an exception.
        /// </summary>
        internal static void FlushLogSilent()
        {
            try
            {
                if (stream_writer != null)
                {
                    stream_writer.Flush();
                }
            }
            catch (System.Exception ex)
            {
                //this isn't ideal but we can't log the issue because that uses this method
                ulong debg = OutputHandler.SendMessage("LogHandler.FlushLogSilent: " + ex.Message, OutputHandler.MessageType.debug);
            }
        }

        /// <summary>
        /// Downloads a chunk of the file once it has previously been snapshotted.
        /// </summary>
        /// <param name="log_snapshot_id">An id of a log snapshot as returned by CreateLogSnapshot</param>
        /// <param name="offset">The number of bytes from the start of the file on which to start</param>
        /// <param name="size">The number of bytes to download. 0 to 4,000,000 BTW</param>
        /// <returns></returns>
        public static FileChunk GetLogSnapshotChunk(int log_snapshot_id, long offset, long size)
        {
            if (snapshot_list.Exists(x => x.Item1 == log_snapshot_id) == false)
            {
                throw new Exception("Invalid log_snapshot_id '" + log_snapshot_id.ToString() + "'");
            }
            // The Exists check above ensures that FirstOrDefault finds an entry here, so Item2 is
            // not read from null.
            string gotten_path = snapshot_list.FirstOrDefault(x => x.Item1 == log_snapshot_id).Item2;

            if (!System.IO.File.Exists(gotten_path))
            {
                throw new Exception("Invalid log_snapshot_id '" + gotten_path + "'");
            }

            System.IO.FileInfo fi = new System.IO.FileInfo(gotten_path);
            long total_file_size = fi.Length;
            // An offset equal to the file size is allowed and returns an empty chunk along with
            // the total size.
            if (offset > total_file_size)
            {
                throw new System.Exception("Supplied offset is beyond the end of the file.");
            }

            // The buffer is allocated at the full requested size; Convert.ToInt32 throws for sizes
            // above int.MaxValue.
            byte[] temp_bytes = new byte[size];
            System.IO.FileStream stream = System.IO.File.OpenRead(gotten_path);
            long sought = stream.Seek(offset, System.IO.SeekOrigin.Begin);
            // Read can return fewer bytes than requested near the end of the file, so the result
            // is trimmed to the bytes actually read.
            long obtained_size = stream.Read(temp_bytes, 0, System.Convert.ToInt32(size));
            stream.Close();

            byte[] final_bytes = new byte[obtained_size];
            Array.Copy(temp_bytes, 0, final_bytes, 0, obtained_size);
            return new FileChunk() { chunk_byte_array = final_bytes, total_file_size = total_file_size };
        }


        /// <summary>
        /// Gets the snap Shot Stream.
        /// </summary>
        /// <param name="log_snapshot_id">The log snapshot id.</param>
        /// <returns>A stream of the log snapshot</returns>
        public static System.IO.Stream GetLogSnapShotStream(int log_snapshot_id)
        {
            if (snapshot_list.Exists(x => x.Item1 == log_snapshot_id) == false)
            {
                throw new Exception("Invalid log_snapshot_id '" + log_snapshot_id.ToString() + "'");
            }
            string gotten_path = snapshot_list.FirstOrDefault(x => x.Item1 == log_snapshot_id).Item2;

            if (!System.IO.File.Exists(gotten_path))
            {
                throw new Exception("Invalid log_snapshot_id '" + gotten_path + "'");
            }

            // The caller owns the returned stream and must dispose it.
            return System.IO.File.OpenRead(gotten_path);
        }

        /// <summary>
        /// Cut the live log file down if required. Check to see if the file is oversize. If yes,
        /// then it's too big - the web dashboard will not be able to show it (it would time out).
        /// because by default the log file can grow to gigantic proportions, and slow down the web
        /// dashboard. So if it's large, cut it down.
        /// </summary>
        public static void CutLogFileIfRequired()
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(log_path);
                if (fi.Length < MAX_FILE_SIZE)
                {
                    return;
                }
                // Removal targets 50 KB below the limit, so one trim gives headroom; for example,
                // a 52 MB file loses about 2 MB plus 50 KB.
                long by_how_much_to_remove = fi.Length - MAX_FILE_SIZE + 50 * 1024;
                if (by_how_much_to_remove < 0)
                {
                    return;
                }
                ulong debg = OutputHandler.SendMessage("Live log file is too large: " + fi.Length.ToString() + " bytes. Removing the oldest log entries...", OutputHandler.MessageType.debug);

                lock (locker)
                {
                    if (stream_writer != null)
                    {
                        // The writer is closed so that the file can be read, replaced and
                        // reopened; writes wait on the lock until this finishes.
                        stream_writer.Close();
                    }

                    string temp_pathname = System.IO.Path.GetTempFileName();
                    using (var infile = new System.IO.StreamReader(log_path))
                    {
                        using (var outfile = new System.IO.StreamWriter(temp_pathname, true))
                        {
                            string line = null;
                            bool first_time_round = true;
                            while ((line = infile.ReadLine()) != null)
                            {
                                // The first line is always kept so that the header's opening
                                // survives; the position is the reader's buffered stream offset,
                                // so the cut lands only near the byte target.
                                if (infile.BaseStream.Position > by_how_much_to_remove && !first_time_round)
                                {
                                    outfile.WriteLine(line);
                                }
                                if (first_time_round)
                                {
                                    first_time_round = false;
                                }
                            }
                            // After the loop the reader is at end of file, so this writes nothing
                            // more.
                            outfile.Write(infile.ReadToEnd());
                        }
                    }

                    // The old file is deleted and the trimmed copy is moved into its place, then
                    // the writer is reopened to append to the new file.
                    System.IO.File.Delete(log_path);
                    System.IO.File.Move(temp_pathname, log_path);
                    stream_writer = new System.IO.StreamWriter(log_path, true);
                }
            }
            catch (System.Exception ex)
            {
                ulong debg = OutputHandler.SendMessage($"LogHandler.CheckFileSize: Error checking file size: {ex.Message}", OutputHandler.MessageType.debug);
            }
        }
    }
}
