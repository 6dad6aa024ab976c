using EmailParserBackendApi.InternalServices;
using System.Collections.Generic;

namespace EmailParserBackendApi.ScriptingInterface
{
    /// <summary>
    /// Script-based parser class
    /// </summary>
    public abstract class ScriptBasedParser
    {
        /// <summary>
        /// Parsing procedure
        /// </summary>
        /// <param name="input_text">Text to be parsed (it won't be HTML)</param>
        /// <returns>Text found (1st step: raw text, 2nd step: any object type)</returns>
        public abstract List<string> ExtractTextFrom(string input_text);

        /// <summary>
        /// Print to console
        /// </summary>
        /// <param name="message"></param>
        public void Print(string message)
        {
            // Uses the same general message type as the filter and action base classes, so all
            // script output is handled alike.
            _ = OutputHandler.SendMessage(message, OutputHandler.MessageType.general);
        }
    }
}
