/*
 * Wraps static ConlluStream methods as java.util.function Predicate and Function objects over
 * ConlluWordLine values, four of each. Every adapter is stateless and only casts its argument and
 * forwards it, so the test and apply logic lives entirely in the TestWordLine and ApplyWordLine
 * methods.
 */
using System;

namespace opennlp.tools.formats.conllu
{
	using IKVM.Attributes;
	using opennlp.tools.util;

	/// <summary>
	/// Class can be used to stream <seealso cref="ConlluSentence"/>.
	/// </summary>
	/// <seealso cref= ConlluSentence </seealso>
	[Signature("Ljava/lang/Object;Lopennlp/tools/util/ObjectStream<Lopennlp/tools/formats/conllu/ConlluSentence;>;")]
	[Implements(new string[] { "opennlp.tools.util.ObjectStream" })]
	public partial class ConlluStream : java.lang.Object, ObjectStream, java.lang.AutoCloseable
	{
		// The cast throws InvalidCastException for anything that is not a ConlluWordLine, rather
		// than returning false.
		private sealed class WordLinePredicate1 : java.util.function.Predicate
		{
			internal WordLinePredicate1()
			{
			}

			public bool test(object obj)
			{
				return ConlluStream.TestWordLine1((ConlluWordLine)obj);
			}
		}

		// Returns whatever ApplyWordLine1 produces, typed as object as the Java Function interface
		// requires.
		private sealed class WordLineFunction1 : java.util.function.Function
		{
			internal WordLineFunction1()
			{
			}

			/// <summary>
			/// There is no null check: a null passes the cast and reaches ApplyWordLine1 as null.
			/// </summary>
			public object apply(object obj)
			{
				return ConlluStream.ApplyWordLine1((ConlluWordLine)obj);
			}
		}

		// The second through fourth adapters repeat this pattern, each bound to the static method
		// carrying its own number.
		private sealed class WordLinePredicate2 : java.util.function.Predicate
		{
			internal WordLinePredicate2()
			{
			}

			public bool test(object obj)
			{
				return ConlluStream.TestWordLine2((ConlluWordLine)obj);
			}
		}

		private sealed class WordLineFunction2 : java.util.function.Function
		{
			internal WordLineFunction2()
			{
			}

			public object apply(object obj)
			{
				return ConlluStream.ApplyWordLine2((ConlluWordLine)obj);
			}
		}

		private sealed class WordLinePredicate3 : java.util.function.Predicate
		{
			internal WordLinePredicate3()
			{
			}

			public bool test(object obj)
			{
				return ConlluStream.TestWordLine3((ConlluWordLine)obj);
			}
		}

		private sealed class WordLineFunction3 : java.util.function.Function
		{
			internal WordLineFunction3()
			{
			}

			public object apply(object obj)
			{
				return ConlluStream.ApplyWordLine3((ConlluWordLine)obj);
			}
		}

		private sealed class WordLinePredicate4 : java.util.function.Predicate
		{
			internal WordLinePredicate4()
			{
			}

			public bool test(object obj)
			{
				return ConlluStream.TestWordLine4((ConlluWordLine)obj);
			}
		}

		private sealed class WordLineFunction4 : java.util.function.Function
		{
			internal WordLineFunction4()
			{
			}

			public object apply(object obj)
			{
				return ConlluStream.ApplyWordLine4((ConlluWordLine)obj);
			}
		}
	}
}
