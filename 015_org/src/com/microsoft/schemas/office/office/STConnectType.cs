/*
 * Defines a string-valued XML simple type whose allowed names are none, rect, segments and custom,
 * and gives three ways to reach it. Enum maps each name to an int code from 1 to 4 through one
 * shared lookup table. __Fields republishes the schema type and the four constants as plain static
 * fields. Factory builds or parses instances. Every Factory method passes this type's SchemaType
 * to the schema type itself or to POIXMLTypeLoader and casts the result, so parsing and checking
 * happen in those callees. The table is filled in Enum's static constructor, which C# runs before
 * any forInt, forString or readResolve call can reach it.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlString"})]
	public partial interface STConnectType : org.apache.xmlbeans.XmlString, org.apache.xmlbeans.XmlAnySimpleType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Static holder that copies the interface's schema type and enum constants into ordinary
		// static fields. Its static constructor runs once, on first access to any member.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{

			/// <summary>
			/// Schema type descriptor, taken from the interface. It is the same object the Factory
			/// methods hand to the loader, so both routes describe one type.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Readonly, so it can be set only in the static constructor below. It takes the
			/// interface's NONE value.
			/// </summary>
			public static readonly STConnectType.Enum NONE;

			/// <summary>
			/// Interface's RECT value, set once in the static constructor.
			/// </summary>
			public static readonly STConnectType.Enum RECT;

			/// <summary>
			/// Interface's SEGMENTS value, set once in the static constructor.
			/// </summary>
			public static readonly STConnectType.Enum SEGMENTS;

			/// <summary>
			/// Interface's CUSTOM value, set once in the static constructor.
			/// </summary>
			public static readonly STConnectType.Enum CUSTOM;

			/// <summary>
			/// Public int codes, equal to the second constructor argument of each Enum entry: none
			/// 1, rect 2, segments 3, custom 4. They must stay equal to Enum's internal INT_
			/// constants and to the table entries, or a switch on intValue() would send a value to
			/// the wrong branch.
			/// </summary>
			public const int INT_NONE = 1;
			public const int INT_RECT = 2;
			public const int INT_SEGMENTS = 3;
			public const int INT_CUSTOM = 4;
			/// <summary>
			/// Assigns references, not copies, so each field points at the same object the
			/// interface exposes. An equality check against either one gives the same answer.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.office.STConnectType.type;
				NONE = com.microsoft.schemas.office.office.STConnectType.NONE;
				RECT = com.microsoft.schemas.office.office.STConnectType.RECT;
				SEGMENTS = com.microsoft.schemas.office.office.STConnectType.SEGMENTS;
				CUSTOM = com.microsoft.schemas.office.office.STConnectType.CUSTOM;
			}
		}

		// Closed set of values. The constructor is private, so the only instances are the four
		// built in the static constructor, each pairing a name with an int code. Lookups by name
		// or by code return those stored instances, so two lookups of the same value give the same
		// object.
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable]
		public sealed class Enum : org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{

			/// <summary>
			/// Internal codes, matching the ints passed in the table below. Code 0 and any code
			/// above 4 have no table entry.
			/// </summary>
			internal const int INT_NONE = 1;

			internal const int INT_RECT = 2;

			internal const int INT_SEGMENTS = 3;

			internal const int INT_CUSTOM = 4;

			/// <summary>
			/// Index from name and from code to the four instances. It is assigned once in the
			/// static constructor and read by forInt, forString and readResolve.
			/// </summary>
			internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			private const long serialVersionUID = 1L;

			/// <summary>
			/// Looks the code up in the table and casts the base-class result back to Enum. For
			/// example, forInt(3) gives the instance built as ("segments", 3). What a code outside
			/// 1 to 4 yields is up to the table.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType.Enum forInt(int i)
			{
				return (com.microsoft.schemas.office.office.STConnectType.Enum)com.microsoft.schemas.office.office.STConnectType.Enum.table.forInt(i);
			}

			/// <summary>
			/// Hands the name and the code to StringEnumAbstractBase. Being private, it keeps
			/// callers outside this class from adding a fifth value the table does not know.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string a, int b)
				: base(a, b)
			{
			}

			/// <summary>
			/// Looks the instance up by its name. For example, forString("custom") gives the entry
			/// whose intValue() is 4, the same object forInt(4) returns. The table decides the
			/// result for a name not among the four.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType.Enum forString(string str)
			{
				return (com.microsoft.schemas.office.office.STConnectType.Enum)com.microsoft.schemas.office.office.STConnectType.Enum.table.forString(str);
			}

			/// <summary>
			/// Java-serialization hook. After an Enum is read back from a stream, it replaces the
			/// fresh copy with the table's instance that has the same int code. This keeps exactly
			/// four live instances, so reference comparisons still work after deserialization.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return com.microsoft.schemas.office.office.STConnectType.Enum.forInt(this.intValue());
			}

			/// <summary>
			/// Creates the only four instances and stores them in the table in a single assignment.
			/// No lookup can see a partly filled table.
			/// </summary>
			static Enum()
			{
				table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STConnectType.Enum[] {
					new com.microsoft.schemas.office.office.STConnectType.Enum("none", 1),
					new com.microsoft.schemas.office.office.STConnectType.Enum("rect", 2),
					new com.microsoft.schemas.office.office.STConnectType.Enum("segments", 3),
					new com.microsoft.schemas.office.office.STConnectType.Enum("custom", 4)
				});
			}
		}

		// Static entry points for making STConnectType values. Each overload passes its input,
		// this type's SchemaType and the options (null when none are given) to POIXMLTypeLoader,
		// except newValue, which goes to the schema type itself. The result is then cast. A result
		// of some other runtime type fails the cast with InvalidCastException.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{

			/// <summary>
			/// Asks the schema type to turn an arbitrary object into a value of this type. What it
			/// accepts and rejects is decided by SchemaType.newValue, not here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType newValue(object obj)
			{
				return (com.microsoft.schemas.office.office.STConnectType)com.microsoft.schemas.office.office.STConnectType.type.newValue(obj);
			}

			/// <summary>
			/// Makes a new, empty instance of this type with no options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType newInstance()
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// Same as newInstance(), but the caller's options go to the loader unchanged.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Parses the string as XML text with no options. The cast on null selects the
			/// XmlOptions overload of POIXMLTypeLoader.parse.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(string str)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.STConnectType.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// String overload that passes the caller's options through. Parse failures surface as
			/// XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Reads the file and parses it. It can fail with IOException on reading or with
			/// XmlException on content.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.File f)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// File overload with caller options. The options reach the loader as given, including
			/// null.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Fetches the resource at the URL and parses it. I/O failures raise IOException, and
			/// bad content raises XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.net.URL url)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// URL overload with caller options passed through.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Parses XML read from the byte stream, with no options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.InputStream @is)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// Byte-stream overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Parses XML read from a character reader, so the text arrives already decoded.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.Reader r)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// Reader overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Parses from a StAX reader positioned in a document. Only XmlException is declared,
			/// since no file or URL is opened here.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// StAX overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Builds the value from an existing DOM node rather than from text.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(org.w3c.dom.Node n)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// DOM overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Parses from the XmlBeans XMLInputStream type and is marked obsolete. It declares
			/// XMLStreamException besides XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// Obsolete XMLInputStream overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STConnectType parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STConnectType)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}

			/// <summary>
			/// Returns a wrapped stream instead of a parsed value. The loader checks the wrapped
			/// stream against this type's SchemaType as it is read.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.STConnectType.type, null);
			}

			/// <summary>
			/// Validating-stream variant that also passes the caller's options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.STConnectType.type, xo);
			}
		}
	}
}
