using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
	/// <summary>
	/// Not implemented yet
	/// </summary>
	[Serializable]
	[DataContract]
	public class ActionExcelFind : ActionBase
	{
		public ActionExcelFind() : base() { }

		public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
		{
			return true;
		}

		public override List<string> ActionGetAddedFields()
		{
			return new List<string>();
		}

		/// <summary>
		/// This method is needed to get blank strings back instead of nulls for data members
		/// when an object has been deserialized.
		/// </summary>
		/// <param name="c"></param>
		[OnDeserialized]
		private void DeserializationInitialization(StreamingContext c)
		{
		}
	}
}
