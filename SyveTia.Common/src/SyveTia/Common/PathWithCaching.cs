using System.IO;

namespace SyveTia.Common
{
	/// <summary>
	/// Path building for the tools.
	/// </summary>
	public static class PathWithCaching
	{
		public static string Combine(params string[] paths)
		{
			return Path.Combine(paths);
		}
	}
}
