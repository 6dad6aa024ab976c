namespace Obretec.MailMerge
{
	/// <summary>
	/// The component's string table, read by number. Its data is not in the repo, so every string is
	/// empty.
	/// </summary>
	internal static class ResourceStrings
	{
		internal static string GetString(int id)
		{
			return "";
		}
	}
}
