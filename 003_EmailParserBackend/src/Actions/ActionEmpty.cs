/*
 * An action that only logs a message and reports success, so the chain of actions carries on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
	/// <summary>
	/// Does nothing
	/// </summary>
	[Serializable]
	[DataContract]
	public class ActionEmpty : ActionBase
	{
		public ActionEmpty() : base() { }

		/// <summary>
		/// Always returns true, which lets the next action run.
		/// </summary>
		public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
		{
			OutputHandler.SendMessage("Running empty action - continuing", OutputHandler.MessageType.general);
			return true;
		}

		public override List<string> ActionGetAddedFields()
		{
			return new List<string>();
		}

	}
}
