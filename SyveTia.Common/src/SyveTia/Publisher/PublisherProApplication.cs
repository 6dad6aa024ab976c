using System.IO;

namespace SyveTia.Publisher
{
	/// <summary>
	/// Where the ePublisher Designer keeps its per-user preferences.
	/// </summary>
	public static class PublisherProApplication
	{
		/// <summary>
		/// The preferences root under the user's local application data folder; it holds one
		/// folder per version.
		/// </summary>
		public static readonly string RELATIVE_APPLICATION_PREFERENCES_ROOT_PATH = Path.Combine("SyveTia", "ePublisher Designer");

		/// <summary>
		/// The version folder names under the preferences root, newest (this version's) first.
		/// </summary>
		public static readonly string[] PREVIOUS_VERSION_DIRECTORY_NAMES = { "2025.1", "2024.1", "2023.1" };
	}
}
