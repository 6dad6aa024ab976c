using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Windows;

namespace EmailParserFrontendApp.InternalServices
{
    /// <summary>
    /// This class listens for messages from other instances of this app.
    /// The user, for example it can open a file in the first opened instance while the first instance is on top, or
    /// Open a file from windows explorer when there's an instance of this app already opened, in this case the first instance will run this app again with the path of the file as first argument, such new instance will send a message to the first instance and exit.
    /// 
    /// This concept allows to implement a single instance
    /// </summary>
    public static class ListenerOpenFileAndGoToTop
    {
        /// <summary>
        /// Callback to be called when a new instance sends a message to the current instance to load (open) a file
        /// </summary>
        public static LoadSettingsFileMessageReceived callback_load_settings;
        /// <summary>
        /// Callback to be called when a new instance sends a message to the current instance to show the application on top
        /// </summary>
        public static ShowOnTopMessageReceived callback_show_on_top;
        /// <summary>
        /// Pipe that receives the messages from other instances
        /// </summary>
        private static NamedPipeServerStream listening_pipe;
        /// <summary>
        /// Invoked on the pipe's callback thread, not the UI thread, so handlers must marshal to
        /// the dispatcher themselves.
        /// </summary>
        public delegate void LoadSettingsFileMessageReceived(string path);
        public delegate void ShowOnTopMessageReceived();
        /// <summary>
        /// Initializes the listening from other instances
        /// </summary>
        public static void InitializeListener(
            LoadSettingsFileMessageReceived callback_load_settings_param,
            ShowOnTopMessageReceived callback_show_on_top_param,
            Window application_main_window_param)
        {
            callback_load_settings = callback_load_settings_param;
            callback_show_on_top = callback_show_on_top_param;
            string current_session_id = Process.GetCurrentProcess().SessionId.ToString();
            // The session id in the name keeps instances in different Windows sessions from
            // reaching each other; one server instance means a second server with the same name
            // fails to open.
            listening_pipe = new NamedPipeServerStream("EmailParserFrontendAppPipe" + current_session_id, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            listening_pipe.BeginWaitForConnection(new AsyncCallback(HandlePipeConnection), listening_pipe);

        }
        /// <summary>
        /// Handles an incoming message from the NamedPipeClientStream
        /// </summary>
        private static void HandlePipeConnection(IAsyncResult result)
        {
            try
            {
                // Throws once the pipe is closed (for example at shutdown); the catch then ends
                // the listening loop silently.
                listening_pipe.EndWaitForConnection(result);
                if (listening_pipe.IsConnected)
                {
                    // Read message
                    StreamReader reader = new(listening_pipe);
                    // One line per connection: a path opens a settings file, anything else brings
                    // the window forward.
                    string received_message = reader.ReadLine();
                    // An existing file path is required, so a stale or mistyped path falls back to
                    // showing the window instead of failing.
                    if (received_message is not null && received_message.Length > 0 && File.Exists(received_message))
                    {
                        //load file
                        callback_load_settings(received_message);
                    }
                    else
                    {
                        //go to top, the message is an empty string or file path is invalid
                        callback_show_on_top();
                    }
                    //disconnect from the client
                    listening_pipe.Disconnect();
                }
                // Listen again for the next connection
                listening_pipe.BeginWaitForConnection(new AsyncCallback(HandlePipeConnection), listening_pipe);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Used to send a message to the main instance of the application, messages include the path of the JSON settings file to be opened on the main instance
        /// </summary>
        public static void SendLoadSettingsFile(string settings_file_path)
        {
            try
            {
                string current_session_id = Process.GetCurrentProcess().SessionId.ToString();
                NamedPipeClientStream pipeClient = new(".", "EmailParserFrontendAppPipe" + current_session_id, PipeDirection.Out);
                // Waits up to 200 ms for the first instance; a timeout throws and is swallowed, so
                // the caller gets no sign the message was lost.
                pipeClient.Connect(200); // Adjust the timeout as needed
                StreamWriter writer = new(pipeClient);
                writer.WriteLine(settings_file_path);
                writer.Flush();
                pipeClient.Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Used to send a message to the main instance of the application asking it to go on top of other windows
        /// </summary>
        public static void SendShowOnTop()
        {
            try
            {
                string current_session_id = Process.GetCurrentProcess().SessionId.ToString();
                NamedPipeClientStream pipeClient = new(".", "EmailParserFrontendAppPipe" + current_session_id, PipeDirection.Out, PipeOptions.Asynchronous);
                pipeClient.Connect(200); // Adjust the timeout as needed
                StreamWriter writer = new(pipeClient);
                // An empty line is the signal for "show on top", because the listener treats
                // anything that is not an existing file as that request.
                writer.WriteLine(string.Empty);
                writer.Flush();
                pipeClient.Close();
            }
            catch
            {

            }
        }
    }
}
