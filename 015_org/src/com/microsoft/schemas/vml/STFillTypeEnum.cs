/*
 * Defines the closed set of values of an XML string enumeration: solid, gradient, gradientRadial,
 * tile, pattern and frame, numbered 1 to 6. Every instance is created once in the static
 * constructor and stored in a Table, and forInt and forString read from that table. Since the
 * constructor is private, no further instances can be made.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	[global::System.Serializable]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.vml.STFillType")]
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class STFillTypeEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		/// <summary>
		/// Looks up by number: forInt(3) gives the instance built as ("gradientRadial", 3), whose
		/// number is INT_GRADIENT_RADIAL.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STFillTypeEnum forInt(int i)
		{
			return (global::com.microsoft.schemas.vml.STFillTypeEnum) global::com.microsoft.schemas.vml.STFillTypeEnum.table.forInt(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STFillTypeEnum(string text, int i) : 
				base(text, i)
		{
		}
		
		/// <summary>
		/// Looks up by text against the strings in the static constructor, written in mixed case,
		/// for example "gradientRadial" rather than "gradient radial".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STFillTypeEnum forString(string str)
		{
			return (global::com.microsoft.schemas.vml.STFillTypeEnum) global::com.microsoft.schemas.vml.STFillTypeEnum.table.forString(str);
		}
		
		/// <summary>
		/// Serialization hook that maps a deserialized copy back to the shared table instance with
		/// the same intValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return global::com.microsoft.schemas.vml.STFillTypeEnum.forInt(this.intValue());
		}
		
		/// <summary>
		/// These numbers must match the numbers paired with each string in the static constructor,
		/// or a constant would name a different value than forInt returns.
		/// </summary>
		internal const int INT_SOLID = 1;
		
		internal const int INT_GRADIENT = 2;
		
		internal const int INT_GRADIENT_RADIAL = 3;
		
		internal const int INT_TILE = 4;
		
		internal const int INT_PATTERN = 5;
		
		internal const int INT_FRAME = 6;
		
		internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		
		private const long serialVersionUID = 1L;
		static STFillTypeEnum()
		{
			// Sole creation point of instances; the number given with each string is what forInt
			// and intValue use.
			global::com.microsoft.schemas.vml.STFillTypeEnum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.vml.STFillTypeEnum [] {new global::com.microsoft.schemas.vml.STFillTypeEnum("solid", 1), new global::com.microsoft.schemas.vml.STFillTypeEnum("gradient", 2), new global::com.microsoft.schemas.vml.STFillTypeEnum("gradientRadial", 3), new global::com.microsoft.schemas.vml.STFillTypeEnum("tile", 4), new global::com.microsoft.schemas.vml.STFillTypeEnum("pattern", 5), new global::com.microsoft.schemas.vml.STFillTypeEnum("frame", 6)});
		}
	}
}
