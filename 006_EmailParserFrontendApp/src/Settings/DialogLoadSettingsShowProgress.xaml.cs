/*
 * Uploads a settings file to the server in 512 KB chunks on a BackgroundWorker and then asks the
 * server to load it, while this dialog shows progress. When the window has loaded, the file
 * extension is checked. The extension decides whether sources are disabled on load, and an unknown
 * extension switches straight to the error state. The worker reads each chunk by offset and sends
 * it with its offset, byte count and total size. After each chunk it updates the progress bar
 * through the Dispatcher and checks the token that the Cancel button sets. On success or cancel
 * the worker closes the window; on an exception it shows the message and a Close button.
 */
using System;
using System.Windows;
using System.IO;
using System.ComponentModel;
using System.Threading;

namespace EmailParserFrontendApp.Settings
{
    /// <summary>
    /// Interaction logic for LoadSettingsShowProgress.xaml
    /// </summary>
    public partial class DialogLoadSettingsShowProgress : Window
    {
        /// <summary>
        /// Set by the Cancel button and polled by the worker after each uploaded chunk, so a chunk
        /// already being sent still completes before the upload stops.
        /// </summary>
        CancellationTokenSource cancel_clicked = new CancellationTokenSource();

        /// <summary>
        /// Handed to RunWorkerAsync so the worker receives the path and the disable-sources flag as
        /// one argument.
        /// </summary>
        private class BackgroundWorkerParameters
        {
            public string epsettings_file_path;
            public bool disable_sources;
        }

        private readonly BackgroundWorker upload_file_background_worker = new BackgroundWorker();

        private readonly string epsettings_filename_path;

        public DialogLoadSettingsShowProgress(string epsettings_filename_path_param)
        {
            InitializeComponent();
            this.epsettings_filename_path = epsettings_filename_path_param;
            upload_file_background_worker.DoWork += Upload_file_background_worker_DoWork;                        
        }

        private enum UIState
        {
            working,
            error,            
        };

        /// <summary>
        /// Uses BeginInvoke, so it can be called from any thread; the visibility change is queued
        /// on the UI thread rather than applied before returning. Working shows the progress bar
        /// and Cancel; error shows the error label and Close.
        /// </summary>
        private void ChangeUIState(UIState new_ui_state)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                switch (new_ui_state)
                {
                    case UIState.working:
                        progress_bar.Visibility = Visibility.Visible;
                        label_progress.Visibility = Visibility.Visible;
                        label_error.Visibility = Visibility.Collapsed;
                        button_close.Visibility = Visibility.Collapsed;
                        button_cancel.Visibility = Visibility.Visible;
                        break;
                    case UIState.error:
                        progress_bar.Visibility = Visibility.Collapsed;
                        label_progress.Visibility = Visibility.Collapsed;
                        label_error.Visibility = Visibility.Visible;
                        button_close.Visibility = Visibility.Visible;
                        button_cancel.Visibility = Visibility.Collapsed;
                        break;                    
                }
            }));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var param = new BackgroundWorkerParameters()
            {
                epsettings_file_path = epsettings_filename_path,                
            };
            // Lowercasing makes the check case-insensitive, e.g. "Backup.EPSETTINGSZ" passes as
            // .epsettingsz.
            String ext = Path.GetExtension(epsettings_filename_path).ToLower();
            if (!ext.Equals(".epsettingsz"))
            {
                if (!ext.Equals(".epsettingszs"))
                {
                    if (!ext.Equals(".epsettings"))
                    {
                        label_error.Text = "Validation error: The selected file is NOT an .epsettings, .epsettingsz OR .epsettingszs file. \n\nPlease click close to being over";
                        ChangeUIState(UIState.error);
                        return;
                    }
                }
            }
            ChangeUIState(UIState.working);
            // Plain .epsettings loads with sources kept; .epsettingsz and .epsettingszs pass true,
            // so the server load disables sources.
            param.disable_sources = !ext.Equals(".epsettings"); 
            upload_file_background_worker.RunWorkerAsync(param);            
        }

        /// <summary>
        /// Any exception, from opening the file, a chunk upload or the load call, switches to the
        /// error state with the message; the file stream is closed on that path too.
        /// </summary>
        private void Upload_file_background_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            FileStream in_file = null;
            try
            {
                var param = e.Argument as BackgroundWorkerParameters;

                int chunk_size = 512 * 1024;
                FileInfo info = new FileInfo(epsettings_filename_path);
                in_file = new FileStream(param.epsettings_file_path, FileMode.Open, FileAccess.Read);                
                byte[] chunk_byte_array = new byte[chunk_size];

                this.Dispatcher.Invoke(() =>
                {
                    label_progress.Text = "Uploading... " + info.Name;
                });

                
                // Integer division plus one: a 1,300,000-byte file gives 1,300,000 / 524,288 = 2,
                // so there are 3 chunks at offsets 0, 524,288 and 1,048,576, and the last read
                // returns 251,424 bytes.
                long number_of_chunks = ((info.Length) / chunk_size) + 1;
                for (int i = 0; i < number_of_chunks; i++)
                {
                    // Seek to chunk
                    in_file.Seek(i * chunk_size, SeekOrigin.Begin);
                    // The buffer is reused, so only the first readed_bytes_from_chunk bytes belong
                    // to this chunk; that count goes to the server with the offset and the total
                    // length.
                    int readed_bytes_from_chunk = in_file.Read(chunk_byte_array, 0, chunk_size);
                    ApiClient.Proxy.client.UploadSettingsFile(chunk_byte_array, i * chunk_size, readed_bytes_from_chunk, info.Length);
                    this.Dispatcher.Invoke(() =>
                    {
                        // Long integer division: with 3 chunks the bar shows 0, 33 and 66 after
                        // each chunk.
                        progress_bar.Value = i * 100 / number_of_chunks;                        
                    });
                    // Cancelling returns before LoadEPSettingsFile, so chunks already sent are not
                    // loaded by this dialog.
                    if (cancel_clicked.IsCancellationRequested)
                    {
                        in_file.Close();
                        this.Dispatcher.Invoke(() =>
                        {
                            Close();
                        });
                        return;
                    }
                }
                in_file.Close();
                // Reached only after the loop has sent every chunk and the stream is closed.
                ApiClient.Proxy.client.LoadEPSettingsFile(param.disable_sources);

                this.Dispatcher.Invoke(() =>
                {
                    Close();
                });                
            }
            catch (Exception ex)
            {                
                in_file?.Close();
                // ChangeUIState queues its change with BeginInvoke, so the error text below is set
                // first and the visibility switch runs after this delegate finishes.
                this.Dispatcher.Invoke(() =>
                {
                    ChangeUIState(UIState.error);
                    label_error.Text = ex.Message;
                });
            }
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
