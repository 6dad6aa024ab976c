/*
 * Declares typed XMLBeans views over two spreadsheet XML elements: a container of CTFill children
 * and a CTFont whose many child groups are each reached through the same set of accessors. Each
 * group can be read as an array, a raw java.util.List, or a single element by int index, and can
 * be counted, replaced whole or per index, extended by insert or append, or shrunk by removal.
 * CTFills also exposes an optional count value in two forms, a long and an XmlUnsignedInt, with an
 * is-set test and an unset call. Each nested Factory builds or parses an instance by passing the
 * interface's static type to POIXMLTypeLoader and casting the result back. __Fields holds a second
 * copy of that type.
 */
namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{
	/// <summary>
	/// Extends both XmlObject and XmlTokenSource, so any CTFills is usable wherever XMLBeans
	/// expects a generic XML object or token source. ImplementsAttribute names XmlObject for the
	/// Java-side view of the type.
	/// </summary>
	[IKVM.Attributes.SourceFileAttribute((string)null)]
	[IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public interface CTFills : global::org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Schema type descriptor for CTFills. Every Factory method below passes it to
		// POIXMLTypeLoader, so creation, parsing and validation all run against this one
		// descriptor, and __Fields copies it.
		public static readonly global::org.apache.xmlbeans.SchemaType type;
		
		// Returns the whole CTFill group as a typed array. getFillList returns the same kind of
		// elements, but typed as a raw list.
		CTFill[] getFillArray();
		
		// The .NET signature only shows a raw java.util.List. This attribute keeps the Java
		// generic signature, which records that the elements are CTFill, so .NET callers must cast
		// each element they take out.
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTFill;>;")]
		global::java.util.List getFillList();
		
		// Overload of getFillArray that takes an int index and returns one CTFill instead of the
		// array.
		CTFill getFillArray(int i);
		
		// Returns an int. This is separate from getCount, which returns a long and reads its own
		// optional value.
		int sizeOfFillArray();
		
		// Takes a full CTFill array, in contrast with the indexed overload below, which takes a
		// position and a single element.
		void setFillArray(CTFill[] ctfarr);
		
		// Indexed form: takes the position first and the replacement CTFill second.
		void setFillArray(int i, CTFill ctf);
		
		// Takes a position and returns a CTFill. Compare addNewFill, which takes no position.
		CTFill insertNewFill(int i);
		
		// Takes no arguments and returns the created CTFill, so the caller fills in the returned
		// object rather than passing one in.
		CTFill addNewFill();
		
		// Takes only an int position and returns nothing, so the caller gets no handle to the
		// element being removed.
		void removeFill(int i);
		
		// Typed as long rather than int because the value is also exposed as XmlUnsignedInt. An
		// unsigned 32-bit value such as 3000000000 exceeds int's maximum of 2147483647 but fits in
		// a long.
		long getCount();
		
		// Same value as getCount, but as an XmlUnsignedInt object rather than a plain number,
		// which gives access to the XMLBeans value object itself.
		global::org.apache.xmlbeans.XmlUnsignedInt xgetCount();
		
		// Pairs with unsetCount. Because the value is optional, getCount alone does not show
		// whether anything is present.
		bool isSetCount();
		
		// Plain-number setter, taking a long to match the getter's type.
		void setCount(long l);
		
		// Object form of setCount, taking an XmlUnsignedInt such as one obtained from xgetCount.
		void xsetCount(global::org.apache.xmlbeans.XmlUnsignedInt xui);
		
		// Counterpart to isSetCount. It takes no value and clears the optional count.
		void unsetCount();

        // Nested static holder hidden from Java callers by HideFromJavaAttribute. It gives .NET
        // code a class-level route to the same schema type as CTFills.type.
        [IKVM.Attributes.HideFromJavaAttribute]
        public static
		class __Fields
		{
			/// <summary>
			/// Readonly, so it keeps whatever value the static constructor assigns once.
			/// </summary>
			public static readonly org.apache.xmlbeans.SchemaType type;
			/// <summary>
			/// NoInlining keeps the static constructor as its own method instead of letting the JIT
			/// fold it into a caller.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static __Fields()
			{
				// Copies CTFills.type when __Fields is initialized, so both fields refer to the
				// same SchemaType object.
				type = org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type;
			}
		}

		// Sealed, with only static members and a private constructor, so it is used purely as a
		// set of static creation and parsing entry points. It is never instantiated or subclassed.
		[IKVM.Attributes.SourceFileAttribute((string)null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// NoInlining keeps each Factory method as a distinct stack frame. The same attribute
			/// appears on every member of this class.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills newInstance()
			{
				// POIXMLTypeLoader returns a general XmlObject. Casting through object to CTFills
				// throws InvalidCastException if the result does not implement CTFills. Null
				// XmlOptions means the loader's defaults apply.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Same as the parameterless newInstance, except the caller's XmlOptions go to the
			/// loader instead of null.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// ThrowsAttribute records that XmlException may escape, so Java callers see it as a
			/// declared checked exception. Input comes from the given string.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(string str)
			{
				// Passes the string, CTFills.type and null options to the loader, then casts the
				// parsed object to CTFills.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Options-taking form of the string parse. xo is forwarded unchanged as the loader's
			/// last argument.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// Reads from a java.io.File, so IOException is also declared alongside XmlException
			/// for file access failures.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.File f)
			{
				// Delegates with null options, following the same cast pattern as the other
				// overloads.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// File source with caller options. Each source type in this Factory has both a
			/// null-options overload and an xo overload.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// Loads from a java.net.URL. IOException is declared because retrieving the URL can
			/// fail before any XML is parsed.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.net.URL url)
			{
				// Forwards the URL, the type and null options, then casts to CTFills.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// URL source with caller-supplied XmlOptions passed straight through.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.InputStream @is)
			{
				// Null options are passed. The cast to CTFills follows the same rule as the other
				// parse overloads.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// InputStream source with options. Both checked exception types are declared.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// Parses character input from a java.io.Reader, rather than bytes as the InputStream
			/// overloads do.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Reader source with caller options forwarded to the loader.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// Takes a StAX XMLStreamReader. Only XmlException is declared here, with no
			/// IOException, unlike the File, URL, stream and Reader overloads.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// XMLStreamReader source with options. The reader is handed to POIXMLTypeLoader along
			/// with CTFills.type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
			/// <summary>
			/// Builds a CTFills from an existing DOM node. Like the StAX overloads, only
			/// XmlException is declared.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// DOM-node source with caller options forwarded.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
			
        #pragma warning disable 108
			/// <summary>
			/// Marked Obsolete, so compiling a call to it produces a warning. It takes the XMLBeans
			/// XMLInputStream type and declares that type's XMLStreamException as well as
			/// XmlException. Warning 108 is disabled around this member.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// Forwards the XMLInputStream with null options and casts the result, the same as
				// the non-obsolete overloads.
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
        #pragma warning restore 108

        #pragma warning disable 108
			/// <summary>
			/// Obsolete XMLInputStream overload that forwards caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
        #pragma warning restore 108

        #pragma warning disable 108
			/// <summary>
			/// Returns an XMLInputStream, not a CTFills, so no cast is needed. The loader receives
			/// the input stream together with CTFills.type and null options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				// The loader's result is returned directly, without a cast.
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
        #pragma warning restore 108

        #pragma warning disable 108
			/// <summary>
			/// Options-taking form of newValidatingXMLInputStream. It is also Obsolete and declares
			/// the same two exceptions.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFills.type, xo);
			}
        #pragma warning restore 108
			
			/// <summary>
			/// A private constructor prevents creating Factory instances from outside, so all use
			/// goes through the static members above.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Factory() { }
		}
	}
}
namespace org.openxmlformats.schemas.spreadsheetml.x2006.main
{

	using System;
	using System.Collections.Generic;
	using ikvm.runtime;
	using java.util;
	using java.lang;
	using org.apache.xmlbeans;

	/// <summary>
	/// Declares the font element view with the same XmlObject and XmlTokenSource base pair as
	/// CTFills. Unlike CTFills, it has no count accessors, only repeated child groups.
	/// </summary>
	[IKVM.Attributes.SourceFileAttribute((string)null)]
	[IKVM.Attributes.ImplementsAttribute(new string[] { "org.apache.xmlbeans.XmlObject" })]
	public interface CTFont : global::org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Schema type descriptor passed by every CTFont Factory method to POIXMLTypeLoader and
		// copied by CTFont.__Fields.
		public static readonly global::org.apache.xmlbeans.SchemaType type;
		
		// Starts the B group, whose elements are CTBooleanProperty. The same nine-member pattern
		// repeats for each group below, with only the name and element type changing.
		CTBooleanProperty[] getBArray();
		
		// The generic signature records CTBooleanProperty elements. .NET code sees only a raw
		// java.util.List and must cast.
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getBList();
		
		CTBooleanProperty getBArray(int i);
		
		// Returns an int count for the B group only. Every other group has its own sizeOf member.
		int sizeOfBArray();
		
		// Replaces the B group from a whole array. The indexed overload below takes one position
		// and one element.
		void setBArray(CTBooleanProperty[] ctbparr);
		
		void setBArray(int i, CTBooleanProperty ctbp);
		
		// Takes a position and returns the created CTBooleanProperty. addNewB takes no position.
		CTBooleanProperty insertNewB(int i);
		
		CTBooleanProperty addNewB();
		
		// Removes by int position and returns nothing.
		void removeB(int i);
		
		CTBooleanProperty[] getIArray();

        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getIList();
		
		CTBooleanProperty getIArray(int i);
		
		int sizeOfIArray();
		
		void setIArray(CTBooleanProperty[] ctbparr);
		
		void setIArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewI(int i);
		
		CTBooleanProperty addNewI();
		
		void removeI(int i);

		// Starts the Strike group, a further CTBooleanProperty group with its own separate
		// accessors.
		CTBooleanProperty[] getStrikeArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getStrikeList();
		
		CTBooleanProperty getStrikeArray(int i);
		
		int sizeOfStrikeArray();
		
		void setStrikeArray(CTBooleanProperty[] ctbparr);
		
		void setStrikeArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewStrike(int i);
		
		CTBooleanProperty addNewStrike();
		
		void removeStrike(int i);
		
		// Starts the Outline group, also CTBooleanProperty.
		CTBooleanProperty[] getOutlineArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getOutlineList();
		
		CTBooleanProperty getOutlineArray(int i);
		
		int sizeOfOutlineArray();
		
		void setOutlineArray(CTBooleanProperty[] ctbparr);
		
		void setOutlineArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewOutline(int i);
		
		CTBooleanProperty addNewOutline();
		
		void removeOutline(int i);
		
		// Starts the Shadow group, also CTBooleanProperty.
		CTBooleanProperty[] getShadowArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getShadowList();
		
		CTBooleanProperty getShadowArray(int i);
		
		int sizeOfShadowArray();
		
		void setShadowArray(CTBooleanProperty[] ctbparr);
		
		void setShadowArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewShadow(int i);
		
		CTBooleanProperty addNewShadow();
		
		void removeShadow(int i);
		
		// Starts the Condense group, also CTBooleanProperty.
		CTBooleanProperty[] getCondenseArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getCondenseList();
		
		CTBooleanProperty getCondenseArray(int i);
		
		int sizeOfCondenseArray();
		
		void setCondenseArray(CTBooleanProperty[] ctbparr);
		
		void setCondenseArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewCondense(int i);
		
		CTBooleanProperty addNewCondense();
		
		void removeCondense(int i);
		
		// Starts the Extend group. This is the seventh and last CTBooleanProperty group in CTFont,
		// after B, I, Strike, Outline, Shadow and Condense.
		CTBooleanProperty[] getExtendArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTBooleanProperty;>;")]
		global::java.util.List getExtendList();
		
		CTBooleanProperty getExtendArray(int i);
		
		int sizeOfExtendArray();
		
		void setExtendArray(CTBooleanProperty[] ctbparr);
		
		void setExtendArray(int i, CTBooleanProperty ctbp);
		
		CTBooleanProperty insertNewExtend(int i);
		
		CTBooleanProperty addNewExtend();
		
		void removeExtend(int i);
		
		// Starts the Color group, whose elements are CTColor rather than a boolean property type.
		CTColor[] getColorArray();
		
		// Generic signature records CTColor elements for the raw list.
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTColor;>;")]
		global::java.util.List getColorList();
		
		CTColor getColorArray(int i);
		
		int sizeOfColorArray();
		
		void setColorArray(CTColor[] ctcarr);
		
		void setColorArray(int i, CTColor ctc);
		
		CTColor insertNewColor(int i);
		
		CTColor addNewColor();
		
		void removeColor(int i);
		
		// Starts the Sz group, typed CTFontSize.
		CTFontSize[] getSzArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTFontSize;>;")]
		global::java.util.List getSzList();
		
		CTFontSize getSzArray(int i);
		
		int sizeOfSzArray();
		
		void setSzArray(CTFontSize[] ctfsarr);
		
		void setSzArray(int i, CTFontSize ctfs);
		
		CTFontSize insertNewSz(int i);
		
		CTFontSize addNewSz();
		
		void removeSz(int i);
		
		// Starts the Name group, typed CTFontName.
		CTFontName[] getNameArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTFontName;>;")]
		global::java.util.List getNameList();
		
		CTFontName getNameArray(int i);
		
		int sizeOfNameArray();
		
		void setNameArray(CTFontName[] ctfnarr);
		
		void setNameArray(int i, CTFontName ctfn);
		
		CTFontName insertNewName(int i);
		
		CTFontName addNewName();
		
		void removeName(int i);
		
		// Starts the U group, typed CTUnderlineProperty. This is distinct from the
		// CTBooleanProperty groups, so its elements cannot be passed to their setters.
		CTUnderlineProperty[] getUArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTUnderlineProperty;>;")]
		global::java.util.List getUList();
		
		CTUnderlineProperty getUArray(int i);
		
		int sizeOfUArray();
		
		void setUArray(CTUnderlineProperty[] ctuparr);
		
		void setUArray(int i, CTUnderlineProperty ctup);
		
		CTUnderlineProperty insertNewU(int i);
		
		CTUnderlineProperty addNewU();
		
		void removeU(int i);
		
		// Starts the VertAlign group, typed CTVerticalAlignFontProperty.
		CTVerticalAlignFontProperty[] getVertAlignArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTVerticalAlignFontProperty;>;")]
		global::java.util.List getVertAlignList();
		
		CTVerticalAlignFontProperty getVertAlignArray(int i);
		
		int sizeOfVertAlignArray();
		
		void setVertAlignArray(CTVerticalAlignFontProperty[] ctvafparr);
		
		void setVertAlignArray(int i, CTVerticalAlignFontProperty ctvafp);
		
		CTVerticalAlignFontProperty insertNewVertAlign(int i);
		
		CTVerticalAlignFontProperty addNewVertAlign();
		
		void removeVertAlign(int i);
		
		// Starts the Family group, typed CTIntProperty.
		CTIntProperty[] getFamilyArray();

        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTIntProperty;>;")]
		global::java.util.List getFamilyList();
		
		CTIntProperty getFamilyArray(int i);
		
		int sizeOfFamilyArray();
		
		void setFamilyArray(CTIntProperty[] ctiparr);
		
		void setFamilyArray(int i, CTIntProperty ctip);
		
		CTIntProperty insertNewFamily(int i);
		
		CTIntProperty addNewFamily();
		
		void removeFamily(int i);
		
		// Starts the Charset group. It shares CTIntProperty with Family but has its own accessors.
		CTIntProperty[] getCharsetArray();

        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTIntProperty;>;")]
		global::java.util.List getCharsetList();
		
		CTIntProperty getCharsetArray(int i);
		
		int sizeOfCharsetArray();
		
		void setCharsetArray(CTIntProperty[] ctiparr);
		
		void setCharsetArray(int i, CTIntProperty ctip);
		
		CTIntProperty insertNewCharset(int i);
		
		CTIntProperty addNewCharset();
		
		void removeCharset(int i);
		
		// Starts the Scheme group, typed CTFontScheme. It is the last group before the nested
		// classes.
		CTFontScheme[] getSchemeArray();
		
		[IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/spreadsheetml/x2006/main/CTFontScheme;>;")]
		global::java.util.List getSchemeList();
		
		CTFontScheme getSchemeArray(int i);
		
		int sizeOfSchemeArray();
		
		void setSchemeArray(CTFontScheme[] ctfsarr);
		
		void setSchemeArray(int i, CTFontScheme ctfs);
		
		CTFontScheme insertNewScheme(int i);
		
		CTFontScheme addNewScheme();
		
		void removeScheme(int i);

        // Hidden-from-Java holder that mirrors CTFont.type, in the same form as the one on
        // CTFills.
        [IKVM.Attributes.HideFromJavaAttribute]
        public static
		class __Fields
		{
			public static readonly org.apache.xmlbeans.SchemaType type;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			static __Fields()
			{
				// Assigned once during __Fields type initialization from CTFont.type.
				type = org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type;
			}
		}

		[IKVM.Attributes.SourceFileAttribute((string)null)]
		public sealed class Factory : global::java.lang.Object
		{
			/// <summary>
			/// Creates an empty CTFont through the loader with null options, then casts it.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont newInstance()
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// String parse with caller options. It appears here ahead of newInstance(XmlOptions)
			/// but behaves like its CTFills counterpart.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(string str, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// Creates a new instance using the caller's XmlOptions instead of null.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont newInstance(global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.newInstance(org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// String parse with null options. XmlException is declared for Java callers.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(string str)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(str, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// File source. IOException and XmlException are both declared.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.File f)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// File source with caller options passed through unchanged.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.File f, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(f, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// URL source with null options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.net.URL url)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// URL source with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.net.URL url, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(url, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.InputStream @is)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// InputStream source with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.InputStream @is, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(@is, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// Reader source with null options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.Reader r)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Reader source with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("java.io.IOException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::java.io.Reader r, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(r, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// StAX XMLStreamReader source. Only XmlException is declared.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::javax.xml.stream.XMLStreamReader xmlsr)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// StAX source with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::javax.xml.stream.XMLStreamReader xmlsr, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlsr, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// DOM Node source with null options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::org.w3c.dom.Node n)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// DOM Node source with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::org.w3c.dom.Node n, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(n, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream parse, which also declares XMLStreamException. Calls produce
			/// a compiler warning.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Obsolete XMLInputStream parse with caller options.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont parse(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont)(object)global::org.apache.poi.POIXMLTypeLoader.parse(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// Returns the loader's XMLInputStream built with CTFont.type. The return type already
			/// matches, so no cast is needed.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, (global::org.apache.xmlbeans.XmlOptions) null);
			}
			
			/// <summary>
			/// Options-taking form of the validating stream factory, also Obsolete.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.XmlException")]
			[IKVM.Attributes.ThrowsAttribute("org.apache.xmlbeans.xml.stream.XMLStreamException")]
			[System.Obsolete]
			new public static global::org.apache.xmlbeans.xml.stream.XMLInputStream newValidatingXMLInputStream(global::org.apache.xmlbeans.xml.stream.XMLInputStream xmlis, global::org.apache.xmlbeans.XmlOptions xo)
			{
				return global::org.apache.poi.POIXMLTypeLoader.newValidatingXMLInputStream(xmlis, org.openxmlformats.schemas.spreadsheetml.x2006.main.CTFont.type, xo);
			}
			
			/// <summary>
			/// A private constructor keeps CTFont.Factory from being instantiated by callers.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Factory() { }
		}
	}
}
