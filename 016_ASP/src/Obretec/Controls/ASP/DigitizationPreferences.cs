namespace Obretec.Controls.ASP
{
    /// <summary>
    /// Holds OCR settings. OCR is off unless Enabled is set.
    /// </summary>
    public class DigitizationPreferences
    {
        private bool _enabled;

        /// <summary>
        /// True to enable document OCR; False to disable.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Starts from the localized default language list. Setting it to null or an empty string
        /// is not guarded here.
        /// </summary>
        private string _recognizeLanguages = Localizer.defaultDigitizationLanguages;

        /// <summary>
        /// Comma seperated string of languages to be used for OCR.
        /// </summary>
        public string RecognizeLanguages
        {
            get { return _recognizeLanguages; }
            set { _recognizeLanguages = value; }
        }
    }
}
