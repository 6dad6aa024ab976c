using System.IO;

namespace SyveTia.Common
{
	/// <summary>
	/// File and path helpers shared by the tools.
	/// </summary>
	public static class FileUtil
	{
		/// <summary>
		/// The directory part of a path, as Path.GetDirectoryName gives it; null for a null path or a root.
		/// </summary>
		public static string GetDirectoryName(string path)
		{
			return Path.GetDirectoryName(path);
		}
	}
}
