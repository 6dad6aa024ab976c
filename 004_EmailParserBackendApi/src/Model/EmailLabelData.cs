using System;

namespace EmailParserBackendApi.Model
{
    /// <summary>
    /// Data to add to the email
    /// </summary>
    [Serializable]
    public class EmailLabelData
    {
        public string uid;
        /// <summary>
        /// Starts empty rather than null when no text is given.
        /// </summary>
        public string label_text = "";
        public Email.LabelColor label_color;
    }
}
