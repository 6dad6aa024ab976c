/*
 * Registry locations and value names for the admin tool. NOTIFY_REGKEY is the subkey under the
 * current user where EmailPrefs saves and loads email settings, and INFO_REGKEY sits beside it
 * under the same parent key.
 */
namespace AutomapAdmin {
	public sealed class Constants
	{
		/// <summary>
		/// The sub key that stores the values of the tool
		/// </summary>
		public const string AUTOMAP_REGKEY = @"Software\Quaterix\SyveTia AutoMap 2003\8.0";
		public const string NOTIFY_REGKEY = @"Software\Quaterix\SyveTia AutoMap 2003\8.0\Notification";
		public const string INFO_REGKEY = @"Software\Quaterix\SyveTia AutoMap 2003\8.0\Info";

		public const string PREF_REMOVETEMPS = "RemoveTemps";
		public const string PREF_AUTOSCANDOCS = "AutoScanDocs";
		public const string PREF_RESTARTAPP = "RestartApp";
		public const string PREF_TEMPLATEDIR = "TemplateDir";
		public const string PREF_STAGINGDIR  = "StagingDir";
		public const string PREF_JOBDIR      = "JobDir";
		public const string PREF_TARGETLIST  = "TargetList";
	}
}
