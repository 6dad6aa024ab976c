/*
 * Defines the closed set of values of an XML string enumeration, with canvas, orgchart, radial,
 * cycle, stacked, venn and bullseye numbered 1 to 7. The static constructor creates every instance
 * once and stores them in a Table; forInt and forString look them up there by number or text.
 * Since the constructor is private, each value has a single shared instance.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	[global::System.Serializable]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.vml.STEditAs")]
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class STEditAsEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		/// <summary>
		/// Looks up by number: forInt(2) gives the instance built as ("orgchart", 2), the number
		/// INT_ORGCHART holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STEditAsEnum forInt(int i)
		{
			return (global::com.microsoft.schemas.vml.STEditAsEnum) global::com.microsoft.schemas.vml.STEditAsEnum.table.forInt(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STEditAsEnum(string text, int i) : 
				base(text, i)
		{
		}
		
		/// <summary>
		/// Looks up by text, matched against the strings given in the static constructor, for
		/// example "bullseye" for 7.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STEditAsEnum forString(string str)
		{
			return (global::com.microsoft.schemas.vml.STEditAsEnum) global::com.microsoft.schemas.vml.STEditAsEnum.table.forString(str);
		}
		
		/// <summary>
		/// Serialization hook that swaps a deserialized copy for the table instance with the same
		/// intValue, which keeps one instance per value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return global::com.microsoft.schemas.vml.STEditAsEnum.forInt(this.intValue());
		}
		
		/// <summary>
		/// Each constant must equal the number paired with its string in the static constructor;
		/// otherwise the constant would name a different value than forInt returns for it.
		/// </summary>
		internal const int INT_CANVAS = 1;
		
		internal const int INT_ORGCHART = 2;
		
		internal const int INT_RADIAL = 3;
		
		internal const int INT_CYCLE = 4;
		
		internal const int INT_STACKED = 5;
		
		internal const int INT_VENN = 6;
		
		internal const int INT_BULLSEYE = 7;
		
		internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		
		private const long serialVersionUID = 1L;
		static STEditAsEnum()
		{
			// The only place instances are created; the number given with each string is the one
			// that forInt and intValue use.
			global::com.microsoft.schemas.vml.STEditAsEnum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.vml.STEditAsEnum [] {new global::com.microsoft.schemas.vml.STEditAsEnum("canvas", 1), new global::com.microsoft.schemas.vml.STEditAsEnum("orgchart", 2), new global::com.microsoft.schemas.vml.STEditAsEnum("radial", 3), new global::com.microsoft.schemas.vml.STEditAsEnum("cycle", 4), new global::com.microsoft.schemas.vml.STEditAsEnum("stacked", 5), new global::com.microsoft.schemas.vml.STEditAsEnum("venn", 6), new global::com.microsoft.schemas.vml.STEditAsEnum("bullseye", 7)});
		}
	}
}
