using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SyveTia.Publish.Util
{
	/// <summary>
	/// Helpers that tool adapters share for their checksums.
	/// </summary>
	public static class ToolAdapterUtilities
	{
		/// <summary>
		/// The configuration as "key=value" strings in ordinal key order, so that equal
		/// configurations give equal lists.
		/// </summary>
		public static List<string> ConfigurationToOrderedList(Dictionary<string, string> configuration)
		{
			return configuration.OrderBy(pair => pair.Key, System.StringComparer.Ordinal).Select(pair => pair.Key + "=" + pair.Value).ToList();
		}

		/// <summary>
		/// The MD5 hash of the string's UTF-8 bytes, as 32 lower-case hex digits.
		/// </summary>
		public static string StringToMD5Checksum(string value)
		{
			using (MD5 md5 = MD5.Create())
			{
				byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value));
				return string.Concat(hash.Select(b => b.ToString("x2")));
			}
		}
	}
}
