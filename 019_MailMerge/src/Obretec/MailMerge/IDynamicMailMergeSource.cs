using Obretec.Documents.DOM.Fields;

namespace Obretec.MailMerge
{
	/// <summary>A data source that gives its records one by one and a value for each field.</summary>
	public interface IDynamicMailMergeSource
	{
		/// <summary>The number of records.</summary>
		int Count { get; }

		/// <summary>Moves to the next record; false when there is none.</summary>
		bool MoveNext();

		/// <summary>
		/// Sets value to the current record's value for the field. A value left null leaves the field
		/// to the cleanup options.
		/// </summary>
		void GetFieldResult(MergeField field, ref object value, MailMergeFieldUpdateOperations operation);
	}
}
