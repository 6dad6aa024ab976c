/*
 * Defines the closed set of values of an XML string enumeration: none, linear, sigma, any and
 * "linear sigma", numbered 1 to 5. The static constructor creates each instance once into a Table;
 * forInt and forString look them up there. The private constructor keeps one shared instance per
 * value.
 */
using System;
#pragma warning disable 626
namespace com.microsoft.schemas.vml
{
	[global::System.Serializable]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.vml.STFillMethod")]
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class STFillMethodEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		/// <summary>
		/// Looks up by number: forInt(5) gives the instance built as ("linear sigma", 5), the
		/// number INT_LINEAR_SIGMA holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STFillMethodEnum forInt(int i)
		{
			return (global::com.microsoft.schemas.vml.STFillMethodEnum) global::com.microsoft.schemas.vml.STFillMethodEnum.table.forInt(i);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STFillMethodEnum(string text, int i) : 
				base(text, i)
		{
		}
		
		/// <summary>
		/// Looks up by text against the strings in the static constructor; the fifth entry includes
		/// a space, so "linear sigma" is the text that maps to 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.microsoft.schemas.vml.STFillMethodEnum forString(string str)
		{
			return (global::com.microsoft.schemas.vml.STFillMethodEnum) global::com.microsoft.schemas.vml.STFillMethodEnum.table.forString(str);
		}
		
		/// <summary>
		/// Serialization hook that returns the table instance with the same intValue, so
		/// deserializing never yields a second copy of a value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			return global::com.microsoft.schemas.vml.STFillMethodEnum.forInt(this.intValue());
		}
		
		/// <summary>
		/// These numbers must match the ones paired with each string below, or a constant would
		/// name a different value than forInt returns.
		/// </summary>
		internal const int INT_NONE = 1;
		
		internal const int INT_LINEAR = 2;
		
		internal const int INT_SIGMA = 3;
		
		internal const int INT_ANY = 4;
		
		internal const int INT_LINEAR_SIGMA = 5;
		
		internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;
		
		private const long serialVersionUID = 1L;
		static STFillMethodEnum()
		{
			// Sole creation point of instances; the numbers given here are what intValue returns.
			global::com.microsoft.schemas.vml.STFillMethodEnum.table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new global::com.microsoft.schemas.vml.STFillMethodEnum [] {new global::com.microsoft.schemas.vml.STFillMethodEnum("none", 1), new global::com.microsoft.schemas.vml.STFillMethodEnum("linear", 2), new global::com.microsoft.schemas.vml.STFillMethodEnum("sigma", 3), new global::com.microsoft.schemas.vml.STFillMethodEnum("any", 4), new global::com.microsoft.schemas.vml.STFillMethodEnum("linear sigma", 5)});
		}
	}
}
