/*
 * Describes an XML object with four optional attributes, ref, name, sheet and id, and supplies a
 * Factory that creates or parses such objects. For each attribute the interface offers a plain
 * string get and set, a schema-typed xget and xset, an isSet presence test and an unset that
 * removes it. Each Factory method hands the interface's static type field, plus the caller's
 * options or null, to POIXMLTypeLoader and casts what comes back, so the loader does all of the
 * XML work. CallerIdHolder keeps one CallerIdImpl in the shared callerId field, and __Fields
 * republishes type as a static field of a class.
 */
using System;

namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{
	[global::IKVM.Attributes.Implements("org.apache.xmlbeans.XmlObject")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTWorksheetSource : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// Schema type that each Factory method passes to POIXMLTypeLoader, telling the loader
		/// which schema type to create, parse into or validate against; __Fields copies this value
		/// when it is first initialized.
		/// </summary>
		public static readonly global::org.apache.xmlbeans.SchemaType type;

		/// <summary>
		/// Shared slot for the one CallerIdImpl instance; it stays null until
		/// CallerIdHolder.GetCallerId first runs, and nothing else in this file writes it.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Reads ref as a plain string; xgetRef reads the same attribute as an STRef object, and
		/// isSetRef tells whether the attribute is present at all.
		/// </summary>
		string getRef();

		/// <summary>
		/// Reads name as a plain string; its typed form from xgetName is an STXstring.
		/// </summary>
		string getName();

		/// <summary>
		/// Reads sheet as a plain string; like name, its typed form is an STXstring.
		/// </summary>
		string getSheet();

		/// <summary>
		/// The string setters take the value as text; a caller that already holds a typed value
		/// uses the matching xset method instead.
		/// </summary>
		void setSheet(string str);

		void setRef(string str);

		void setName(string str);

		/// <summary>
		/// Returns ref as an STRef rather than a string; it is the only one of the four attributes
		/// with that schema type.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STRef xgetRef();

		/// <summary>
		/// Presence test for ref, which lets a caller tell an absent attribute apart from one that
		/// holds a value before calling getRef.
		/// </summary>
		bool isSetRef();

		void xsetRef(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STRef str);

		/// <summary>
		/// Removes ref entirely, so isSetRef reports false until setRef or xsetRef is called again.
		/// </summary>
		void unsetRef();

		/// <summary>
		/// Name and sheet share STXstring as their typed form, so a value from xgetName has the
		/// type that xsetSheet accepts, and the reverse.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STXstring xgetName();

		bool isSetName();

		void xsetName(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STXstring stx);

		/// <summary>
		/// Removes name, so isSetName reports false until it is set again.
		/// </summary>
		void unsetName();

		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STXstring xgetSheet();

		bool isSetSheet();

		void xsetSheet(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STXstring stx);

		/// <summary>
		/// Removes sheet, so isSetSheet reports false until it is set again.
		/// </summary>
		void unsetSheet();

		/// <summary>
		/// Id is the only attribute whose typed form, STRelationshipId, comes from the
		/// officeDocument relationships namespace rather than the spreadsheetml one.
		/// </summary>
		string getId();

		global::org.openxmlformats.schemas.officeDocument.x2006.relationships.STRelationshipId xgetId();

		bool isSetId();

		void setId(string str);

		void xsetId(global::org.openxmlformats.schemas.officeDocument.x2006.relationships.STRelationshipId stri);

		/// <summary>
		/// Removes id, so isSetId reports false until setId or xsetId is called again.
		/// </summary>
		void unsetId();

		/// <summary>
		/// Static entry point for making instances. Every method passes CTWorksheetSource.type to
		/// POIXMLTypeLoader, and each one-argument overload passes null where its two-argument twin
		/// passes the caller's XmlOptions. Results are cast to CTWorksheetSource, so an object of
		/// another type coming back from the loader raises an InvalidCastException here.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed new class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty instance with no options; it gives the same call as
			/// newInstance(XmlOptions) with null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource newInstance()
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Parses XML text held in the string. Only XmlException is declared, since no I/O is
			/// involved, unlike the File, URL, InputStream and Reader overloads, which also declare
			/// IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(string str)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Reads the XML from a file, so both XmlException for bad content and IOException for
			/// read failures can arise.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Loads the XML from a URL; like the file overloads it declares IOException as well as
			/// XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Parses from a byte stream, so the loader, not this method, decides how the text
			/// encoding is read.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Parses from a character stream, so the text is already decoded when the loader
			/// receives it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader; only XmlException is declared, as with the
			/// string and Node overloads.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Parses from a DOM node instead of serialized text; only XmlException is declared.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Obsolete overload for the XMLBeans XMLInputStream type; it declares
			/// XMLStreamException in place of IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Unlike the parse methods, this returns a stream, not a CTWorksheetSource: the loader
			/// wraps xmlis for validation against type, so no cast is made.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type, xo);
			}

			/// <summary>
			/// Private constructor, so Factory is reached only through its static methods and never
			/// instantiated from outside.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Factory()
			{
			}
		}

		/// <summary>
		/// Creates the CallerIdImpl on demand instead of at type initialization.
		/// </summary>
		private static class CallerIdHolder
		{
			internal static global::ikvm.@internal.CallerID GetCallerId()
			{
				// The (object) cast makes this a plain reference comparison with null, with no
				// user-defined equality operator involved. On the first call the field is null and
				// receives a new CallerIdImpl; later calls skip the branch and return that same
				// stored object.
				if ((object)global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.callerId == null)
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.callerId = new global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.CallerIdImpl();
				}
				return global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.callerId;
			}
		}

		/// <summary>
		/// Adds no members to CallerID; only its type, nested in this interface, sets it apart from
		/// the base class.
		/// </summary>
		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		/// <summary>
		/// Republishes type as a static field of a class; the HideFromJava attribute marks this
		/// class as not exposed on the Java side.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, when __Fields is first used, and copies the reference
			/// CTWorksheetSource.type holds at that moment, so both fields name the same SchemaType
			/// object.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.__Fields.type = global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTWorksheetSource.type;
			}
		}
	}
}
