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
	public class ActionExcelFind : EmailParserBackendApi.Model.Actions.Action
	{
		public ActionExcelFind() : base() { }

		/// <summary>
		/// This derives from the API Action base rather than ActionBase. Running it does nothing
		/// and adds no fields.
		/// </summary>
		protected override void RunSpecific()
		{
		}

		public override List<string> ActionGetAddedFields()
		{
			return new List<string>();
		}

		/// <summary>
		/// The null-fix, cache and between-email hooks are empty because the action holds no
		/// settings or state.
		/// </summary>
		protected override void CheckAndFixNullPropertiesSpecific() { }
		public override void ClearCachedPropertiesSpecific() { }
		public override void ClearStateBetweenEmailsSpecific() { }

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
