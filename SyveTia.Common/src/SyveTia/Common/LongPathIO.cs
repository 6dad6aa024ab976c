using System.IO;

namespace SyveTia.Common
{
	/// <summary>
	/// File system calls that also work on Windows paths of MAX_PATH characters or more, which are
	/// handed to System.IO with the \\?\ prefix.
	/// </summary>
	public static class LongPathIO
	{
		private const int MAX_PATH = 260;
		private const string LONG_PATH_PREFIX = @"\\?\";
		private const string LONG_UNC_PREFIX = @"\\?\UNC\";

		public static bool FileExists(string path)
		{
			return File.Exists(ToLongPath(path));
		}

		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(ToLongPath(path));
		}

		public static void CreateDirectory(string path)
		{
			Directory.CreateDirectory(ToLongPath(path));
		}

		/// <summary>
		/// Deletes the file; a file that is not there is no error, as with File.Delete.
		/// </summary>
		public static void DeleteFile(string path)
		{
			File.Delete(ToLongPath(path));
		}

		/// <summary>
		/// The full paths of the folder's subfolders.
		/// </summary>
		public static string[] GetDirectories(string path)
		{
			return Directory.GetDirectories(ToLongPath(path));
		}

		/// <summary>
		/// A full Windows path of MAX_PATH characters or more gets the \\?\ (or \\?\UNC\) prefix;
		/// any other path is returned as it is.
		/// </summary>
		internal static string ToLongPath(string path)
		{
			if (path == null || path.Length < MAX_PATH || Path.DirectorySeparatorChar != '\\' || path.StartsWith(LONG_PATH_PREFIX))
			{
				return path;
			}

			string fullPath = Path.GetFullPath(path);
			return fullPath.StartsWith(@"\\") ? LONG_UNC_PREFIX + fullPath.Substring(2) : LONG_PATH_PREFIX + fullPath;
		}
	}
}
