namespace Obretec.MailMerge
{
	/// <summary>What the merge does with the template's fields that no data source field fills.</summary>
	public enum MailMergeCleanupOptions
	{
		/// <summary>They keep their template text.</summary>
		None,
		/// <summary>They are emptied.</summary>
		RemoveUnmappedFields,
	}

	/// <summary>How the documents merged for the records of a table or dynamic source are put out.</summary>
	public enum MergeInstanceBreakType
	{
		/// <summary>Nothing is put out.</summary>
		NoBreak,
		/// <summary>One document, the records separated by a paragraph.</summary>
		Paragraph,
		/// <summary>One document, each record followed by a page break.</summary>
		Page,
		/// <summary>One document per record.</summary>
		Document,
	}

	/// <summary>What a merge field gets: its value, or nothing.</summary>
	public enum MailMergeFieldUpdateOperations
	{
		Fill,
		Remove,
	}

	/// <summary>Where the merged document goes in an e-mail.</summary>
	public enum MergedDocumentOptions
	{
		Attachment,
		Body,
	}

	/// <summary>The format of an e-mail's body.</summary>
	public enum MailFormat
	{
		Text,
		Html,
	}
}
