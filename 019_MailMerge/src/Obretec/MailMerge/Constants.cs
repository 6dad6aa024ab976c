namespace Obretec.MailMerge
{
	/// <summary>The name of the e-mail action.</summary>
	internal static class Constants
	{
		internal const string EMAILPOSTMERGEACTION_ACTIONNAME = "EMailAction";
	}

	/// <summary>The names of the actions that put out files, streams and documents.</summary>
	internal static class FileConstants
	{
		internal const string FILE_ACTION_NAME = "SaveToFileAction";
		internal const string STREAM_ACTION_NAME = "SaveToStreamAction";
		internal const string OBJECT_ACTION_NAME = "SaveToIDocumentAction";
	}
}
