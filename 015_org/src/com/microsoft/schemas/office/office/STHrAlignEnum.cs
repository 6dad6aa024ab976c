/*
 * Closed string enumeration of three alignment names, left, right and center, with int codes 1 to
 * 3. The static constructor builds the only instances into a shared table. forInt and forString
 * look them up there, and readResolve maps a deserialized copy back to the stored instance.
 */
using System;
using System.Xml.Serialization;
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.office.office.STHrAlign")]
	[Serializable]
	public sealed class STHrAlignEnum : org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{

		/// <summary>
		/// Codes equal to the table's ints: left 1, right 2, center 3. No value has code 0.
		/// </summary>
		internal const int INT_LEFT = 1;

		internal const int INT_RIGHT = 2;

		internal const int INT_CENTER = 3;

		/// <summary>
		/// Shared index by name and by code, assigned once in the static constructor.
		/// </summary>
		internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Looks up by code. For example, forInt(2) gives the "right" instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STHrAlignEnum forInt(int i)
		{
			return (com.microsoft.schemas.office.office.STHrAlignEnum)com.microsoft.schemas.office.office.STHrAlignEnum.table.forInt(i);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STHrAlignEnum(string a, int b)
			: base(a, b)
		{
		}

		/// <summary>
		/// Looks up by name. For example, forString("center") yields the entry whose intValue() is
		/// 3.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STHrAlignEnum forString(string str)
		{
			return (com.microsoft.schemas.office.office.STHrAlignEnum)com.microsoft.schemas.office.office.STHrAlignEnum.table.forString(str);
		}

		/// <summary>
		/// Maps a deserialized copy back to the stored instance with the same code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return com.microsoft.schemas.office.office.STHrAlignEnum.forInt(this.intValue());
		}

		/// <summary>
		/// Creates the only three instances. The private constructor permits no more.
		/// </summary>
		static STHrAlignEnum()
		{
			table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STHrAlignEnum[] {
				new com.microsoft.schemas.office.office.STHrAlignEnum("left", 1),
				new com.microsoft.schemas.office.office.STHrAlignEnum("right", 2),
				new com.microsoft.schemas.office.office.STHrAlignEnum("center", 3)
			});
		}
	}
}
