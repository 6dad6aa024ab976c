/*
 * Holds field-removal flags, both true by default. removeUnusedFields has no public accessor and
 * travels only through Clone, which copies both flags.
 */
namespace Obretec.MailMerge
{
	public class MailMergeOptions
	{

		internal MailMergeOptions Clone()
		{
			return new MailMergeOptions() { RemoveUnmappedFields = this.RemoveUnmappedFields, removeUnusedFields = this.removeUnusedFields };
		}
		private bool removeUnmappedFields = true;

		public bool RemoveUnmappedFields
		{
			get
			{
				return this.removeUnmappedFields;
			}
            set
            {
				this.removeUnmappedFields = value;
            }
		}

		private bool removeUnusedFields = true;
	}
}
