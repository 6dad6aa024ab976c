using System.Collections.Generic;

namespace Obretec.MailMerge
{
	internal static class Utils
	{
		/// <summary>The MIME types of each output extension, the usual one first.</summary>
		internal static readonly Dictionary<string, string[]> ExtensionsToMimeTypes = new Dictionary<string, string[]>(System.StringComparer.OrdinalIgnoreCase)
		{
			{ ".pdf", new[] { Format.PDF } },
			{ ".html", new[] { Format.HTML } },
			{ ".emf", new[] { Format.EMF } },
			{ ".xls", new[] { Format.XLS } },
			{ ".xlsx", new[] { Format.XLSX } },
			{ ".csv", new[] { Format.CSV } },
			{ ".rtf", new[] { Format.RTF } },
			{ ".doc", new[] { Format.DOC } },
			{ ".docx", new[] { Format.DOCX } },
			{ ".pptx", new[] { Format.PPTX } },
			{ ".tiff", new[] { Format.TIFF } },
			{ ".bmp", new[] { Format.BMP } },
			{ ".png", new[] { Format.PNG } },
			{ ".gif", new[] { Format.GIF } },
			{ ".txt", new[] { Format.TXT } },
		};
	}
}
