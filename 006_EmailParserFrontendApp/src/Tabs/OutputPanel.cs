using System;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Shows the backend's output messages and the front end's own debug messages, newest last.
    /// </summary>
    public class OutputPanel : TextBox
    {
        private const int MAX_LENGTH = 200000;

        public OutputPanel()
        {
            IsReadOnly = true;
            TextWrapping = System.Windows.TextWrapping.Wrap;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        /// <summary>
        /// Shows a message of the backend; its markup is dropped.
        /// </summary>
        public void ShowOutput(string content)
        {
            Append(System.Net.WebUtility.HtmlDecode(Regex.Replace(content ?? "", "<[^>]*>", "")));
        }

        public void ShowDebugMessageFromClient(string message)
        {
            Append("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + message);
        }

        private void Append(string line)
        {
            AppendText(line + Environment.NewLine);
            if (Text.Length > MAX_LENGTH)
                Text = Text.Substring(Text.Length - MAX_LENGTH);
            ScrollToEnd();
        }
    }
}
