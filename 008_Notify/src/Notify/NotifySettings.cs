using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Specialized;
using System.IO;

using Notify.Constants;

using SyveTia.Common;
using SyveTia.Common.Xml.XPath;

namespace Notify
{
	/// <summary>
	/// NotifySettings enables client applications to specify a notify configuration
	/// file which is an xml file that indicates to whom notifications to send based
	/// on the success or failure of a particular job.
	/// 
	/// Settings are inherited from the top of the config file down.  Settings appearing
	/// in the document rooted at job name = "" and result = "" will apply to all jobs.  Additionally,
	/// if a setting is provided within a job element with name specified, this setting 
	/// takes precedence over the default settings.  
	/// 
	/// The query system works as follows:
	/// 
	/// 1) settings for the job are queried
	///		a) query notifyconfig/job[@name = #jobname]/result[@value = #jobresult] for values
	/// 2) If no settings are found
	///		a) query notifyconfig/job[@name = #jobname]/result[@value = ""] for values
	/// 3) If no settings are found
	///		a) query notifyconfig/job[@name = ""]/result[@value = #jobresult] for values
	/// 4) If no settings are found
	///		a) query notifyconfig/job[@name = ""]/result[@value = ""] for values
	/// 
	/// A method is available for each value that needs to be queried.  The arguments
	/// are based on the arguments that are passd currently into NotifyTool.
	/// </summary>
	public class NotifySettings
	{
		#region Static XPath Queries
		///notifyconfig/job[@name = $jobname]
		private static XPathExpression sJobNameExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]
		private static XPathExpression sJobMsgExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/subject
		private static XPathExpression sJobSubjectExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/to
		private static XPathExpression sJobRecipientToExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/cc
		private static XPathExpression sJobRecipientCCExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/bcc
		private static XPathExpression sJobRecipientBCCExpr;
		///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/body
		private static XPathExpression sJobMsgBodyExpr;
		#endregion

