namespace Notify.Constants
{	
	/// <summary>
	/// Values are lower case because SetArguments lower-cases every key before matching against
	/// them.
	/// </summary>
	public sealed class Args
	{
		public const string ARG_RESULT = "result";
		public const string ARG_JOBNAME = "jobname";
		public const string ARG_JOBFILE = "jobfile";
		public const string ARG_LOGFILE = "logfile";
		public const string ARG_SERVER = "server";
		public const string ARG_USER = "username";
		public const string ARG_PASS = "password";
		public const string ARG_TO = "to";
		public const string ARG_CC = "cc";
		public const string ARG_BCC = "bcc";
		public const string ARG_FROM = "from";
		public const string ARG_SUBJECT = "subject";
		public const string ARG_BODY = "body";
	}

	/// <summary>
	/// XmlElements contains any xml elements or attribute names that might be referenced
	/// in xml queries or used for reading or writing xml files.
	/// </summary>
	public sealed class XmlElements
	{
		/// <summary>
		/// These names must match the elements and attributes in notify.props exactly, since XPath
		/// matching is case-sensitive.
		/// </summary>
		public const string DOC_ROOT = "notifyconfig";
		public const string JOB_ROOT = "job";
		public const string JOB_NAME = "name";
		public const string JOB_MSG = "msg";
		public const string JOB_SUBJECT = "subject";
		public const string JOB_BODY = "body";
		public const string JOB_RES = "result";
		public const string JOB_VALUE = "value";
		public const string JOB_RECPNT = "recipients";
		public const string JOB_RECPNT_TO = "to";
		public const string JOB_RECPNT_CC = "cc";
		public const string JOB_RECPNT_BCC = "bcc";
	}
}
