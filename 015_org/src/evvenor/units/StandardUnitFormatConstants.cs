/*
 * Token kinds and the lexical-state number for the unit-format grammar, with a tokenImage array of
 * literal token values; a Java-hidden holder repeats them all.
 */
using System;

namespace evvenor.units
{
	using IKVM.Attributes;

	public interface StandardUnitFormatConstants
	{
		/// <summary>
		/// Token kinds are consecutive from 0 to 21, with EOF as 0.
		/// </summary>
		public const int EOF = 0;
		public const int SP = 1;
		public const int PLUS = 2;
		public const int MINUS = 3;
		public const int COLON = 4;
		public const int UINT = 5;
		public const int SIGN = 6;
		public const int LETTER = 7;
		public const int LPAREN = 8;
		public const int RPAREN = 9;
		public const int REAL_EXP = 10;
		public const int RAISE = 11;
		public const int PERIOD = 12;
		public const int STAR = 13;
		public const int DIVIDE = 14;
		public const int SHIFT = 15;
		public const int SYMBOL = 16;
		public const int T = 17;
		public const int NAME = 18;
		public const int LB = 19;
		public const int LN = 20;
		public const int LG = 21;

		/// <summary>
		/// Lexical state.
		/// </summary>
		public const int DEFAULT = 0;

		/// <summary>
		/// Literal token values.
		/// </summary>
		public static readonly String[] tokenImage;

		/// <summary>
		/// Each constant here must keep the same number as its interface twin, or the two views
		/// would disagree.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const int EOF = 0;
			public const int SP = 1;
			public const int PLUS = 2;
			public const int MINUS = 3;
			public const int COLON = 4;
			public const int UINT = 5;
			public const int SIGN = 6;
			public const int LETTER = 7;
			public const int LPAREN = 8;
			public const int RPAREN = 9;
			public const int REAL_EXP = 10;
			public const int RAISE = 11;
			public const int PERIOD = 12;
			public const int STAR = 13;
			public const int DIVIDE = 14;
			public const int SHIFT = 15;
			public const int SYMBOL = 16;
			public const int T = 17;
			public const int NAME = 18;
			public const int LB = 19;
			public const int LN = 20;
			public const int LG = 21;
			/// <summary>
			/// DEFAULT numbers lexical states, a separate set from token kinds, so sharing 0 with
			/// EOF is no clash.
			/// </summary>
			public const int DEFAULT = 0;
			public static readonly string[] tokenImage;
			static __Fields()
			{
				// Only the reference is copied, so both names refer to the same array and element
				// changes show through either.
				tokenImage = StandardUnitFormatConstants.tokenImage;
			}
		}
	}
}
