// Stand-in for the document SDK's list of document kinds (Obretec.Core.FormatType).
namespace Obretec.Core
{
    public enum FormatType
    {
        Unknown,
        PDF,
        Word,
        Spreadsheet,
        PowerPoint,
        Image,
        Text,
        HTML,
        XPS,
    }
}
