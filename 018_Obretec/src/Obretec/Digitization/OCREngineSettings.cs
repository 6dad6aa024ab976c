/*
 * Holds the language string and font choice for OCR; the parameterless constructor defaults to
 * "eng" and Times New Roman, and the two Recognize methods only return the stored values.
 */
namespace Obretec.Digitization
{
    public class OCREngineSettings
    {
        private string _languages;
        private Fonts _fonts;

        public string Languages { get { return _languages; } set { _languages = value; } }
        public Fonts fonts { get { return _fonts; } set { _fonts = value; } }

        public OCREngineSettings()
        {
            // Language codes are stored as given, with no check on their content.
            this.Languages = "eng";
            fonts = Fonts.TimesNewRoman;
        }
        public OCREngineSettings(string languages, Fonts fonts)
        {
            this.Languages = languages;
            this.fonts = fonts;
        }

        public string RecognizeLanguage()
        {
            return this.Languages;
        }

        public Fonts RecognizeFonts()
        {
            return fonts;
        }
    }
}
