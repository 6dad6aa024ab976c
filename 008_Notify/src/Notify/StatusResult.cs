/*
 * Job exit statuses. NotifySettings turns any value outside 0–6 into Error.
 */
namespace Notify
{
	internal enum StatusResult
	{
		OK = 0,
		InvalidArgs = 1,
		Warnings = 2,
		Error = 3,
		DeployError = 4,
		Aborted = 5,
		LicenseError = 6
	}
}
