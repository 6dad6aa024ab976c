/*
 * Records a merge run's outcome as counts of skipped, failed, succeeded, cancelled and total
 * records plus the failed indices. All values are fixed at construction and are not checked
 * against each other.
 */
namespace Obretec.MailMerge
{
	public class MailMergeResult
	{
		private int skippedCount;
		private int failedCount;
		private int succeededCount;
		private int totalCount;
		private int cancelledCount; 
		private System.Collections.Generic.List<int> failedIndices = new System.Collections.Generic.List<int>();

		public MailMergeResult(int skippedCount, int failedCount, int succeededCount, int totalCount, int cancelledCount, System.Collections.Generic.List<int> failedIndices)
		{
			this.cancelledCount = cancelledCount;
			this.failedCount = failedCount;
			// The caller's list replaces the initializer's, so FailedIndicies returns that same
			// instance, or null if null was passed.
			this.failedIndices = failedIndices;
			this.skippedCount =  skippedCount;
			this.succeededCount = succeededCount;
			this.totalCount = totalCount;
		}

		public int SucceededCount
		{
			get
			{
				return succeededCount;
			}
		}

		public int SkippedCount
		{
			get
			{
				return this.skippedCount;
			}
		}

		public int FailedCount
		{
			get
			{
				return this.failedCount;
			}
		}

		public int CancelledCount
		{
			get
			{
				return cancelledCount;
			}
		}

		public int TotalCount
		{
			get
			{
				return totalCount;
			}
		}

		public System.Collections.Generic.List<int> FailedIndicies
		{
			get
			{
				return this.failedIndices;
			}
		}
    }
}
