/*
 * Defines the closed set of values of an XML string enumeration: ignore, atMost and atLeast,
 * numbered 1 to 3. The static constructor creates each instance once into a Table, and forInt and
 * forString look them up there. The private constructor keeps each value to a single shared
 * instance.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	[global::System.Serializable]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.vml.STImageAspect")]
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class STImageAspectEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		/// <summary>
		/// Looks up by number: forInt(2) gives the instance built as ("atMost", 2), the number
		/// INT_AT_MOST holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STImageAspectEnum forInt(int i)
		{
			return (global::com.microsoft.schemas.vml.STImageAspectEnum) global::com.microsoft.schemas.vml.STImageAspectEnum.table.forInt(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STImageAspectEnum(string text, int i) : 
				base(text, i)
		{
		}
		
		/// <summary>
		/// Looks up by text against the strings in the static constructor, such as "atLeast" for 3.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STImageAspectEnum forString(string str)
		{
			return (global::com.microsoft.schemas.vml.STImageAspectEnum) global::com.microsoft.schemas.vml.STImageAspectEnum.table.forString(str);
		}
		
		/// <summary>
		/// Serialization hook that replaces a deserialized copy with the table instance that has
		/// the same intValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return global::com.microsoft.schemas.vml.STImageAspectEnum.forInt(this.intValue());
		}
		
		/// <summary>
		/// These numbers must equal the numbers paired with each string below, or a constant would
		/// name a different value than forInt returns.
		/// </summary>
		internal const int INT_IGNORE = 1;
		
		internal const int INT_AT_MOST = 2;
		
		internal const int INT_AT_LEAST = 3;
		
		internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		
		private const long serialVersionUID = 1L;
		static STImageAspectEnum()
		{
			// Sole creation point of instances; the numbers given here are what intValue returns.
			global::com.microsoft.schemas.vml.STImageAspectEnum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.vml.STImageAspectEnum [] {new global::com.microsoft.schemas.vml.STImageAspectEnum("ignore", 1), new global::com.microsoft.schemas.vml.STImageAspectEnum("atMost", 2), new global::com.microsoft.schemas.vml.STImageAspectEnum("atLeast", 3)});
		}
	}
}
