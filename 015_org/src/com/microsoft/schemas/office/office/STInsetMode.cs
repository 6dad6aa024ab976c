/*
 * Defines a string-valued XML simple type with two allowed names, auto and custom. Enum maps those
 * names to the int codes 1 and 2 through a shared table. __Fields republishes the schema type and
 * both constants as static fields. Factory creates or parses instances. Each Factory method sends
 * this type's SchemaType, with the input and any options, to the schema type or to
 * POIXMLTypeLoader and casts what comes back, so the parsing and checking rules sit in those
 * callees. Enum's static constructor fills the table before any of its static methods can run.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace com.microsoft.schemas.office.office
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.apache.xmlbeans.XmlString"})]
	public partial interface STInsetMode : org.apache.xmlbeans.XmlString, org.apache.xmlbeans.XmlAnySimpleType, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Static holder whose constructor runs once, on first access, and copies the interface's
		// schema type and both enum constants into plain fields.
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{

			/// <summary>
			/// Schema type descriptor, the same object the Factory methods pass to the loader.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Readonly copy of the interface's AUTO value, assigned only in the static
			/// constructor.
			/// </summary>
			public static readonly STInsetMode.Enum AUTO;

			/// <summary>
			/// Readonly copy of the interface's CUSTOM value, assigned only in the static
			/// constructor.
			/// </summary>
			public static readonly STInsetMode.Enum CUSTOM;

			/// <summary>
			/// Public codes for auto (1) and custom (2). They must match Enum's internal constants
			/// and the table's ints, or code that switches on intValue() would take the wrong
			/// branch.
			/// </summary>
			public const int INT_AUTO = 1;
			public const int INT_CUSTOM = 2;
			/// <summary>
			/// Assigns references, so these fields and the interface's members are the same
			/// objects.
			/// </summary>
			static __Fields()
			{
				type = com.microsoft.schemas.office.office.STInsetMode.type;
				AUTO = com.microsoft.schemas.office.office.STInsetMode.AUTO;
				CUSTOM = com.microsoft.schemas.office.office.STInsetMode.CUSTOM;
			}
		}

		// Two-value set: the private constructor means only the pair built in the static
		// constructor exists. Lookups by name or code return those stored objects.
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable]
		public sealed class Enum : org.apache.xmlbeans.StringEnumAbstractBase, global::System.Runtime.Serialization.IObjectReference
		{

			/// <summary>
			/// Internal codes that match the ints in the table below. No code 0 or code above 2 has
			/// an entry.
			/// </summary>
			internal const int INT_AUTO = 1;

			internal const int INT_CUSTOM = 2;

			/// <summary>
			/// Index of both instances by name and by code. It is set once in the static
			/// constructor and used by forInt, forString and readResolve.
			/// </summary>
			internal static org.apache.xmlbeans.StringEnumAbstractBase.Table table;
			private const long serialVersionUID = 1L;

			/// <summary>
			/// Finds the instance for a code and casts the base-class result back to Enum. For
			/// example, forInt(2) gives the "custom" entry. The table decides the result for any
			/// other code.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode.Enum forInt(int i)
			{
				return (com.microsoft.schemas.office.office.STInsetMode.Enum)com.microsoft.schemas.office.office.STInsetMode.Enum.table.forInt(i);
			}

			/// <summary>
			/// Passes the name and code to StringEnumAbstractBase. Being private, it keeps callers
			/// from making values the table lacks.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string a, int b)
				: base(a, b)
			{
			}

			/// <summary>
			/// Finds the instance for a name. For example, forString("auto") gives the entry with
			/// intValue() 1, the same object as forInt(1). The table decides the result for other
			/// names.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode.Enum forString(string str)
			{
				return (com.microsoft.schemas.office.office.STInsetMode.Enum)com.microsoft.schemas.office.office.STInsetMode.Enum.table.forString(str);
			}

			/// <summary>
			/// Java-serialization hook. It replaces a freshly read copy with the stored instance
			/// that has the same code, so only two live instances exist and reference comparisons
			/// still hold.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve()
			{
				return com.microsoft.schemas.office.office.STInsetMode.Enum.forInt(this.intValue());
			}

			/// <summary>
			/// Builds both instances and stores them in the table in one assignment, so no lookup
			/// sees a half-built table.
			/// </summary>
			static Enum()
			{
				table = new org.apache.xmlbeans.StringEnumAbstractBase.Table(new com.microsoft.schemas.office.office.STInsetMode.Enum[] {
					new com.microsoft.schemas.office.office.STInsetMode.Enum("auto", 1),
					new com.microsoft.schemas.office.office.STInsetMode.Enum("custom", 2)
				});
			}
		}

		// Static entry points for STInsetMode values. Each overload forwards its input, this
		// type's SchemaType and the options (null when omitted) to POIXMLTypeLoader, except
		// newValue, which uses the schema type directly. The result is then cast. A result of
		// another runtime type fails the cast with InvalidCastException.
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{

			/// <summary>
			/// Lets the schema type convert an arbitrary object into this type. SchemaType.newValue
			/// decides which inputs it accepts.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode newValue(object obj)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)com.microsoft.schemas.office.office.STInsetMode.type.newValue(obj);
			}

			/// <summary>
			/// Creates a new, empty instance with no options.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode newInstance()
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// Like newInstance(), with the caller's options passed on.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode newInstance(org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.newInstance(com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Parses the string as XML text with no options. The cast on null selects the
			/// XmlOptions overload of POIXMLTypeLoader.parse.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(string str)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.STInsetMode.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// String overload with caller options. Bad content raises XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(string str, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(str, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Reads and parses the file. Read errors give IOException, and parse errors give
			/// XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.File f)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// File overload with caller options passed through as given.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.File f, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(f, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Loads the resource at the URL and parses it, with no options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.net.URL url)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// URL overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.net.URL url, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(url, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Parses XML from a byte stream, with no options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.InputStream @is)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// Byte-stream overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.InputStream @is, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(@is, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Parses XML from a character reader, whose text is already decoded.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.Reader r)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// Reader overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"java.io.IOException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(java.io.Reader r, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(r, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Parses from a StAX reader. The cast on null picks the XmlOptions overload of the
			/// loader, and only XmlException is declared.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.STInsetMode.type, (org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// StAX overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(javax.xml.stream.XMLStreamReader xmlsr, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(xmlsr, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Builds the value from an existing DOM node instead of text.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(org.w3c.dom.Node n)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// DOM overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException"})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(org.w3c.dom.Node n, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(n, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Obsolete overload for the XmlBeans XMLInputStream type. It declares
			/// XMLStreamException as well as XmlException.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// Obsolete XMLInputStream overload with caller options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static com.microsoft.schemas.office.office.STInsetMode parse(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return (com.microsoft.schemas.office.office.STInsetMode)org.apache.poi.POIXMLTypeLoader.parse(xmlis, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}

			/// <summary>
			/// Returns a wrapped stream rather than a value. The loader checks it against this
			/// type's SchemaType as it is read.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.STInsetMode.type, null);
			}

			/// <summary>
			/// Validating-stream variant that passes the caller's options.
			/// </summary>
			[global::IKVM.Attributes.Throws(new string[] {
				"org.apache.xmlbeans.XmlException",
				"org.apache.xmlbeans.xml.stream.XMLStreamException"})]
			[global::System.ObsoleteAttribute]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, org.apache.xmlbeans.XmlOptions xo)
			{
				return org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, com.microsoft.schemas.office.office.STInsetMode.type, xo);
			}
		}
	}
}
