/*
 * Plain holder for digitization options: every flag starts false and TextRecognitionLanguage
 * starts as "en". The setters store values as given, with no checks, so any string, including
 * null, can become the recognition language.
 */
namespace Obretec.Controls.ASP
{
    public class viewerDigitizationSettings
    {
        private bool enableDigitization;
        private string textRecognitionLanguage = "en";
        private bool enableFormFilling;
        private bool enableAnnotation;
        private bool forceFullUserPermission;

        public bool ForceFullUserPermission
        {
            get { return forceFullUserPermission; }
            set { forceFullUserPermission = value; }
        }

        public bool EnableDigitization
        {
            get { return enableDigitization; }
            set { enableDigitization = value; }
        }

        public string TextRecognitionLanguage
        {
            get { return textRecognitionLanguage; }
            set { textRecognitionLanguage = value; }
        }

        public bool EnableFormFilling
        {
            get { return enableFormFilling; }
            set { enableFormFilling = value; }
        }

        public bool EnableAnnotation
        {
            get { return enableAnnotation; }
            set { enableAnnotation = value; }
        }
    }
}
