// Stand-in for the document SDK's output format settings (Obretec.Core.EncoderSettings).
namespace Obretec.Core
{
    public class EncoderSettings
    {
        /// <summary>The extension of the Word (OOXML) format, which is saved without conversion.</summary>
        public const string FILEFORMAT_WORD = ".docx";
    }
}
