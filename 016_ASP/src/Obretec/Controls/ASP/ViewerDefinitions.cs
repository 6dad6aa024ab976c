using System.Web;

namespace Obretec.Controls.ASP
{
    /// <summary>The parameters of a PDF action as the viewer receives them (GotoActionParams and the like).</summary>
    public interface IActionParams
    {
    }

    /// <summary>The names and punctuation of the Acrobat form scripts that text fields' formats are read from.</summary>
    internal static class JavaScripts
    {
        public const string AFSIMPLECALCULATE = "AFSimple_Calculate";
        public const string AFSPECIAL_KEYSTROKE = "AFSpecial_Keystroke";
        public const string AFSPECIAL_FORMAT = "AFSpecial_Format";
        public const string AFNUMBER_FORMAT = "AFNumber_Format";
        public const string AFPERCENT_FORMAT = "AFPercent_Format";
        public const string AFDATE_FORMAT = "AFDate_Format";
        public const string PARAN_OPEN = "(";
        public const string PARAN_CLOSE = ")";
        /// <summary>The quote around a script's string arguments.</summary>
        public const string APOSTROPHYS = "\"";
    }

    /// <summary>The separators of the character boxes in a page text answer.</summary>
    internal static class Constants
    {
        public const string COMMA = ",";
        public const string TILDE = "~";
    }

    /// <summary>Default texts of the viewer's answers.</summary>
    internal static class Localizer
    {
        public const string anonymousUser = "Anonymous";
        /// <summary>The recognition languages used when none are set.</summary>
        public const string defaultDigitizationLanguages = "eng";
    }

    /// <summary>Where the viewer's resources are served from.</summary>
    internal static class Package
    {
        /// <summary>The web application's root path, without a trailing slash ("" at the site's root).</summary>
        public static string RootResourcePath
        {
            get { return (HttpRuntime.AppDomainAppVirtualPath ?? "").TrimEnd('/'); }
        }
    }

    /// <summary>Field kinds as the viewer numbers them.</summary>
    internal enum ViewerFormFieldType
    {
        TextField = 1,
        RadioButton = 2,
        CheckButton = 4,
        ComboBox = 8,
        ListBox = 16,
        PushButton = 32,
        RadioItem = 64,
    }

    /// <summary>A document's rendering status, as DocumentInfoModel.renderingStatus holds it.</summary>
    internal enum RenderingStatus
    {
        NotStarted = 1,
        ConversionInProgress = 2,
        DocumentLoadingInitiated = 3,
        RenderingComplete = 4,
        Error = 6,
    }

    /// <summary>File extensions (without the dot) that the loaders register for.</summary>
    internal static class MimeType
    {
        public const string fileExtnDoc = "doc";
        public const string fileExtnDocx = "docx";
        public const string fileExtnXlsx = "xlsx";
    }
}
