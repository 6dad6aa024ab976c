using System;

namespace opennlp.tools.ml.model
{
        using opennlp.tools.util.model;
	/// <summary>
	/// Collecting event and context counts by making two passes through the data.  The
	/// first pass collects the event and the context counts used for indexing.  The
	/// second pass builds the cross-product of the outcomes and the contexts which
	/// occur in those events.
	/// </summary>
	public partial class TwoPassDataIndexer : AbstractDataIndexer
	{
		/// <summary>
		/// Holds the cutoff so MeetsCutoff can be applied per entry. A non-Map.Entry element makes
		/// the cast throw InvalidCastException.
		/// </summary>
		private sealed class CutoffPredicate : java.util.function.Predicate
		{
			private readonly int cutoff;

			internal CutoffPredicate(int cutoff)
			{
				this.cutoff = cutoff;
			}

			public bool test(object obj)
			{
				return TwoPassDataIndexer.MeetsCutoff(cutoff, (java.util.Map.Entry)obj);
			}
		}

		private sealed class EntryFunction : java.util.function.Function
		{
			internal EntryFunction()
			{
			}
		}

		/// <summary>
		/// Supplies the array for IntFunction-style toArray. The requested size goes straight to
		/// CreateArray.
		/// </summary>
		private sealed class ArrayFactory : java.util.function.IntFunction
		{
			internal ArrayFactory()
			{
			}

			public object apply(int size)
			{
				return TwoPassDataIndexer.CreateArray(size);
			}
		}
	}
}
