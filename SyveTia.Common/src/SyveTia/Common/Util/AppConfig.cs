using System.Configuration;

namespace SyveTia.Common.Util
{
	/// <summary>
	/// Settings from the application's configuration file (appSettings).
	/// </summary>
	public static class AppConfig
	{
		public static string Get(string key, string defaultValue)
		{
			return ConfigurationManager.AppSettings[key] ?? defaultValue;
		}
	}
}
