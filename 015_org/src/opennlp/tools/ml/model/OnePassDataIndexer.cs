using System;

namespace opennlp.tools.ml.model
{
        using opennlp.tools.util.model;

	/// <summary>
	/// Collecting event and context counts by making one pass through the data and then
	/// using these counts along with others which are potentially read from a cutoff file construct the other
	/// data structures needed to compute a MaxEnt model.
	/// </summary>
	public partial class OnePassDataIndexer : AbstractDataIndexer
	{
		/// <summary>
		/// Captures the cutoff once so the static MeetsCutoff check can run as a Java Predicate.
		/// Every element must be a java.util.Map.Entry, or the cast throws.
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
				return OnePassDataIndexer.MeetsCutoff(cutoff, (java.util.Map.Entry)obj);
			}
		}

		private sealed class EntryFunction : java.util.function.Function
		{
			internal EntryFunction()
			{
			}
		}

		/// <summary>
		/// Array generator for IntFunction-based toArray calls. The size argument is passed through
		/// unchanged.
		/// </summary>
		private sealed class ArrayFactory : java.util.function.IntFunction
		{
			internal ArrayFactory()
			{
			}

			public object apply(int size)
			{
				return OnePassDataIndexer.CreateArray(size);
			}
		}
	}
}
