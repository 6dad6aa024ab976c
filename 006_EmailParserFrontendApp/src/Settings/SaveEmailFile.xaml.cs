/*
 * Downloads an email file from the server in 512 KB chunks on a BackgroundWorker and writes it to
 * a local path, showing size and progress in this dialog. A first zero-length request only learns
 * the total size, which sets the chunk count and the size label. Each later request fetches one
 * chunk by offset, and all the bytes it returns are appended to the file. Cancel sets a token
 * checked after each write; the loop then stops, the file is closed with what was written, and the
 * window closes. An exception shows its message and swaps Cancel for Close.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Threading;
using EmailParserFrontendApp.ApiClient.Model;

namespace EmailParserFrontendApp.Settings
{
    /// <summary>
    /// Interaction logic for SaveEmailFile.xaml
    /// </summary>
    public partial class DialogSaveEmail : Window
    {
        CancellationTokenSource cancel_clicked = new CancellationTokenSource();

        private class BackgroundWorkerParameters
        {
            public string eml_file_path;
            public string email_uid;
            public int email_source_id;
        }

        private readonly BackgroundWorker download_file_background_worker = new BackgroundWorker();

        /// <summary>
        /// Filled by the constructor and passed as the worker argument once the window has loaded.
        /// </summary>
        private readonly BackgroundWorkerParameters background_worker_parameters = new BackgroundWorkerParameters();

        public DialogSaveEmail(string eml_file_path, string email_uid, int email_source_id)
        {
            InitializeComponent();
            background_worker_parameters.eml_file_path = eml_file_path;
            background_worker_parameters.email_uid = email_uid;
            background_worker_parameters.email_source_id = email_source_id;
            download_file_background_worker.DoWork += Download_file_background_worker_DoWork;

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            download_file_background_worker.RunWorkerAsync(background_worker_parameters);
        }

        private void Download_file_background_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            FileStream out_file = null;
            try
            {
                var background_worker_parameters = e.Argument as BackgroundWorkerParameters;

                int chunk_size = 512*1024;                
                long eml_file_size = 0;
                long number_of_chunks = 0;

                // FileMode.Create makes a new file or truncates an existing one, so earlier
                // content at this path is gone before any bytes arrive.
                out_file = new FileStream(background_worker_parameters.eml_file_path, FileMode.Create, FileAccess.Write);                                
                byte[] chunk_byte_array = new byte[chunk_size];
                // Offset 0 and length 0 serve only to read total_file_size; no data from this call
                // is written.
                FileChunk chunk = ApiClient.Proxy.client.DownloadEmailFile(background_worker_parameters.email_uid, background_worker_parameters.email_source_id, 0, 0);

                eml_file_size = chunk.total_file_size;
                this.Dispatcher.Invoke(() =>
                {
                    label_progress.Text = $"Downloading... {GetHumanReadableFileSize(eml_file_size)}";
                });
                // Same chunk-count rule as the upload: a 1,300,000-byte email gives 2 + 1 = 3
                // requests at offsets 0, 524,288 and 1,048,576.
                number_of_chunks = (eml_file_size / chunk_size) + 1;
                for (int i = 0; i < number_of_chunks; i++)
                {
                    chunk = ApiClient.Proxy.client.DownloadEmailFile(background_worker_parameters.email_uid, background_worker_parameters.email_source_id, i * chunk_size, chunk_size);
                    // Writes every byte the server returned, so the final file size follows the
                    // returned arrays rather than eml_file_size.
                    out_file.Write(chunk.chunk_byte_array, 0, chunk.chunk_byte_array.Length);
                    // Checked after the write, so a cancelled download keeps the chunk just
                    // fetched; the break still leads to the file and window close below.
                    if (cancel_clicked.IsCancellationRequested)
                    {
                        break;
                    }
                    this.Dispatcher.Invoke(() =>
                    {
                        progress_bar.Value = i * 100 / number_of_chunks;
                    });
                }
                out_file.Close();
                
                this.Dispatcher.Invoke(() =>
                {
                    Close();
                });
            }
            catch (Exception ex)
            {
                out_file?.Close();
                this.Dispatcher.Invoke(() =>
                {
                    // The progress label doubles as the error display, and the window stays open
                    // until Close is clicked.
                    label_progress.Text = ex.Message;
                    button_close.Visibility = Visibility.Visible;
                    button_cancel.Visibility = Visibility.Collapsed;
                });                
            }
        }

        /// <summary>
        /// Divides by 1024 until the value is below 1024 or the unit is TB: 1,572,864 becomes 1536
        /// KB, then 1.5 MB, and is formatted as "1.5 MB" with at most two decimals.
        /// </summary>
        String GetHumanReadableFileSize(double len)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB" };
            int order = 0;
            while (len >= 1024 && order < sizes.Length - 1)
            {
                order++;
                len = len / 1024;
            }

            // Adjust the format string to your preferences. For example "{0:0.#}{1}" would
            // show a single decimal place, and no space.
            return String.Format("{0:0.##} {1}", len, sizes[order]);
        }

        private void button_cancel_Click(object sender, RoutedEventArgs e)
        {
            cancel_clicked.Cancel();
        }

        private void button_close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
