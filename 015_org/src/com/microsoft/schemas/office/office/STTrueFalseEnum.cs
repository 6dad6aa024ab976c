/*
 * Closed string enumeration of four boolean spellings, t, f, true and false, with int codes 1 to
 * 4. The static constructor builds the only instances into a shared table. forInt and forString
 * return them, and readResolve maps a deserialized copy back to the stored instance.
 */
using System;
using System.Xml.Serialization;
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.office.office.STTrueFalse")]
	[Serializable]
	public sealed class STTrueFalseEnum : org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{

		/// <summary>
		/// Codes follow the table: t 1, f 2, true 3, false 4. The short and long spellings get
		/// different codes, so a test for a true value must accept both 1 and 3, and a test for
		/// false both 2 and 4.
		/// </summary>
		internal const int INT_T = 1;

		internal const int INT_F = 2;

		internal const int INT_TRUE = 3;

		internal const int INT_FALSE = 4;

		/// <summary>
		/// Index by name and by code, filled once in the static constructor.
		/// </summary>
		internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Returns the stored instance for a code. For example, forInt(3) gives "true", not "t".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STTrueFalseEnum forInt(int i)
		{
			return (com.microsoft.schemas.office.office.STTrueFalseEnum)com.microsoft.schemas.office.office.STTrueFalseEnum.table.forInt(i);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STTrueFalseEnum(string a, int b)
			: base(a, b)
		{
		}

		/// <summary>
		/// Returns the stored instance for a name. For example, forString("f") has intValue() 2,
		/// while forString("false") has 4.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STTrueFalseEnum forString(string str)
		{
			return (com.microsoft.schemas.office.office.STTrueFalseEnum)com.microsoft.schemas.office.office.STTrueFalseEnum.table.forString(str);
		}

		/// <summary>
		/// Swaps a deserialized copy for the stored instance with the same code, keeping reference
		/// equality valid.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return com.microsoft.schemas.office.office.STTrueFalseEnum.forInt(this.intValue());
		}

		/// <summary>
		/// Creates the only four instances. The private constructor allows no others.
		/// </summary>
		static STTrueFalseEnum()
		{
			table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STTrueFalseEnum[] {
				new com.microsoft.schemas.office.office.STTrueFalseEnum("t", 1),
				new com.microsoft.schemas.office.office.STTrueFalseEnum("f", 2),
				new com.microsoft.schemas.office.office.STTrueFalseEnum("true", 3),
				new com.microsoft.schemas.office.office.STTrueFalseEnum("false", 4)
			});
		}
	}
}
