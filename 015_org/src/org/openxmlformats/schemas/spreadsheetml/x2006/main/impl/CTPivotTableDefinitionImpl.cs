/*
 * Backs a pivot table definition object with an XML store: each accessor reads, replaces, appends
 * or removes one child element, named by a static QName field, in the store that get_store()
 * returns. Every method takes the lock from monitor(), calls check_orphaned, makes one or two
 * store calls, and releases the lock either in a finally block or just before an early return.
 * Getters return the first matching child or null, set methods reuse the first child or append one
 * and then copy the argument into it, addNew methods always append, and unset methods remove the
 * first child. The row-items and column-items accessors pass plain object values, checked at run
 * time against the classes from aruy() and cmmy(), and hand the copy step to arva and cmnh.
 */
using System;
namespace org.openxmlformats.schemas.spreadsheetml.x2006.main.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotTableDefinition" })]
	public partial class CTPivotTableDefinitionImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotTableDefinition, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Each QName field in this run is marked private, static and final through the Modifiers
		// attribute and serves as the element name passed to the store. In the accessors below,
		// arqv selects the location child, arqw the pivot fields, arqx the row fields, arqy the
		// row items, arqz the column fields, arra the column items and arrb the page fields; the
		// methods only read these fields and never assign them.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arqv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arqw;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arqx;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arqy;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arqz;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arra;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrb;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrc;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrd;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arre;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrf;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrg;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrh;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arri;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrj;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrk;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrl;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrm;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrn;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arro;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrp;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrq;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrr;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrs;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrt;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arru;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrw;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrx;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arry;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arrz;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsa;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsb;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsc;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsd;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arse;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsf;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsg;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsh;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsi;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsj;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsk;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsl;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsm;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsn;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arso;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsp;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsq;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsr;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arss;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arst;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsu;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsw;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsx;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsy;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arsz;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arta;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artb;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artc;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artd;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arte;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artf;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artg;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arth;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arti;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artj;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artk;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artl;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artm;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artn;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arto;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artp;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artq;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artr;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arts;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artt;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artu;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artv;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artw;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artx;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arty;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName artz;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arua;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName arub;
		
		internal static global::java.lang.Class aruc;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID arud;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> arue;
		
		internal static global::java.lang.Class aruf;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> arug;
		
		internal static global::java.lang.Class aruh;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> arui;
		
		internal static global::java.lang.Class aruj;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aruk;
		
		internal static global::java.lang.Class arul;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> arum;
		
		internal static global::java.lang.Class arun;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aruo;
		
		internal static global::java.lang.Class arup;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aruq;
		
		internal static global::java.lang.Class arur;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> arus;
		
		internal static global::java.lang.Class arut;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aruu;
		
		internal static global::java.lang.Class aruv;
		
		internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aruw;
		
		// Returns the first child stored under arqv, or null when there is none; it never creates
		// an element, so calling it on an empty definition leaves the store unchanged. The lock
		// from monitor() covers the orphan check, the lookup and the cast, and it is released on
		// whichever of the two return paths runs.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation getLocation()
		{
			// The lock object is kept in a local so that each Exit call releases exactly the
			// object that Enter locked, not whatever a second monitor() call might return.
			object ctLocation;
			global::System.Threading.Monitor.Enter(ctLocation = monitor());
			// __unmonitored records that a return branch has already called Monitor.Exit. Without
			// it the finally block would exit a second time, and Monitor.Exit on a lock the thread
			// no longer holds throws SynchronizationLockException.
			bool __unmonitored = false;
			try
			{
				// check_orphaned runs before any store access, so the store is queried only while
				// this object is still attached to one.
				check_orphaned();
				// Index 0 picks the first child with this name. The cast is checked at run time: a
				// null result passes through unchanged and is handled by the branch below, while a
				// child that does not implement CTLocation throws InvalidCastException inside the
				// try.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation found = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation)(object)get_store().find_element_user(arqv, 0);
				if (found == null)
				{
					// The lock is released before returning and the flag is set right after, so
					// the finally block skips its own Exit.
					global::System.Threading.Monitor.Exit(ctLocation);
					__unmonitored = true;
					return null;
				}
				else
				{
					// The found child is moved to a local so the lock can be released before the
					// return statement hands it back.
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation ctLocation_1 = found;
					global::System.Threading.Monitor.Exit(ctLocation);
					__unmonitored = true;
					return ctLocation_1;
				}
			}
			finally
			{
				// __unmonitored is still false only when something between Enter and a return
				// threw, such as check_orphaned or the cast. In that case this Exit is the only
				// place the lock is released.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctLocation);
				}
			}
		}
		
		// Makes the first arqv child hold a copy of ctLocation, creating that child first when
		// none exists, so the element is present after a successful call. The find and the add run
		// under one lock, so two callers that lock the same monitor cannot both see null and each
		// append a child.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setLocation(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation ctLocation)
		{
			object ctLocation_1;
			global::System.Threading.Monitor.Enter(ctLocation_1 = monitor());
			try
			{
				check_orphaned();
				// Reusing an existing child instead of adding one keeps the element count
				// unchanged. If two arqv children are present, for example after two
				// addNewLocation calls, only the first is overwritten and the second is left as it
				// was.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation ctLocation_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation)(object)get_store().find_element_user(arqv, 0);
				if (ctLocation_2 == null)
				{
					ctLocation_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation)(object)get_store().add_element_user(arqv);
				}
				// XmlObject.set copies the argument's content into the stored child. The child
				// object stays owned by the store, so later changes to the caller's ctLocation do
				// not reach the tree.
				ctLocation_2.set(ctLocation);
			}
			finally
			{
				// A plain finally is enough here because no branch in this method leaves the lock
				// by itself.
				global::System.Threading.Monitor.Exit(ctLocation_1);
			}
		}
		
		// Always appends a new arqv child and returns it, even when one already exists; unlike
		// setLocation it does not look for an existing element first. For example, calling it
		// twice on an empty definition leaves two children, and getLocation then returns only the
		// first one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation addNewLocation()
		{
			object ctLocation;
			global::System.Threading.Monitor.Enter(ctLocation = monitor());
			try
			{
				check_orphaned();
				// The new child comes back from the store already attached, so the caller fills it
				// in place rather than passing it to setLocation.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation ctLocation_1 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTLocation)(object)get_store().add_element_user(arqv);
				return ctLocation_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctLocation);
			}
		}
		
		// Same lookup as getLocation, but for the first arqw child: it returns that child or null
		// and never creates one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields getPivotFields()
		{
			object ctPivotFields;
			global::System.Threading.Monitor.Enter(ctPivotFields = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// A null lookup result passes the cast unchanged; a child that is not a
				// CTPivotFields throws inside the try, and the finally then releases the lock.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields found = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields)(object)get_store().find_element_user(arqw, 0);
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctPivotFields);
					__unmonitored = true;
					return null;
				}
				else
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields ctPivotFields_1 = found;
					global::System.Threading.Monitor.Exit(ctPivotFields);
					__unmonitored = true;
					return ctPivotFields_1;
				}
			}
			finally
			{
				// Reached with the flag still false only when the orphan check or the cast threw
				// before either return branch ran.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctPivotFields);
				}
			}
		}
		
		// Copies ctPivotFields into the first arqw child, appending that child first when none
		// exists. Doing the find and the add under one lock keeps a single child in place of two
		// when callers share the monitor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setPivotFields(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields ctPivotFields)
		{
			object ctPivotFields_1;
			global::System.Threading.Monitor.Enter(ctPivotFields_1 = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields ctPivotFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields)(object)get_store().find_element_user(arqw, 0);
				if (ctPivotFields_2 == null)
				{
					ctPivotFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields)(object)get_store().add_element_user(arqw);
				}
				// The stored child receives a copy of the argument's content; the argument object
				// itself does not become part of the store.
				ctPivotFields_2.set(ctPivotFields);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctPivotFields_1);
			}
		}
		
		// Always appends a fresh arqw child and returns it, whether or not one is already present.
		// A later getPivotFields still returns the first child, which is not the new one if an
		// older child existed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields addNewPivotFields()
		{
			object ctPivotFields;
			global::System.Threading.Monitor.Enter(ctPivotFields = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields ctPivotFields_1 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPivotFields)(object)get_store().add_element_user(arqw);
				return ctPivotFields_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctPivotFields);
			}
		}
		
		// Removes the first arqw child, after which getPivotFields returns null if that was the
		// only one. With two children, say from two addNewPivotFields calls, one unset removes the
		// first and getPivotFields then returns what was the second.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void unsetPivotFields()
		{
			object ctPivotFields;
			global::System.Threading.Monitor.Enter(ctPivotFields = monitor());
			try
			{
				check_orphaned();
				// Index 0 matches the position that getPivotFields and setPivotFields use, so all
				// of these methods act on the same child.
				get_store().remove_element(arqw, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctPivotFields);
			}
		}
		
		// Returns the first arqx child or null. Like the other getters, it reads only and leaves
		// the store unchanged when nothing is found.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields getRowFields()
		{
			object ctRowFields;
			global::System.Threading.Monitor.Enter(ctRowFields = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// The runtime cast lets null through and throws for a child of another type while
				// still inside the try.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields found = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields)(object)get_store().find_element_user(arqx, 0);
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctRowFields);
					__unmonitored = true;
					return null;
				}
				else
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields ctRowFields_1 = found;
					global::System.Threading.Monitor.Exit(ctRowFields);
					__unmonitored = true;
					return ctRowFields_1;
				}
			}
			finally
			{
				// Releases the lock only on the exception path; both return branches have already
				// exited it themselves.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctRowFields);
				}
			}
		}
		
		// Replaces the content of the first arqx child with a copy of ctRowFields, first appending
		// a child if the store has none under that name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setRowFields(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields ctRowFields)
		{
			object ctRowFields_1;
			global::System.Threading.Monitor.Enter(ctRowFields_1 = monitor());
			try
			{
				check_orphaned();
				// Looking up before adding means repeated calls overwrite one child instead of
				// stacking new elements.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields ctRowFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields)(object)get_store().find_element_user(arqx, 0);
				if (ctRowFields_2 == null)
				{
					ctRowFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields)(object)get_store().add_element_user(arqx);
				}
				ctRowFields_2.set(ctRowFields);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowFields_1);
			}
		}
		
		// Appends another arqx child on every call and returns it. Since getRowFields and
		// setRowFields use index 0, a child added after an existing one is reached only through
		// the reference returned here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields addNewRowFields()
		{
			object ctRowFields;
			global::System.Threading.Monitor.Enter(ctRowFields = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields ctRowFields_1 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTRowFields)(object)get_store().add_element_user(arqx);
				return ctRowFields_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowFields);
			}
		}
		
		// Removes the first arqx child; a following getRowFields returns null unless a second
		// child existed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void unsetRowFields()
		{
			object ctRowFields;
			global::System.Threading.Monitor.Enter(ctRowFields = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(arqx, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowFields);
			}
		}
		
		// Returns object rather than a typed interface. The first arqy child is cast at run time
		// to the class that aruy() returns, so callers have to cast the result themselves.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public object getRowItems()
		{
			object ctRowItems;
			global::System.Threading.Monitor.Enter(ctRowItems = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// The cast is skipped for null because there is nothing to check. A non-null child
				// of another class fails at the cast while still inside the try, and the finally
				// releases the lock.
				object found = get_store().find_element_user(arqy, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, aruy());
				}
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctRowItems);
					__unmonitored = true;
					return null;
				}
				else
				{
					// Holds the checked value in a local so the lock can be released before the
					// return.
					object ctRowItems_1 = found;
					global::System.Threading.Monitor.Exit(ctRowItems);
					__unmonitored = true;
					return ctRowItems_1;
				}
			}
			finally
			{
				// Only an exception from the orphan check, the lookup or the cast leaves the flag
				// false at this point.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctRowItems);
				}
			}
		}
		
		// Copies paramCTRowItems into the first arqy child, appending that child when absent. The
		// argument is type-checked twice: once against the aruy() class before the lock is taken,
		// and once as an XmlObject before the copy.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setRowItems(object paramCTRowItems)
		{
			// The cast result is discarded, so this call only checks the argument's type. A value
			// of the wrong class fails here, before the lock is taken or the store is touched;
			// null skips the check.
			if (paramCTRowItems != null)
			{
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(paramCTRowItems, aruy());
			}
			object ctRowItems;
			global::System.Threading.Monitor.Enter(ctRowItems = monitor());
			try
			{
				check_orphaned();
				// The existing child goes through the same aruy() cast as in getRowItems, so a
				// child of another class throws instead of being overwritten.
				object target = get_store().find_element_user(arqy, 0);
				if (target != null)
				{
					target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, aruy());
				}
				if (target == null)
				{
					// When no arqy child exists, a new one is appended and passed through the same
					// cast. Find and add run under the same lock, so two callers sharing the
					// monitor do not both append.
					target = get_store().add_element_user(arqy);
					if (target != null)
					{
						target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, aruy());
					}
				}
				// source stays null when paramCTRowItems is null, and that null is then passed on
				// to arva unchanged.
				global::org.apache.xmlbeans.XmlObject source = null;
				if (paramCTRowItems != null)
				{
					// arva takes an XmlObject, so the argument must also be one. A value that
					// passes the aruy() check but is not an XmlObject raises
					// IncompatibleClassChangeError, and because this happens inside the try, the
					// finally still releases the lock.
					source = paramCTRowItems as global::org.apache.xmlbeans.XmlObject;
					if (source == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				// The copy into target is handed to arva with the target child and the source.
				// This differs from setLocation and the other typed setters, which call set on the
				// child directly.
				arva(target, source);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowItems);
			}
		}
		
		// Always appends an arqy child and returns it after the aruy() cast, even when an earlier
		// child exists. The store-created element comes back already attached, so filling it in
		// place needs no setRowItems call.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public object addNewRowItems()
		{
			object ctRowItems;
			global::System.Threading.Monitor.Enter(ctRowItems = monitor());
			try
			{
				check_orphaned();
				object ctRowItems_1 = get_store().add_element_user(arqy);
				if (ctRowItems_1 != null)
				{
					// The same runtime cast as the getter is applied to the new element, so the
					// returned object has the class that getRowItems would also produce.
					ctRowItems_1 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctRowItems_1, aruy());
				}
				return ctRowItems_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowItems);
			}
		}
		
		// Removes the first arqy child, so getRowItems returns null afterwards if that was the
		// only one present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void unsetRowItems()
		{
			object ctRowItems;
			global::System.Threading.Monitor.Enter(ctRowItems = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(arqy, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctRowItems);
			}
		}
		
		// Returns the first arqz child or null and never creates one; it follows the same locking
		// pattern as getLocation.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields getColFields()
		{
			object ctColFields;
			global::System.Threading.Monitor.Enter(ctColFields = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// A null result passes the cast; any other type throws inside the try and is
				// handled by the finally.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields found = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields)(object)get_store().find_element_user(arqz, 0);
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctColFields);
					__unmonitored = true;
					return null;
				}
				else
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields ctColFields_1 = found;
					global::System.Threading.Monitor.Exit(ctColFields);
					__unmonitored = true;
					return ctColFields_1;
				}
			}
			finally
			{
				// Releases the lock only when an exception skipped both return branches.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctColFields);
				}
			}
		}
		
		// Copies ctColFields into the first arqz child, appending one first when the store has
		// none, so repeated calls keep a single child.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setColFields(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields ctColFields)
		{
			object ctColFields_1;
			global::System.Threading.Monitor.Enter(ctColFields_1 = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields ctColFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields)(object)get_store().find_element_user(arqz, 0);
				if (ctColFields_2 == null)
				{
					ctColFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields)(object)get_store().add_element_user(arqz);
				}
				// The stored child keeps its own identity; only the content of ctColFields is
				// copied into it.
				ctColFields_2.set(ctColFields);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColFields_1);
			}
		}
		
		// Appends a new arqz child on each call and returns it. If one was already present,
		// getColFields still returns the older one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields addNewColFields()
		{
			object ctColFields;
			global::System.Threading.Monitor.Enter(ctColFields = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields ctColFields_1 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTColFields)(object)get_store().add_element_user(arqz);
				return ctColFields_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColFields);
			}
		}
		
		// Removes the first arqz child; getColFields then returns null, or returns the former
		// second child if there were two.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void unsetColFields()
		{
			object ctColFields;
			global::System.Threading.Monitor.Enter(ctColFields = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(arqz, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColFields);
			}
		}
		
		// Mirrors getRowItems, with arra and the class from cmmy() in place of arqy and aruy().
		// The result is typed as object, so callers cast it themselves.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public object getColItems()
		{
			object ctColItems;
			global::System.Threading.Monitor.Enter(ctColItems = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// As in getRowItems, only a non-null child is cast. A mismatched class throws
				// inside the try, where the finally block releases the lock.
				object found = get_store().find_element_user(arra, 0);
				if (found != null)
				{
					found = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(found, cmmy());
				}
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctColItems);
					__unmonitored = true;
					return null;
				}
				else
				{
					object ctColItems_1 = found;
					global::System.Threading.Monitor.Exit(ctColItems);
					__unmonitored = true;
					return ctColItems_1;
				}
			}
			finally
			{
				// Only the orphan check, the lookup or the cmmy() cast can leave the flag false at
				// this point.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctColItems);
				}
			}
		}
		
		// Copies paramCTColItems into the first arra child, appending one when absent. The
		// argument is checked against the cmmy() class before the lock and as an XmlObject before
		// the copy, in the same order as setRowItems.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setColItems(object paramCTColItems)
		{
			// This discarded cast only checks the argument's type, so a wrong class fails before
			// the lock is taken or the store is touched. A null argument skips the check.
			if (paramCTColItems != null)
			{
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(paramCTColItems, cmmy());
			}
			object ctColItems;
			global::System.Threading.Monitor.Enter(ctColItems = monitor());
			try
			{
				check_orphaned();
				// An existing arra child must pass the cmmy() cast before it is overwritten; a
				// newly added child below is cast the same way.
				object target = get_store().find_element_user(arra, 0);
				if (target != null)
				{
					target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, cmmy());
				}
				if (target == null)
				{
					target = get_store().add_element_user(arra);
					if (target != null)
					{
						target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, cmmy());
					}
				}
				// A null argument leaves source null, and cmnh receives that null.
				global::org.apache.xmlbeans.XmlObject source = null;
				if (paramCTColItems != null)
				{
					// A value that passed the cmmy() check but is not an XmlObject raises
					// IncompatibleClassChangeError inside the try, so the lock is still released.
					source = paramCTColItems as global::org.apache.xmlbeans.XmlObject;
					if (source == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				// The copy step is handed to cmnh with the target child and the source, just as
				// setRowItems hands its copy to arva.
				cmnh(target, source);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColItems);
			}
		}
		
		// Always appends an arra child and returns it after the cmmy() cast, whether or not one
		// existed before. Two calls leave two children, and getColItems returns only the first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public object addNewColItems()
		{
			object ctColItems;
			global::System.Threading.Monitor.Enter(ctColItems = monitor());
			try
			{
				check_orphaned();
				object ctColItems_1 = get_store().add_element_user(arra);
				if (ctColItems_1 != null)
				{
					ctColItems_1 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctColItems_1, cmmy());
				}
				return ctColItems_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColItems);
			}
		}
		
		// Removes the first arra child; with no further arra children, getColItems then returns
		// null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void unsetColItems()
		{
			object ctColItems;
			global::System.Threading.Monitor.Enter(ctColItems = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(arra, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctColItems);
			}
		}
		
		// Returns the first arrb child or null. It reads only, following the same two-exit locking
		// pattern as the other typed getters.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields getPageFields()
		{
			object ctPageFields;
			global::System.Threading.Monitor.Enter(ctPageFields = monitor());
			bool __unmonitored = false;
			try
			{
				check_orphaned();
				// A null lookup passes the cast unchanged; a child that is not a CTPageFields
				// throws InvalidCastException inside the try.
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields found = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields)(object)get_store().find_element_user(arrb, 0);
				if (found == null)
				{
					global::System.Threading.Monitor.Exit(ctPageFields);
					__unmonitored = true;
					return null;
				}
				else
				{
					global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields ctPageFields_1 = found;
					global::System.Threading.Monitor.Exit(ctPageFields);
					__unmonitored = true;
					return ctPageFields_1;
				}
			}
			finally
			{
				// Releases the lock on the exception path; each return branch has already released
				// it.
				if (!__unmonitored)
				{
					global::System.Threading.Monitor.Exit(ctPageFields);
				}
			}
		}
		
		// Copies ctPageFields into the first arrb child, creating that child first when absent.
		// The find and the add share one lock, so callers sharing the monitor cannot each add a
		// child.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public void setPageFields(global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields ctPageFields)
		{
			object ctPageFields_1;
			global::System.Threading.Monitor.Enter(ctPageFields_1 = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields ctPageFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields)(object)get_store().find_element_user(arrb, 0);
				if (ctPageFields_2 == null)
				{
					ctPageFields_2 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields)(object)get_store().add_element_user(arrb);
				}
				// Only the content is copied; the stored child stays owned by the store, and the
				// argument object is not linked into it.
				ctPageFields_2.set(ctPageFields);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctPageFields_1);
			}
		}
		
		// Appends a new arrb child on every call and returns it attached to the store, ready to
		// fill in place. A second call leaves two children, of which getPageFields returns the
		// first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		virtual public global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields addNewPageFields()
		{
			object ctPageFields;
			global::System.Threading.Monitor.Enter(ctPageFields = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields ctPageFields_1 = (global::org.openxmlformats.schemas.spreadsheetml.x2006.main.CTPageFields)(object)get_store().add_element_user(arrb);
				return ctPageFields_1;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(ctPageFields);
			}
		}
	}
}
