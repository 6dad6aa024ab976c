/*
 * Describes a cell format record: numeric ids for number format, font, fill, border and parent
 * style, boolean flags such as the apply flags, quotePrefix and pivotButton, and optional
 * alignment, protection and extLst child elements. Attribute values come as plain long or bool
 * through get and set, and as schema-typed objects through xget and xset. isSet tests for presence
 * and unset removes the value. Child elements add a set that installs a given object and an addNew
 * that creates and returns an empty child. The Factory, CallerIdHolder and __Fields work as for
 * other schema interfaces, with every Factory call forwarding CTXf.type to POIXMLTypeLoader.
 */
using System;

namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{
	[global::IKVM.Attributes.Implements("org.apache.xmlbeans.XmlObject")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface CTXf : global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		/// <summary>
		/// Schema type that every Factory method passes to POIXMLTypeLoader to select what is
		/// created, parsed or validated; __Fields copies it when first initialized.
		/// </summary>
		public static readonly global::org.apache.xmlbeans.SchemaType type;

		/// <summary>
		/// Shared slot for the single CallerIdImpl; it stays null until CallerIdHolder.GetCallerId
		/// first runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Presence test for numFmtId; an absent id and a present id of 0 can only be told apart
		/// here, since getNumFmtId returns a long either way.
		/// </summary>
		bool isSetNumFmtId();

		/// <summary>
		/// Returns numFmtId as a long; xgetNumFmtId gives the same attribute as an STNumFmtId.
		/// </summary>
		long getNumFmtId();

		/// <summary>
		/// Removes the applyNumberFormat flag entirely, so isSetApplyNumberFormat reports false;
		/// this differs from setting it to false.
		/// </summary>
		void unsetApplyNumberFormat();

		void unsetNumFmtId();

		/// <summary>
		/// Returns xfId as a long, a reference to a parent cell style format; its typed form is
		/// STCellStyleXfId.
		/// </summary>
		long getXfId();

		void setXfId(long l);

		/// <summary>
		/// The id setters take a long, so a caller holding a typed id uses the matching xset method
		/// instead.
		/// </summary>
		void setNumFmtId(long l);

		/// <summary>
		/// Sets fontId, which in SpreadsheetML is a zero-based position in the stylesheet's font
		/// list; for example 0 selects the first font.
		/// </summary>
		void setFontId(long l);

		/// <summary>
		/// Sets fillId, a zero-based position in the stylesheet's fill list, typed as STFillId in
		/// its xget and xset form.
		/// </summary>
		void setFillId(long l);

		/// <summary>
		/// Sets borderId, a zero-based position in the stylesheet's border list, typed as
		/// STBorderId in its xget and xset form.
		/// </summary>
		void setBorderId(long l);

		/// <summary>
		/// Tells whether an alignment child element exists, which lets a caller check before using
		/// getAlignment.
		/// </summary>
		bool isSetAlignment();

		/// <summary>
		/// Removes the alignment child, so isSetAlignment reports false until setAlignment or
		/// addNewAlignment runs.
		/// </summary>
		void unsetAlignment();

		/// <summary>
		/// Presence test for the extLst child, whose accessors deal only in object.
		/// </summary>
		bool isSetExtLst();

		void unsetExtLst();

		/// <summary>
		/// Sets the applyFill flag; getApplyFill reads it back as bool and xgetApplyFill as an
		/// XmlBoolean.
		/// </summary>
		void setApplyFill(bool b);

		void setApplyBorder(bool b);

		/// <summary>
		/// Returns the alignment child as a CTCellAlignment, the object through which alignment
		/// settings are read or changed.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellAlignment getAlignment();

		bool getApplyBorder();

		long getBorderId();

		bool isSetApplyFill();

		bool getApplyFill();

		long getFillId();

		/// <summary>
		/// Presence test for the protection child element.
		/// </summary>
		bool isSetProtection();

		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellProtection getProtection();

		/// <summary>
		/// Reads quotePrefix as a plain bool; xgetQuotePrefix returns the same flag as an
		/// XmlBoolean.
		/// </summary>
		bool getQuotePrefix();

		void setApplyNumberFormat(bool b);

		void setApplyFont(bool b);

		/// <summary>
		/// Creates an empty protection child and returns it, so the caller fills in the returned
		/// CTCellProtection instead of building one and passing it to setProtection.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellProtection addNewProtection();

		void setQuotePrefix(bool b);

		/// <summary>
		/// Presence test for fontId; a missing fontId and a fontId of 0 look the same through
		/// getFontId.
		/// </summary>
		bool isSetFontId();

		long getFontId();

		/// <summary>
		/// Installs the given alignment object as the alignment child; addNewAlignment is the
		/// alternative that starts from an empty one.
		/// </summary>
		void setAlignment(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellAlignment ctca);

		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellAlignment addNewAlignment();

		void setProtection(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTCellProtection ctcp);

		/// <summary>
		/// Removes the protection child, so isSetProtection reports false afterwards.
		/// </summary>
		void unsetProtection();

		/// <summary>
		/// ExtLst is handled only as object here, so getExtLst, setExtLst and addNewExtLst get no
		/// compile-time type check and callers must cast.
		/// </summary>
		object getExtLst();

		void setExtLst(object ctel);

		object addNewExtLst();

		/// <summary>
		/// Typed view of numFmtId as an STNumFmtId, the counterpart of the long-based getNumFmtId
		/// and setNumFmtId.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STNumFmtId xgetNumFmtId();

		void xsetNumFmtId(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STNumFmtId stnfi);

		/// <summary>
		/// Typed view of fontId as an STFontId.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STFontId xgetFontId();

		void xsetFontId(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STFontId stfi);

		/// <summary>
		/// Removes fontId, so isSetFontId reports false until setFontId or xsetFontId is called.
		/// </summary>
		void unsetFontId();

		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STFillId xgetFillId();

		bool isSetFillId();

		void xsetFillId(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STFillId stfi);

		/// <summary>
		/// Removes fillId, so isSetFillId reports false until it is set again.
		/// </summary>
		void unsetFillId();

		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STBorderId xgetBorderId();

		bool isSetBorderId();

		void xsetBorderId(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STBorderId stbi);

		/// <summary>
		/// Removes borderId, so isSetBorderId reports false until it is set again.
		/// </summary>
		void unsetBorderId();

		/// <summary>
		/// Typed view of xfId as an STCellStyleXfId; it is the only id here whose typed form names
		/// cell styles instead of a font, fill, border or number format.
		/// </summary>
		global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STCellStyleXfId xgetXfId();

		bool isSetXfId();

		void xsetXfId(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.STCellStyleXfId stcsxi);

		/// <summary>
		/// Removes xfId, so isSetXfId reports false until it is set again.
		/// </summary>
		void unsetXfId();

		/// <summary>
		/// The boolean attributes from here on all use XmlBoolean as their typed form.
		/// </summary>
		global::org.apache.xmlbeans.XmlBoolean xgetQuotePrefix();

		bool isSetQuotePrefix();

		void xsetQuotePrefix(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes quotePrefix, so isSetQuotePrefix reports false; this is not the same as storing
		/// false.
		/// </summary>
		void unsetQuotePrefix();

		/// <summary>
		/// Reads pivotButton as a plain bool; with isSetPivotButton a caller can tell an absent
		/// flag from one set to false.
		/// </summary>
		bool getPivotButton();

		global::org.apache.xmlbeans.XmlBoolean xgetPivotButton();

		bool isSetPivotButton();

		void setPivotButton(bool b);

		void xsetPivotButton(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes pivotButton, so isSetPivotButton reports false.
		/// </summary>
		void unsetPivotButton();

		bool getApplyNumberFormat();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyNumberFormat();

		/// <summary>
		/// Presence test paired with unsetApplyNumberFormat, which is declared near the top of the
		/// interface.
		/// </summary>
		bool isSetApplyNumberFormat();

		void xsetApplyNumberFormat(global::org.apache.xmlbeans.XmlBoolean xb);

		bool getApplyFont();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyFont();

		bool isSetApplyFont();

		void xsetApplyFont(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes applyFont, so isSetApplyFont reports false.
		/// </summary>
		void unsetApplyFont();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyFill();

		void xsetApplyFill(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes applyFill, so isSetApplyFill reports false.
		/// </summary>
		void unsetApplyFill();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyBorder();

		bool isSetApplyBorder();

		void xsetApplyBorder(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes applyBorder, so isSetApplyBorder reports false.
		/// </summary>
		void unsetApplyBorder();

		/// <summary>
		/// Reads the applyAlignment flag, a separate attribute from the alignment child element
		/// itself.
		/// </summary>
		bool getApplyAlignment();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyAlignment();

		bool isSetApplyAlignment();

		void setApplyAlignment(bool b);

		void xsetApplyAlignment(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes applyAlignment, so isSetApplyAlignment reports false.
		/// </summary>
		void unsetApplyAlignment();

		/// <summary>
		/// Reads the applyProtection flag, a separate attribute from the protection child element.
		/// </summary>
		bool getApplyProtection();

		global::org.apache.xmlbeans.XmlBoolean xgetApplyProtection();

		bool isSetApplyProtection();

		void setApplyProtection(bool b);

		void xsetApplyProtection(global::org.apache.xmlbeans.XmlBoolean xb);

		/// <summary>
		/// Removes applyProtection, so isSetApplyProtection reports false.
		/// </summary>
		void unsetApplyProtection();

		/// <summary>
		/// Static entry point for making CTXf instances. Each method passes CTXf.type to
		/// POIXMLTypeLoader; each one-argument overload passes null options where its twin passes
		/// the caller's XmlOptions. Results are cast to CTXf, so an object of another type from the
		/// loader raises an InvalidCastException.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed new class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTXf with no options, the same call as newInstance(XmlOptions) with
			/// null.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf newInstance()
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, null);
			}

			/// <summary>
			/// Parses XML text with the caller's options; only XmlException is declared because no
			/// I/O takes place.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.newInstance(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(string str)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(str, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			/// <summary>
			/// Reads the XML from a file, so IOException is declared as well as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(f, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Loads the XML from a URL; it declares IOException as well as XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(url, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Parses from a byte stream, leaving the reading of the text encoding to the loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(@is, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Parses from a character stream, so the text is already decoded when it reaches the
			/// loader.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "java.io.IOException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(r, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Parses from a StAX XMLStreamReader; like the string and Node overloads, it declares
			/// only XmlException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Parses from a DOM node instead of serialized text.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException")]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(n, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Obsolete overload for the XMLBeans XMLInputStream type; it declares
			/// XMLStreamException in place of IOException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, (global::org.apache.xmlbeans.XmlOptions)null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Returns a validating stream from the loader instead of a parsed CTXf, so no cast is
			/// applied to the result.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, null);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws("org.apache.xmlbeans.XmlException", "org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[global::System.Obsolete]
			public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type, xo);
			}

			/// <summary>
			/// Private constructor, so Factory is used only through its static methods.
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
				// The (object) cast gives a plain reference test against null. The first call
				// finds null and stores a new CallerIdImpl; every later call returns that stored
				// instance.
				if ((object)global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.callerId == null)
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.callerId = new global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.CallerIdImpl();
				}
				return global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.callerId;
			}
		}

		/// <summary>
		/// Adds no members to CallerID; only its type, nested in CTXf, sets it apart from the base
		/// class.
		/// </summary>
		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		/// <summary>
		/// Republishes CTXf.type as a static field of a class; the HideFromJava attribute marks it
		/// as not exposed on the Java side.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			public static readonly global::org.apache.xmlbeans.SchemaType type;

			/// <summary>
			/// Runs once, on first use of __Fields, and copies the reference CTXf.type holds then,
			/// so both fields name the same SchemaType object.
			/// </summary>
			static __Fields()
			{
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.__Fields.type = global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTXf.type;
			}
		}
	}
}
