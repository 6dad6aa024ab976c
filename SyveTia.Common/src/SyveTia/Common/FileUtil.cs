using System;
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

		/// <summary>
		/// Deletes the folder, with its contents when recursive; when throwOnError is false a
		/// folder that cannot be deleted is left as it is.
		/// </summary>
		public static void DeleteDirectory(string path, bool recursive, bool throwOnError)
		{
			try
			{
				Directory.Delete(LongPathIO.ToLongPath(path), recursive);
			}
			catch (Exception) when (!throwOnError)
			{
			}
		}
	}
}
