/*
 * Bundles a document field with the value to fill it, which may be replaced, and an unmapped flag
 * fixed at construction. MailMergeFieldUpdatingEventArgs hands one of these to handlers.
 */
using Obretec.Documents.DOM.Fields;


namespace Obretec.MailMerge
{
	public class MailMergeFieldInfo
	{
		private Obretec.Documents.DOM.Fields.Field field;
		private object fillValue;
		private bool isUnmapped;

		public MailMergeFieldInfo(Obretec.Documents.DOM.Fields.Field field, object fillValue, bool isUnmapped)
		{
			this.field = field;
			this.fillValue = fillValue;
			this.isUnmapped = isUnmapped;
		}

		public Obretec.Documents.DOM.Fields.Field Field
		{
			get
			{
				return this.field;
			}
		}

		public object FillValue
		{
			get
			{
				return this.fillValue;
			}
			set
			{
				this.fillValue = value;
			}
		}

		public bool IsUnmapped
		{
			get
			{
				return isUnmapped;
			}
		}
    }
}
