/*
 * Holds the MIME type strings that name a post-merge action's output format. Each multi-file
 * variant is its base type followed by "; multifile"; for example, HTMLMultiFile is HTML plus that
 * tail.
 */
namespace Obretec.MailMerge
{
	/// <summary>The output formats of a post-merge action, by MIME type.</summary>
	public static class Format
	{
		public const string PDF = "application/pdf";
		public const string HTML = "text/html";
		public const string HTMLMultiFile = "text/html; multifile";
		public const string EMF = "image/emf";
		public const string XLS = "application/vnd.ms-excel";
		public const string XLSX = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
		public const string CSV = "text/csv";
		public const string RTF = "application/rtf";
		public const string DOC = "application/msword";
		public const string DOCX = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
		public const string PPTX = "application/vnd.openxmlformats-officedocument.presentationml.presentation";
		public const string TIFF = "image/tiff";
		public const string TIFFMultiFile = "image/tiff; multifile";
		public const string BMP = "image/bmp";
		public const string PNG = "image/png";
		public const string PNGMultiFile = "image/png; multifile";
		public const string GIF = "image/gif";
		public const string GIFMultiFile = "image/gif; multifile";
		public const string TXT = "text/plain";
	}

	/// <summary>
	/// Extensions here keep their leading dot, unlike the MIME strings above, so ".docx" can be
	/// appended to a file name as it stands.
	/// </summary>
	internal static class DocumentFormatExtensions
	{
		internal const string docx = ".docx";
	}
}
