/*
 * Closed string enumeration of four connector names, none, straight, elbow and curved, paired with
 * int codes 1 to 4. The only instances are built in the static constructor and stored in a shared
 * table. forInt and forString return those stored objects, and readResolve maps a deserialized
 * copy back to them.
 */
using System;
using System.Xml.Serialization;
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.office.office.STConnectorType")]
	[Serializable]
	public sealed class STConnectorTypeEnum : org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{

		/// <summary>
		/// Codes equal to the ints passed in the table: none 1, straight 2, elbow 3, curved 4.
		/// </summary>
		internal const int INT_NONE = 1;

		internal const int INT_STRAIGHT = 2;

		internal const int INT_ELBOW = 3;

		internal const int INT_CURVED = 4;

		/// <summary>
		/// Name-and-code index filled once by the static constructor.
		/// </summary>
		internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Returns the stored instance for a code. For example, forInt(3) gives the "elbow" entry.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STConnectorTypeEnum forInt(int i)
		{
			return (com.microsoft.schemas.office.office.STConnectorTypeEnum)com.microsoft.schemas.office.office.STConnectorTypeEnum.table.forInt(i);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STConnectorTypeEnum(string a, int b)
			: base(a, b)
		{
		}

		/// <summary>
		/// Returns the stored instance for a name. For example, forString("curved") has intValue()
		/// 4.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STConnectorTypeEnum forString(string str)
		{
			return (com.microsoft.schemas.office.office.STConnectorTypeEnum)com.microsoft.schemas.office.office.STConnectorTypeEnum.table.forString(str);
		}

		/// <summary>
		/// Swaps a deserialized copy for the table's instance with the same code, so reference
		/// equality still holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return com.microsoft.schemas.office.office.STConnectorTypeEnum.forInt(this.intValue());
		}

		/// <summary>
		/// Builds the only four instances. The private constructor prevents any others.
		/// </summary>
		static STConnectorTypeEnum()
		{
			table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STConnectorTypeEnum[] {
				new com.microsoft.schemas.office.office.STConnectorTypeEnum("none", 1),
				new com.microsoft.schemas.office.office.STConnectorTypeEnum("straight", 2),
				new com.microsoft.schemas.office.office.STConnectorTypeEnum("elbow", 3),
				new com.microsoft.schemas.office.office.STConnectorTypeEnum("curved", 4)
			});
		}
	}
}
