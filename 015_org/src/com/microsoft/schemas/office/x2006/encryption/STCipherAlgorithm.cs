/*
 * Models a schema token type whose values are seven cipher algorithm names, each paired with a
 * fixed int code. The nested Enum builds one shared instance per name in its static constructor
 * and stores them in a StringEnumAbstractBase.Table. forString and forInt query that table, and
 * readResolve goes back through the same table so that a copied instance resolves to the shared
 * one. Factory creates, parses and validates STCipherAlgorithm values by passing the source and
 * the interface's schema type to POIXMLTypeLoader. Its overloads come in pairs, with either
 * default (null) or caller-supplied XmlOptions. __Fields republishes the schema type, the seven
 * Enum values and their int codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind;
using javax.xml.bind.attachment;
using javax.xml.datatype;
using javax.xml.stream;
using javax.xml.transform;
using javax.xml.validation;
using javax.xml.ws;
using org.apache.poi;
using org.apache.xmlbeans;
using org.apache.xmlbeans.xml.stream;
using org.w3c.dom;

namespace com.microsoft.schemas.office.x2006.encryption
{
	/// <summary>
	/// Text values follow the inherited XmlToken chain, so they are whitespace-collapsed tokens;
	/// the Enum below lists the names together with their int codes.
	/// </summary>
	[Implements(new string[]{"org.apache.xmlbeans.XmlToken"})]
	[SourceFile(null)]
	public interface STCipherAlgorithm : XmlToken, XmlNormalizedString, XmlString, XmlAnySimpleType, XmlObject, XmlTokenSource
	{
		// The constructor is private, and the only place that calls it is the static constructor,
		// so the table holds a fixed set of seven instances that callers reach through lookups or
		// the shared fields.
		[Serializable]
		[SourceFile(null)]
		public sealed class Enum : StringEnumAbstractBase, IObjectReference
		{
			/// <summary>
			/// Set once by the static constructor, which runs before any static member is used;
			/// forString, forInt and readResolve all read from it.
			/// </summary>
			internal static StringEnumAbstractBase.Table table;

			private const long serialVersionUID = 1L;

			/// <summary>
			/// These codes must match the numbers passed to the constructors in the static table
			/// and the public copies in __Fields, because forInt looks up by code; for example,
			/// forInt(INT_AES) returns the entry created as "AES", 1.
			/// </summary>
			internal const int INT_AES = 1;

			internal const int INT_RC_2 = 2;

			internal const int INT_RC_4 = 3;

			internal const int INT_DES = 4;

			internal const int INT_DESX = 5;

			/// <summary>
			/// The X_3_DES identifiers stand for names that begin with a digit, "3DES" and
			/// "3DES_112", which cannot start a C# identifier; they carry codes 6 and 7.
			/// </summary>
			internal const int INT_X_3_DES = 6;

			internal const int INT_X_3_DES_112 = 7;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Enum forString(string str)
			{
				// Looks the name up exactly as it is stored in the table; for example,
				// forString("RC2") yields the entry with code 2, and if the lookup gives no Enum,
				// the as-cast returns null.
				return table.forString(str) as Enum;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static Enum forInt(int i)
			{
				// Looks up by code; for example, forInt(6) returns the entry named "3DES", while
				// codes other than 1 through 7 have no entry in the table.
				return table.forInt(i) as Enum;
			}

			/// <summary>
			/// The string becomes the value's text and the int becomes its code, which is read back
			/// through intValue().
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Enum(string a, int b) : base(a, b)
			{
			}

			/// <summary>
			/// Swaps this object for the table entry with the same code, so a deserialized copy
			/// collapses to the shared instance and reference comparisons between Enum values keep
			/// working.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private object readResolve() => forInt(intValue());

			/// <summary>
			/// Each name is given its code explicitly, and both must be unique so that forString
			/// and forInt stay unambiguous; the codes must also agree with the INT_ constants in
			/// this class and in __Fields.
			/// </summary>
			static Enum()
			{
				table = new StringEnumAbstractBase.Table(new Enum[]
				{
					new Enum("AES", 1),
					new Enum("RC2", 2),
					new Enum("RC4", 3),
					new Enum("DES", 4),
					new Enum("DESX", 5),
					new Enum("3DES", 6),
					new Enum("3DES_112", 7),
				});
			}
		}

		// Every method works only from its arguments and STCipherAlgorithm.type, so calls share no
		// state and need no particular order.
		[SourceFile(null)]
		public sealed class Factory : java.lang.Object
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STCipherAlgorithm newValue(object obj)
			{
				// Asks the schema type to build a value from obj directly instead of going through
				// POIXMLTypeLoader; if the result is not an STCipherAlgorithm, the as-cast yields
				// null.
				return STCipherAlgorithm.type.newValue(obj) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STCipherAlgorithm newInstance()
			{
				// Creates an empty instance with default options by passing null; the next
				// overload forwards caller-supplied XmlOptions instead.
				return POIXMLTypeLoader.newInstance(STCipherAlgorithm.type, null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static STCipherAlgorithm newInstance(XmlOptions xo)
			{
				return POIXMLTypeLoader.newInstance(STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STCipherAlgorithm parse(string str)
			{
				// The string is read as XML text against STCipherAlgorithm.type, not looked up as
				// a name; use Enum.forString to map a bare name such as "AES" to its shared
				// instance.
				return POIXMLTypeLoader.parse(str, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STCipherAlgorithm parse(string str, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(str, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.File f)
			{
				// File, URL, stream and reader overloads also declare IOException, because reading
				// the source can fail before parsing begins.
				return POIXMLTypeLoader.parse(f, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.File f, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(f, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.net.URL url)
			{
				return POIXMLTypeLoader.parse(url, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.net.URL url, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(url, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.InputStream @is)
			{
				// The caller's stream is passed through as given, and nothing in this method
				// closes it.
				return POIXMLTypeLoader.parse(@is, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.InputStream @is, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(@is, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.Reader r)
			{
				return POIXMLTypeLoader.parse(r, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "java.io.IOException" })]
			public static STCipherAlgorithm parse(java.io.Reader r, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(r, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STCipherAlgorithm parse(XMLStreamReader xmlsr)
			{
				// StAX reader forms declare only XmlException, as the string and Node forms do.
				return POIXMLTypeLoader.parse(xmlsr, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STCipherAlgorithm parse(XMLStreamReader xmlsr, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(xmlsr, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
            public static STCipherAlgorithm parse(Node n)
			{
				// Parses from an existing DOM node, so a caller holding an org.w3c.dom tree can
				// use it without turning it back into text.
				return POIXMLTypeLoader.parse(n, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException" })]
			public static STCipherAlgorithm parse(Node n, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(n, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static STCipherAlgorithm parse(XMLInputStream xmlis)
			{
				// Obsolete form taking the deprecated XmlBeans XMLInputStream, whose reads can
				// also raise XMLStreamException.
				return POIXMLTypeLoader.parse(xmlis, STCipherAlgorithm.type, (XmlOptions)null) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static STCipherAlgorithm parse(XMLInputStream xmlis, XmlOptions xo)
			{
				return POIXMLTypeLoader.parse(xmlis, STCipherAlgorithm.type, xo) as STCipherAlgorithm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis)
			{
				// Returns a wrapped stream rather than a value: events read through it are checked
				// against STCipherAlgorithm.type, using default options here.
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STCipherAlgorithm.type, (XmlOptions)null);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[Throws(new string[] { "org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException" })]
			[System.Obsolete]
			public static XMLInputStream newValidatingXMLInputStream(XMLInputStream xmlis, XmlOptions xo)
			{
				return POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, STCipherAlgorithm.type, xo);
			}
		}

		// Class-level copies of the interface's static members, assigned once in the static
		// constructor; the INT_ constants repeat the Enum codes and have to stay equal to them.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly SchemaType type;

			public static readonly STCipherAlgorithm.Enum AES;

			public static readonly STCipherAlgorithm.Enum RC_2;

			public static readonly STCipherAlgorithm.Enum RC_4;

			public static readonly STCipherAlgorithm.Enum DES;

			public static readonly STCipherAlgorithm.Enum DESX;

			public static readonly STCipherAlgorithm.Enum X_3_DES;

			public static readonly STCipherAlgorithm.Enum X_3_DES_112;

			public const int INT_AES = 1;

			public const int INT_RC_2 = 2;

			public const int INT_RC_4 = 3;

			public const int INT_DES = 4;

			public const int INT_DESX = 5;

			public const int INT_X_3_DES = 6;

			public const int INT_X_3_DES_112 = 7;

			static __Fields()
			{
				// Each field is assigned the same object as the interface's member of the same
				// name, so comparing a value from here with the interface's member by reference
				// gives true.
				type = STCipherAlgorithm.type;
				AES = STCipherAlgorithm.AES;
				RC_2 = STCipherAlgorithm.RC_2;
				RC_4 = STCipherAlgorithm.RC_4;
				DES = STCipherAlgorithm.DES;
				DESX = STCipherAlgorithm.DESX;
				X_3_DES = STCipherAlgorithm.X_3_DES;
				X_3_DES_112 = STCipherAlgorithm.X_3_DES_112;
			}
		}
	}
}
