/*
 * Defines a fixed set of string enumeration values for an xmlbeans schema type, each pairing an
 * XML token such as "grayScale" with an integer code from 1 to 12. The static constructor builds
 * the single lookup table. forInt and forString look up codes and tokens in that table and cast
 * the match to STBWModeEnum. readResolve calls forInt so that a deserialized value is replaced by
 * the table's instance with the same code.
 */
using System;

namespace com.microsoft.schemas.office.office
{
	[global::System.Serializable()]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.NonNestedOuterClass("com.microsoft.schemas.office.office.STBWMode")]
	public sealed class STBWModeEnum : global::org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
	{
		/// <summary>
		/// The codes run from 1 through 12 without gaps. Each one must match the number given to
		/// the same token in the static constructor's table.
		/// </summary>
		internal const int INT_COLOR = (int)(1);
		
		internal const int INT_AUTO = (int)(2);
		
		internal const int INT_GRAY_SCALE = (int)(3);
		
		internal const int INT_LIGHT_GRAYSCALE = (int)(4);
		
		internal const int INT_INVERSE_GRAY = (int)(5);
		
		internal const int INT_GRAY_OUTLINE = (int)(6);
		
		internal const int INT_HIGH_CONTRAST = (int)(7);
		
		internal const int INT_BLACK = (int)(8);
		
		internal const int INT_WHITE = (int)(9);
		
		internal const int INT_HIDE = (int)(10);
		
		internal const int INT_UNDRAWN = (int)(11);
		
		internal const int INT_BLACK_TEXT_AND_LINES = (int)(12);
		
		/// <summary>
		/// The static constructor builds this table once, and forInt, forString and readResolve all
		/// read it. C# runs that constructor before any of them can use the table.
		/// </summary>
		internal static readonly global::org.apache.xmlbeans.StringEnumAbstractBase.Table table;

		/// <summary>
		/// This is the Java serialization version number; changing it makes previously serialized
		/// values incompatible.
		/// </summary>
		private const long serialVersionUID = (long)(1);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STBWModeEnum forInt(int i)
		{
			return (com.microsoft.schemas.office.office.STBWModeEnum)table.forInt(i);
		}
		
		/// <summary>
		/// The constructor is private, so the only instances created here are the twelve placed in
		/// the table.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private STBWModeEnum(string s, int i) : 
			base(s, i)
		{
			
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static com.microsoft.schemas.office.office.STBWModeEnum forString(string str)
		{
			return (com.microsoft.schemas.office.office.STBWModeEnum)table.forString(str);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private object readResolve()
		{
			// For example, a deserialized "hide" value has intValue 10, and forInt(10) returns the
			// table's own "hide" instance in place of the copy.
			return forInt(intValue());
		}
		
		static STBWModeEnum()
		{
			// The first nine entries use literal codes and the last three use the constants. Both
			// produce the same numbers; for example, "hide" gets 10, which equals INT_HIDE.
			table = new global::org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STBWModeEnum[] { new com.microsoft.schemas.office.office.STBWModeEnum("color", 1), new com.microsoft.schemas.office.office.STBWModeEnum("auto", 2), new com.microsoft.schemas.office.office.STBWModeEnum("grayScale", 3), new com.microsoft.schemas.office.office.STBWModeEnum("lightGrayscale", 4), new com.microsoft.schemas.office.office.STBWModeEnum("inverseGray", 5), new com.microsoft.schemas.office.office.STBWModeEnum("grayOutline", 6), new com.microsoft.schemas.office.office.STBWModeEnum("highContrast", 7), new com.microsoft.schemas.office.office.STBWModeEnum("black", 8), new com.microsoft.schemas.office.office.STBWModeEnum("white", 9), new com.microsoft.schemas.office.office.STBWModeEnum("hide", INT_HIDE), new com.microsoft.schemas.office.office.STBWModeEnum("undrawn", INT_UNDRAWN), new com.microsoft.schemas.office.office.STBWModeEnum("blackTextAndLines", INT_BLACK_TEXT_AND_LINES) });
		}
	}
}