		#region Static Constructor
		static NotifySettings()
		{
			//Build Static XPath Expressions

			///notifyconfig/job[@name = $jobname]
			string xpathQuery = string.Format("/{0}/{1}",XmlElements.DOC_ROOT,XmlElements.JOB_ROOT);
			string xpathParam = string.Format("{0}[@{1}= $jobname ]",xpathQuery,XmlElements.JOB_NAME);
			sJobNameExpr = DynamicContext.Compile(xpathParam);

			///notifyconfig/job[@name = $jobname]/result[@value = $result]
			xpathParam = string.Format("{0}/{1}[@{2}= $result ]",
				xpathParam,XmlElements.JOB_RES,XmlElements.JOB_VALUE);
			sJobMsgExpr = DynamicContext.Compile(xpathParam);

			///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/subject
			sJobSubjectExpr = DynamicContext.Compile(
				string.Format("{0}/{1}/{2}",
				xpathParam, 
				XmlElements.JOB_MSG,
				XmlElements.JOB_SUBJECT));

			///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/body
			sJobMsgBodyExpr = DynamicContext.Compile(
				string.Format("{0}/{1}/{2}",
				xpathParam, 
				XmlElements.JOB_MSG,
				XmlElements.JOB_BODY));

			///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/to
			string msgXpath = string.Format("{0}/{1}/{2}",
				xpathParam, 
				XmlElements.JOB_MSG,
				XmlElements.JOB_RECPNT);

			sJobRecipientToExpr = DynamicContext.Compile(
				string.Format("{0}/{1}",
				msgXpath, 
				XmlElements.JOB_RECPNT_TO));

			///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/cc
			sJobRecipientCCExpr = DynamicContext.Compile(
				string.Format("{0}/{1}",
				msgXpath, 
				XmlElements.JOB_RECPNT_CC));

			///notifyconfig/job[@name = $jobname]/result[@value = $result]/msg/recipients/bcc
			sJobRecipientBCCExpr = DynamicContext.Compile(
				string.Format("{0}/{1}",
				msgXpath, 
				XmlElements.JOB_RECPNT_BCC));
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a NotifySettings object based on the job and result but
		/// Setting isn't loaded yet.  Use Load to load a settings
		/// file.
		/// </summary>
		/// <param name="jobName"></param>
		/// <param name="result"></param>
		public NotifySettings(string jobName, int result)
		{
			mJobName = jobName;
			Array statusArr = Enum.GetValues(typeof(StatusResult));
			// Any code below 0 or above the highest enum value, LicenseError = 6, is treated as
			// Error; for example 9 becomes Error.
			if (result < 0 || result > (int)statusArr.GetValue(statusArr.Length-1))
			{
				mResult = StatusResult.Error;
			}
			else
			{
				mResult = (StatusResult)result;
			}

			mSettings = new StringDictionary();
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Loads the xml settings document from the given path and validates it 
		/// </summary>
		/// <param name="path"></param>
		public bool Load(string path)
		{
			// A missing file throws instead of returning false; only XML parse errors are reported
			// through the return value.
			bool validSettings = false;
			if (LongPathIO.FileExists(path) == false)
			{
				throw new FileNotFoundException("File does not exist",path);
			}

			try
			{
				mSettingsDoc = new XPathDocument(path);
				validSettings = true;
			}
			catch (XmlException e)
			{
				System.Console.WriteLine("Invalid settings file: {0}",path);
				System.Console.WriteLine(e.Message);
                validSettings = false;
			}

			return validSettings;
		}

		#region Public Inherited Set Methods

		/// <summary>
		/// Returns the subject used for notifications
		/// </summary>
		/// <returns></returns>
		public string GetSubject()
		{
			string subject = GetValue(sJobSubjectExpr);

			if (subject != null)
			{
				subject = ProcessString(subject);
			}

			return subject;
		}

		/// <summary>
		/// Returns the body of the notify email
		/// </summary>
		/// <returns></returns>
		public string GetBody()
		{
			string body = GetValue(sJobMsgBodyExpr);

			if (body != null)
			{
				body = ProcessString(body);
			}

			return body;
		}

		/// <summary>
		/// Returns the To recipients
		/// </summary>
		/// <returns></returns>
		public string GetRecipientsTo()
		{
			return GetValue(sJobRecipientToExpr);
		}

		/// <summary>
		/// Returns the CC recipients
		/// </summary>
		/// <returns></returns>
		public string GetRecipientsCC()
		{
			return GetValue(sJobRecipientCCExpr);
		}

		/// <summary>
		/// Returns the BCC recipients
		/// </summary>
		/// <returns></returns>
		public string GetRecipientsBCC()
		{
			return GetValue(sJobRecipientBCCExpr);
		}
		#endregion
		#endregion

		#region Private/Protected Methods

		/// <summary>
		/// Lookup falls back from the most specific entry to the least: this job and result, this
		/// job with any result, any job with this result, and then fully general.
		/// </summary>
		private string GetValue(XPathExpression expr)
		{
			string newValue = null;
			// Matching uses the enum name, so the value attribute in the file must read for
			// example "Error", not "3".
			string resultStr = mResult.ToString();
			newValue = GetValue(mJobName,resultStr,expr);
			
			if (newValue == null)
			{
				newValue = GetValue(mJobName,"",expr);
				if (newValue == null)
				{
					newValue = GetValue("",resultStr,expr);
					if (newValue == null)
					{
						newValue = GetValue("","",expr);
					}
				}
			}

			return newValue;
		}

		private string GetValue(string jobName, string result, XPathExpression expr)
		{
			string value = null;
			XPathNavigator nav = mSettingsDoc.CreateNavigator();
			// The compiled expression is shared statically, so a clone gets its own variable
			// context and the shared one is never changed.
			XPathExpression newExpr = expr.Clone();

			DynamicContext dyn = new DynamicContext();
			dyn.AddNamespace("ww","urn:syvetia");
			dyn.AddVariable("jobname",jobName);
			dyn.AddVariable("result",result);

			newExpr.SetContext(dyn);

			XPathNodeIterator iter = nav.Select(newExpr);
			// Only the first matching node is used; later duplicates in the same file are ignored.
			if (iter.MoveNext() == true)
			{
				value = iter.Current.Value;
			}

			return value;
		}

		private string ProcessString(string msg)
		{
			string newMsg = null;
			if (msg != null)
			{
				newMsg = msg.Replace("{JobName}",mJobName);
				// Only OK, value 0, counts as successful; Warnings and every other result read as
				// "Failed".
				newMsg = newMsg.Replace("{JobResult}",(mResult == StatusResult.OK) ? "Successful" : "Failed");
			}

			return newMsg;
		}
		#endregion

		#region Private Variables
		private XPathDocument mSettingsDoc;
		private string mJobName;
		private StatusResult mResult;
		private StringDictionary mSettings;
		#endregion
	}
}
