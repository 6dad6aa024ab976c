/*
 * Reads and edits the children of a chart plot area element through the XmlBeans store that backs
 * this object. The children are one optional layout, sixteen kinds of repeated chart groups, four
 * kinds of repeated axes, and an optional data table, shape properties and extension list. Each
 * public accessor takes the lock from monitor(), calls check_orphaned, and then works on
 * get_store(); the QName built for each child in the static constructor picks which children a
 * call touches. Each repeated kind has the same seven members: a list view, an array snapshot, a
 * count, whole-array replacement, insert at an index, append, and remove at an index. Indices
 * count only children of that one kind. Kinds with statically typed members cast store results
 * directly; the others pass values as object and check them at run time against Class objects that
 * the Get...Class helpers resolve by name on first use and then cache in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
	// Implements ties the class to the CTPlotArea interface. Each NonNestedInnerClass names one
	// list class per repeated child kind, twenty in all. The Get...ListClass helpers resolve these
	// same names before the matching get...List method returns its list.
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "org.openxmlformats.schemas.drawingml.x2006.chart.CTPlotArea" })]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1AreaChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Area3DChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1LineChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Line3DChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1StockChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1RadarChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1ScatterChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1PieChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Pie3DChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1DoughnutChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1BarChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Bar3DChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1OfPieChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1SurfaceChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Surface3DChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1BubbleChartList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1ValAxList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1CatAxList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1DateAxList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1SerAxList")]
	public partial class CTPlotAreaImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.openxmlformats.schemas.drawingml.x2006.chart.CTPlotArea
	{
		// Holds the QName for one child element this plot area manages. All of them share one
		// namespace and differ only by local name. The static constructor assigns them, and every
		// store call below uses one of them to choose which children it counts, finds, inserts or
		// removes.
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName LayoutQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName AreaChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName Area3DChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName LineChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName Line3DChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName StockChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName RadarChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName ScatterChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName PieChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName Pie3DChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName DoughnutChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName BarChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName Bar3DChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName OfPieChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName SurfaceChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName Surface3DChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName BubbleChartQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName ValAxQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName CatAxQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName DateAxQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName SerAxQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName DTableQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName SpPrQName;
		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		private static global::javax.xml.@namespace.QName ExtLstQName;
		
		// Caches the resolved area chart list class. The field starts null and
		// GetAreaChartListClass fills it on the first call. The other java.lang.Class fields below
		// use the same lazy pattern for the element class, array class and list class of their
		// kind.
		internal static global::java.lang.Class areaChartListClass;
		
		[SpecialName]
		private static global::ikvm.@internal.CallerID ajxp;
		
		internal static MH<CTPlotAreaImpl, object> ajxq;
		
		// Holds the element class CTAreaChart once resolved. getAreaChartArray uses it to type the
		// array it builds, and insertNewAreaChart and addNewAreaChart use it to check the elements
		// they return.
		internal static global::java.lang.Class areaChartClass;
		
		// Holds the array class of CTAreaChart. Only setAreaChartArray uses it, to check its
		// argument before the lock is taken.
		internal static global::java.lang.Class areaChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajxt;
		
		internal static global::java.lang.Class area3DChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajxv;
		
		internal static global::java.lang.Class area3DChartClass;
		
		internal static global::java.lang.Class area3DChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajxy;
		
		// Line charts have a list class cache but no element or array class cache, because their
		// array and single-element members are typed CTLineChart and need no runtime lookup.
		internal static global::java.lang.Class lineChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajya;
		
		internal static global::java.lang.Class line3DChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajyc;
		
		internal static global::java.lang.Class line3DChartClass;
		
		internal static global::java.lang.Class line3DChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajyf;
		
		internal static global::java.lang.Class stockChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajyh;
		
		internal static global::java.lang.Class stockChartClass;
		
		internal static global::java.lang.Class stockChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajyk;
		
		internal static global::java.lang.Class radarChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajym;
		
		internal static global::java.lang.Class radarChartClass;
		
		internal static global::java.lang.Class radarChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajyp;
		
		// Only the list class is cached for scatter charts. Pie charts and the value, category and
		// date axes follow the same rule because their members are statically typed.
		internal static global::java.lang.Class scatterChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajyr;
		
		internal static global::java.lang.Class pieChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajyt;
		
		internal static global::java.lang.Class pie3DChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajyv;
		
		internal static global::java.lang.Class pie3DChartClass;
		
		internal static global::java.lang.Class pie3DChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajyy;
		
		internal static global::java.lang.Class doughnutChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajza;
		
		internal static global::java.lang.Class doughnutChartClass;
		
		internal static global::java.lang.Class doughnutChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajzd;
		
		internal static global::java.lang.Class barChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajzf;
		
		internal static global::java.lang.Class barChartClass;
		
		internal static global::java.lang.Class barChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajzi;
		
		internal static global::java.lang.Class bar3DChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajzk;
		
		internal static global::java.lang.Class bar3DChartClass;
		
		internal static global::java.lang.Class bar3DChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajzn;
		
		internal static global::java.lang.Class ofPieChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajzp;
		
		internal static global::java.lang.Class ofPieChartClass;
		
		internal static global::java.lang.Class ofPieChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajzs;
		
		internal static global::java.lang.Class surfaceChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajzu;
		
		internal static global::java.lang.Class surfaceChartClass;
		
		internal static global::java.lang.Class surfaceChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ajzx;
		
		internal static global::java.lang.Class surface3DChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> ajzz;
		
		internal static global::java.lang.Class surface3DChartClass;
		
		internal static global::java.lang.Class surface3DChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> akac;
		
		internal static global::java.lang.Class bubbleChartListClass;
		
		internal static MH<CTPlotAreaImpl, object> akae;
		
		internal static global::java.lang.Class bubbleChartClass;
		
		internal static global::java.lang.Class bubbleChartArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> akah;
		
		internal static global::java.lang.Class valAxListClass;
		
		internal static MH<CTPlotAreaImpl, object> akaj;
		
		internal static global::java.lang.Class catAxListClass;
		
		internal static MH<CTPlotAreaImpl, object> akal;
		
		internal static global::java.lang.Class dateAxListClass;
		
		internal static MH<CTPlotAreaImpl, object> akan;
		
		internal static global::java.lang.Class serAxListClass;
		
		internal static MH<CTPlotAreaImpl, object> akap;
		
		// Unlike the other three axis kinds, series axes have element and array class caches,
		// because their accessors pass values as object.
		internal static global::java.lang.Class serAxClass;
		
		internal static global::java.lang.Class serAxArrayClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> akas;
		
		// Holds the class that getDTable, setDTable and addNewDTable check data table values
		// against. There is no array form, because the data table accessors only use index 0 or
		// append.
		internal static global::java.lang.Class dTableClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> akau;
		
		// Holds the class that getExtLst, setExtLst and addNewExtLst check extension list values
		// against.
		internal static global::java.lang.Class extensionListClass;
		
		internal static MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> akaw;
		
		// Returns the first layout child, or null when there is none. Index 0 is used because
		// getLayout, setLayout and unsetLayout all treat layout as a single optional element.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout getLayout()
		{
			// Every accessor locks the object returned by monitor() and releases it in finally. No
			// two threads can reach the store through this class at once, and an exception thrown
			// by a store call still frees the lock.
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout result;
			try
			{
				// check_orphaned runs before the store is touched, so a plot area that no longer
				// has an underlying store fails at this point.
				check_orphaned();
				// find_element_user yields null when no layout child exists; casting null
				// succeeds, so the caller receives null.
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout ctLayout = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)get_store().find_element_user(LayoutQName, 0);
				result = ctLayout;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Makes sure a layout element exists and then overwrites its content with ctl. A plot area
		// without a layout gains one; a plot area that already has one keeps that element and its
		// position, and only the content changes.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setLayout(global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout ctl)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout ctLayout = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)get_store().find_element_user(LayoutQName, 0);
				// When no layout child is found, one is appended here so the following set has a
				// target; callers do not have to call addNewLayout first.
				if (ctLayout == null)
				{
					ctLayout = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)get_store().add_element_user(LayoutQName);
				}
				// set replaces the content of the stored layout with that of ctl. The stored
				// element, not ctl, stays attached to this plot area.
				ctLayout.set(ctl);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Appends a new, empty layout element and returns it for the caller to fill. It does not
		// look for an existing layout, and getLayout and setLayout keep reading index 0.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout addNewLayout()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout result;
			try
			{
				check_orphaned();
				CTLayout ctLayout = (global::org.openxmlformats.schemas.drawingml.x2006.chart.CTLayout)get_store().add_element_user(LayoutQName);
				result = ctLayout;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the layout child at index 0, the one getLayout returns.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetLayout()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(LayoutQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Returns the area charts as a java.util.List. akba(this) produces the list object while
		// the lock is held, and its type is checked only after the lock is released.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTAreaChart;>;")]
		public virtual global::java.util.List getAreaChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				// Runs IKVM's instantiation check against the nested area chart list class before
				// akba(this) is called. GetAreaChartListClass resolves that class on its first
				// call and reuses the cached Class afterwards.
				ByteCodeHelper.DynamicNewCheckOnly(GetAreaChartListClass());
				value = akba(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			// This conversion runs outside the lock. A null value passes through as a null List,
			// and any value that is not a java.util.List throws IncompatibleClassChangeError, so
			// no wrongly typed object is returned.
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns every areaChart child as an array in document order. For example, a plot area
		// with three area charts returns a length-3 array, and one with none returns a length-0
		// array, not null.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getAreaChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				// find_all_element_users fills this fresh list with the matching children. Only
				// areaChart children are collected; the QName match skips every other kind.
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(AreaChartQName, arrayList);
				// The element type is only known at run time, through GetAreaChartClass, so
				// DynamicNewarray creates the array, with exactly as many slots as were found.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetAreaChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				// The new array is viewed as object[] so that toArray can fill it. A result that
				// is not a reference array throws IncompatibleClassChangeError.
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				// The array is exactly as long as the list, so toArray fills this same array in
				// place, and this array is what the method returns. Its length is fixed at the
				// count taken now; later inserts or removals do not resize it.
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts only areaChart children. insertNewAreaChart and removeAreaChart count their index
		// within this same set.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfAreaChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(AreaChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the whole set of areaChart children with the contents of ctacarr, using
		// arraySetterHelper under the lock.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setAreaChartArray(object ctacarr)
		{
			object obj2;
			object obj = (obj2 = ctacarr);
			// The cast against the CTAreaChart array class serves only as a type check; its result
			// is not kept. The original reference goes on, and a wrongly typed argument fails
			// before the lock is taken.
			if (ctacarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetAreaChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = AreaChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				// arraySetterHelper needs the same reference as XmlObject[]. Null passes as null,
				// and any other array shape throws IncompatibleClassChangeError while the lock is
				// held, which the finally block then releases.
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				// AreaChartQName tells arraySetterHelper which children the array replaces.
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty area chart at position i, counted among area charts only. For example,
		// with two area charts present, i = 0 puts the new one first and the older two move to
		// indices 1 and 2.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewAreaChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(AreaChartQName, i);
				// A non-null element from the store is checked against CTAreaChart through
				// DynamicCast, and the checked value is returned. A null is returned without a
				// check.
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetAreaChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty area chart after the existing ones of its kind and returns it as
		// object, checked against CTAreaChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewAreaChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(AreaChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetAreaChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th area chart. For example, if there are charts at 0, 1 and 2, removing 1
		// leaves the chart that was at 2 at index 1.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeAreaChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(AreaChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the area3DChart children. claf(this) produces the value under the lock, and
		// the List check happens after the lock is released.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTArea3DChart;>;")]
		public virtual global::java.util.List getArea3DChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				// GetArea3DChartListClass resolves the nested list class only on its first call;
				// after that the check costs a null test and a cached lookup.
				ByteCodeHelper.DynamicNewCheckOnly(GetArea3DChartListClass());
				value = claf(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			// A null value from claf becomes a null List, and a value that is not a List throws
			// IncompatibleClassChangeError.
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Snapshot of the area3DChart children in document order. For example, children areaChart,
		// area3DChart, area3DChart produce a length-2 array holding only the two 3D charts,
		// because the QName filter skips the first child.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getArea3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(Area3DChartQName, arrayList);
				// GetArea3DChartClass supplies the element type, so the array is a CTArea3DChart
				// array at run time even though the method returns object.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetArea3DChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				// toArray filled this array in place, because its length equals the match count,
				// so no second array is allocated.
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts area3DChart children only. insertNewArea3DChart and removeArea3DChart count their
		// positions within this set.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfArea3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(Area3DChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces every area3DChart child with the contents of ctadcarr. The argument is first
		// checked against the CTArea3DChart array class outside the lock, so a wrong array type
		// fails before any locking or store access.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setArea3DChartArray(object ctadcarr)
		{
			object obj2;
			object obj = (obj2 = ctadcarr);
			if (ctadcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetArea3DChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				// The QName passed with the array tells arraySetterHelper which children to
				// replace.
				global::javax.xml.@namespace.QName qName = Area3DChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty area3DChart at position i among the 3D area charts. For example, with
		// two present, i = 1 places the new one between them and the chart that was at index 1
		// moves to 2.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewArea3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(Area3DChartQName, i);
				// The store's result is checked against CTArea3DChart before it is returned; a
				// null from the store skips the check.
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetArea3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty area3DChart as the last of its kind and returns it for the caller to
		// fill.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewArea3DChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(Area3DChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetArea3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th area3DChart. i counts 3D area charts only, so index 0 is the first
		// area3DChart even when plain area charts come before it in the document.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeArea3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(Area3DChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the lineChart children. clag(this) produces the value under the lock, and
		// the List check happens after unlocking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTLineChart;>;")]
		public virtual global::java.util.List getLineChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetLineChartListClass());
				value = clag(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Line charts need no runtime class lookup, so this method fills a plain CTLineChart array
		// sized to the match count and returns it.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTLineChart[] getLineChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTLineChart[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(LineChartQName, arrayList);
				// For example, four lineChart children give new CTLineChart[4]; toArray fills it
				// in document order and the same array is returned.
				CTLineChart[] array = new CTLineChart[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts lineChart children only; insertNewLineChart and removeLineChart take their index
		// within this count.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfLineChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(LineChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces every lineChart child with the contents of ctlcarr. Because the parameter is
		// typed, no runtime array check runs before locking, unlike the setters that take object.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setLineChartArray(CTLineChart[] ctlcarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctlcarr, LineChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Inserts an empty lineChart at index i among the line charts. The result gets a plain C#
		// cast to CTLineChart, which throws if the element does not implement that interface.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTLineChart insertNewLineChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTLineChart result;
			try
			{
				check_orphaned();
				result = (CTLineChart)get_store().insert_element_user(LineChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty lineChart after the existing ones and returns it already typed.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTLineChart addNewLineChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTLineChart result;
			try
			{
				check_orphaned();
				CTLineChart ctLineChart = (CTLineChart)get_store().add_element_user(LineChartQName);
				result = ctLineChart;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th lineChart, counting line charts only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeLineChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(LineChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the line3DChart children, produced by clah(this), with the same lock and
		// List check as the other list getters.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTLine3DChart;>;")]
		public virtual global::java.util.List getLine3DChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				// The list class is resolved inside the lock, so the first caller to reach this
				// line fills line3DChartListClass.
				ByteCodeHelper.DynamicNewCheckOnly(GetLine3DChartListClass());
				value = clah(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the line3DChart children as an array that is typed CTLine3DChart at run time.
		// When there are none, the array has length 0, not null.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getLine3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(Line3DChartQName, arrayList);
				// The size comes from the list that was just filled under this same lock, so the
				// array length always matches what find_all_element_users found.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetLine3DChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts the line3DChart children at the moment of the call.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfLine3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(Line3DChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces every line3DChart child. ctldcarr is checked against the CTLine3DChart array
		// class before the lock; the check's result is discarded, and the original reference is
		// what reaches arraySetterHelper.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setLine3DChartArray(object ctldcarr)
		{
			object obj2;
			object obj = (obj2 = ctldcarr);
			if (ctldcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetLine3DChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = Line3DChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				// Here the same reference has to be an XmlObject[]. Null passes on as null, and
				// any other array shape throws IncompatibleClassChangeError.
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewLine3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(Line3DChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetLine3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty line3DChart and returns it typed as object, after checking it against
		// CTLine3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewLine3DChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(Line3DChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetLine3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeLine3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(Line3DChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the stockChart children, produced by clai(this) under the lock.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTStockChart;>;")]
		public virtual global::java.util.List getStockChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetStockChartListClass());
				value = clai(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the stockChart children. For example, two stock charts give a length-2
		// array typed CTStockChart, and adding a third afterwards leaves this array at length 2.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getStockChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(StockChartQName, arrayList);
				// GetStockChartClass supplies the runtime element type for the new array.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetStockChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts stockChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfStockChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(StockChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the stockChart children with ctscarr, after a type check against the
		// CTStockChart array class that runs before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setStockChartArray(object ctscarr)
		{
			object obj2;
			object obj = (obj2 = ctscarr);
			if (ctscarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetStockChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = StockChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty stock chart at index i, counted among stock charts only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewStockChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(StockChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetStockChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty stock chart and returns it after checking it against CTStockChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewStockChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(StockChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetStockChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th stock chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeStockChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(StockChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the radarChart children, produced by claj(this). A null from that call is
		// returned as null.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTRadarChart;>;")]
		public virtual global::java.util.List getRadarChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetRadarChartListClass());
				value = claj(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Collects the radarChart children into a list, creates a CTRadarChart array of the same
		// size, and fills it; zero matches give an empty array.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getRadarChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(RadarChartQName, arrayList);
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetRadarChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				// DynamicNewarray returns object, so the result is viewed as object[] for toArray;
				// a non-reference array throws IncompatibleClassChangeError.
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts radarChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfRadarChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(RadarChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces all radarChart children with ctrcarr. A null argument skips the check before
		// the lock and reaches arraySetterHelper as null.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setRadarChartArray(object ctrcarr)
		{
			object obj2;
			object obj = (obj2 = ctrcarr);
			if (ctrcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetRadarChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = RadarChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewRadarChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				// A non-null result from the store goes through DynamicCast against CTRadarChart
				// before it is returned.
				object obj2 = get_store().insert_element_user(RadarChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetRadarChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty radar chart and returns it as object.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewRadarChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(RadarChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetRadarChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th radar chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeRadarChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(RadarChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the scatterChart children, produced by clak(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTScatterChart;>;")]
		public virtual global::java.util.List getScatterChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetScatterChartListClass());
				value = clak(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the scatterChart children as a CTScatterChart array in document order, sized to
		// the count found under the lock.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTScatterChart[] getScatterChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTScatterChart[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(ScatterChartQName, arrayList);
				CTScatterChart[] array = new CTScatterChart[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts scatterChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfScatterChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(ScatterChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the scatterChart children with ctscarr. There is no check before locking
		// because the parameter is already typed.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setScatterChartArray(CTScatterChart[] ctscarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctscarr, ScatterChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Inserts an empty scatter chart at position i among scatter charts and returns it cast to
		// CTScatterChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTScatterChart insertNewScatterChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTScatterChart result;
			try
			{
				check_orphaned();
				result = (CTScatterChart)get_store().insert_element_user(ScatterChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty scatter chart and returns it typed.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTScatterChart addNewScatterChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTScatterChart result;
			try
			{
				check_orphaned();
				CTScatterChart ctScatterChart = (CTScatterChart)get_store().add_element_user(ScatterChartQName);
				result = ctScatterChart;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th scatter chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeScatterChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(ScatterChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the pieChart children, produced by clal(this) under the lock and checked to
		// be a List afterwards.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTPieChart;>;")]
		public virtual global::java.util.List getPieChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetPieChartListClass());
				value = clal(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTPieChart[] getPieChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTPieChart[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(PieChartQName, arrayList);
				// For example, one pie chart gives new CTPieChart[1], and a plot area with none
				// gives new CTPieChart[0]. toArray fills the array in place.
				CTPieChart[] array = new CTPieChart[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts pieChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfPieChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(PieChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces all pieChart children with the contents of ctpcarr through arraySetterHelper.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setPieChartArray(CTPieChart[] ctpcarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpcarr, PieChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTPieChart insertNewPieChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTPieChart result;
			try
			{
				check_orphaned();
				// The inserted pie chart sits at index i among pie charts, and the plain cast to
				// CTPieChart throws if the store returns an element of another type.
				result = (CTPieChart)get_store().insert_element_user(PieChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty pie chart and returns it typed.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTPieChart addNewPieChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTPieChart result;
			try
			{
				check_orphaned();
				CTPieChart ctPieChart = (CTPieChart)get_store().add_element_user(PieChartQName);
				result = ctPieChart;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th pie chart; later pie charts shift down by one.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removePieChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(PieChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the pie3DChart children, produced by clam(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTPie3DChart;>;")]
		public virtual global::java.util.List getPie3DChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				// Resolves the nested 3D pie list class on first use and performs the
				// instantiation check before clam(this) runs.
				ByteCodeHelper.DynamicNewCheckOnly(GetPie3DChartListClass());
				value = clam(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the pie3DChart children; GetPie3DChartClass supplies the element type
		// at run time.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getPie3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(Pie3DChartQName, arrayList);
				// The array has exactly one slot per match, so toArray fills it in place.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetPie3DChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts pie3DChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfPie3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(Pie3DChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the pie3DChart children. ctpdcarr must be a CTPie3DChart array; the check runs
		// before the lock, and a failure leaves the store unchanged.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setPie3DChartArray(object ctpdcarr)
		{
			object obj2;
			object obj = (obj2 = ctpdcarr);
			if (ctpdcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetPie3DChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = Pie3DChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty pie3DChart at i among the 3D pie charts and returns it checked against
		// CTPie3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewPie3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(Pie3DChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetPie3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty pie3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewPie3DChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(Pie3DChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetPie3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th pie3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removePie3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(Pie3DChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the doughnutChart children, produced by clan(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTDoughnutChart;>;")]
		public virtual global::java.util.List getDoughnutChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetDoughnutChartListClass());
				value = clan(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the doughnutChart children as a CTDoughnutChart array. For example, with two
		// doughnuts separated by a bar chart, the result has length 2 and the bar chart is
		// skipped.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDoughnutChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(DoughnutChartQName, arrayList);
				// The array's element type comes from GetDoughnutChartClass, which resolves it
				// once and caches it in doughnutChartClass.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetDoughnutChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts doughnutChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfDoughnutChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(DoughnutChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the doughnutChart children with ctdcarr. The check against the CTDoughnutChart
		// array class runs before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDoughnutChartArray(object ctdcarr)
		{
			object obj2;
			object obj = (obj2 = ctdcarr);
			if (ctdcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetDoughnutChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = DoughnutChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewDoughnutChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				// The new doughnut chart is placed at index i among doughnut charts; a non-null
				// result is checked against CTDoughnutChart.
				object obj2 = get_store().insert_element_user(DoughnutChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetDoughnutChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty doughnut chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewDoughnutChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(DoughnutChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetDoughnutChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th doughnut chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeDoughnutChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(DoughnutChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the barChart children, produced by clao(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTBarChart;>;")]
		public virtual global::java.util.List getBarChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetBarChartListClass());
				value = clao(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the barChart children, typed CTBarChart at run time; later store
		// changes do not alter its length.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getBarChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(BarChartQName, arrayList);
				// The size comes from the list filled under this lock. For example, three bar
				// charts give a three-slot array.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetBarChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts barChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfBarChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(BarChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the barChart children with ctbcarr after a check, before locking, against the
		// CTBarChart array class.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setBarChartArray(object ctbcarr)
		{
			object obj2;
			object obj = (obj2 = ctbcarr);
			if (ctbcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetBarChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = BarChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty bar chart at i among bar charts. For example, i = 0 with one existing
		// bar chart makes the new one first and moves the old one to index 1.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewBarChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(BarChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBarChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty bar chart and returns it, checked against CTBarChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewBarChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(BarChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBarChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th bar chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeBarChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(BarChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the bar3DChart children, produced by clap(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTBar3DChart;>;")]
		public virtual global::java.util.List getBar3DChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetBar3DChartListClass());
				value = clap(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the bar3DChart children; plain barChart children are not included.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getBar3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(Bar3DChartQName, arrayList);
				// GetBar3DChartClass supplies the runtime element type.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetBar3DChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts bar3DChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfBar3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(Bar3DChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the bar3DChart children with ctbdcarr, which is first checked against the
		// CTBar3DChart array class outside the lock.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setBar3DChartArray(object ctbdcarr)
		{
			object obj2;
			object obj = (obj2 = ctbdcarr);
			if (ctbdcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetBar3DChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = Bar3DChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty bar3DChart at i, counted among 3D bar charts only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewBar3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(Bar3DChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBar3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty bar3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewBar3DChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(Bar3DChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBar3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th bar3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeBar3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(Bar3DChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the ofPieChart children, produced by claq(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTOfPieChart;>;")]
		public virtual global::java.util.List getOfPieChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetOfPieChartListClass());
				value = claq(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the ofPieChart children, typed CTOfPieChart at run time. ofPieChart,
		// pieChart and pie3DChart are separate kinds here, and each has its own array.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getOfPieChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(OfPieChartQName, arrayList);
				// The array length equals the ofPieChart count found under this lock.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetOfPieChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts ofPieChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfOfPieChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(OfPieChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the ofPieChart children with ctopcarr after the check against the CTOfPieChart
		// array class.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setOfPieChartArray(object ctopcarr)
		{
			object obj2;
			object obj = (obj2 = ctopcarr);
			if (ctopcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetOfPieChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = OfPieChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty ofPieChart at i among ofPieChart children and returns it after checking
		// it against CTOfPieChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewOfPieChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(OfPieChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetOfPieChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty ofPieChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewOfPieChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(OfPieChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetOfPieChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th ofPieChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeOfPieChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(OfPieChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the surfaceChart children, produced by clar(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTSurfaceChart;>;")]
		public virtual global::java.util.List getSurfaceChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetSurfaceChartListClass());
				value = clar(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the surfaceChart children; surface3DChart children belong to a
		// different QName and are not included.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getSurfaceChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(SurfaceChartQName, arrayList);
				// GetSurfaceChartClass supplies the runtime element type.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetSurfaceChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts surfaceChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfSurfaceChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(SurfaceChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the surfaceChart children with ctscarr, checked against the CTSurfaceChart
		// array class before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSurfaceChartArray(object ctscarr)
		{
			object obj2;
			object obj = (obj2 = ctscarr);
			if (ctscarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurfaceChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = SurfaceChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty surface chart at index i among surface charts.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewSurfaceChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(SurfaceChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurfaceChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty surface chart and returns it checked against CTSurfaceChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewSurfaceChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(SurfaceChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurfaceChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th surface chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeSurfaceChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(SurfaceChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the surface3DChart children, produced by clas(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTSurface3DChart;>;")]
		public virtual global::java.util.List getSurface3DChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetSurface3DChartListClass());
				value = clas(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the surface3DChart children, typed CTSurface3DChart at run time.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getSurface3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(Surface3DChartQName, arrayList);
				// The array length is the surface3DChart count taken under this lock.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetSurface3DChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts surface3DChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfSurface3DChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(Surface3DChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the surface3DChart children with ctsdcarr after the check against the
		// CTSurface3DChart array class.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSurface3DChartArray(object ctsdcarr)
		{
			object obj2;
			object obj = (obj2 = ctsdcarr);
			if (ctsdcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurface3DChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = Surface3DChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty surface3DChart at i among the 3D surface charts.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewSurface3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(Surface3DChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurface3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty surface3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewSurface3DChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(Surface3DChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSurface3DChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th surface3DChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeSurface3DChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(Surface3DChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the bubbleChart children, produced by clat(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTBubbleChart;>;")]
		public virtual global::java.util.List getBubbleChartList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetBubbleChartListClass());
				value = clat(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the bubbleChart children, typed CTBubbleChart at run time. An empty
		// plot area gives a length-0 array.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getBubbleChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(BubbleChartQName, arrayList);
				// GetBubbleChartClass resolves the element type once and caches it in
				// bubbleChartClass.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetBubbleChartClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts bubbleChart children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfBubbleChartArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(BubbleChartQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the bubbleChart children with ctbcarr, checked against the CTBubbleChart array
		// class before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setBubbleChartArray(object ctbcarr)
		{
			object obj2;
			object obj = (obj2 = ctbcarr);
			if (ctbcarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetBubbleChartArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = BubbleChartQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty bubble chart at i among bubble charts and returns it checked against
		// CTBubbleChart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewBubbleChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(BubbleChartQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBubbleChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty bubble chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewBubbleChart()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(BubbleChartQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetBubbleChartClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th bubble chart.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeBubbleChart(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(BubbleChartQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the valAx children, produced by clau(this); the List check happens after
		// unlocking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTValAx;>;")]
		public virtual global::java.util.List getValAxList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetValAxListClass());
				value = clau(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the value axes as a CTValAx array. For example, a chart with one value axis and
		// one category axis gives a length-1 array here, because catAx children are counted
		// separately.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTValAx[] getValAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTValAx[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(ValAxQName, arrayList);
				CTValAx[] array = new CTValAx[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts valAx children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfValAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(ValAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces all valAx children with the contents of ctvaarr. The parameter is typed, so
		// nothing is checked before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setValAxArray(CTValAx[] ctvaarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctvaarr, ValAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTValAx insertNewValAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTValAx result;
			try
			{
				check_orphaned();
				// The inserted value axis sits at index i among value axes; the plain cast to
				// CTValAx throws on any other element type.
				result = (CTValAx)get_store().insert_element_user(ValAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty value axis and returns it typed.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTValAx addNewValAx()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTValAx result;
			try
			{
				check_orphaned();
				CTValAx ctValAx = (CTValAx)get_store().add_element_user(ValAxQName);
				result = ctValAx;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th value axis; later value axes shift down by one.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeValAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(ValAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the catAx children, produced by clav(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTCatAx;>;")]
		public virtual global::java.util.List getCatAxList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetCatAxListClass());
				value = clav(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the category axes as a CTCatAx array in document order, sized to the count found
		// under the lock.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCatAx[] getCatAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTCatAx[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(CatAxQName, arrayList);
				CTCatAx[] array = new CTCatAx[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts catAx children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfCatAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(CatAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces all catAx children with ctcaarr.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCatAxArray(CTCatAx[] ctcaarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctcaarr, CatAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCatAx insertNewCatAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTCatAx result;
			try
			{
				check_orphaned();
				// Inserts an empty category axis at i among category axes and casts it to CTCatAx.
				result = (CTCatAx)get_store().insert_element_user(CatAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty category axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCatAx addNewCatAx()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTCatAx result;
			try
			{
				check_orphaned();
				CTCatAx ctCatAx = (CTCatAx)get_store().add_element_user(CatAxQName);
				result = ctCatAx;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th category axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeCatAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(CatAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the dateAx children, produced by claw(this).
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTDateAx;>;")]
		public virtual global::java.util.List getDateAxList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetDateAxListClass());
				value = claw(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Returns the date axes as a CTDateAx array. For example, two date axes give new
		// CTDateAx[2], filled by toArray.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTDateAx[] getDateAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTDateAx[] result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(DateAxQName, arrayList);
				CTDateAx[] array = new CTDateAx[((global::java.util.List)arrayList).size()];
				((global::java.util.List)arrayList).toArray(array);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts dateAx children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfDateAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(DateAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces all dateAx children with ctdaarr.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDateAxArray(CTDateAx[] ctdaarr)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				arraySetterHelper(ctdaarr, DateAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTDateAx insertNewDateAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTDateAx result;
			try
			{
				check_orphaned();
				// Inserts an empty date axis at i among date axes, cast to CTDateAx.
				result = (CTDateAx)get_store().insert_element_user(DateAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty date axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTDateAx addNewDateAx()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			CTDateAx result;
			try
			{
				check_orphaned();
				CTDateAx ctDateAx = (CTDateAx)get_store().add_element_user(DateAxQName);
				result = ctDateAx;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th date axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeDateAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(DateAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// List view of the serAx children, produced by clax(this). Series axes are the only axis
		// kind whose list and array members go through runtime class checks.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTSerAx;>;")]
		public virtual global::java.util.List getSerAxList()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object value;
			global::java.util.List result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GetSerAxListClass());
				// Resolves the nested series axis list class on first use before clax(this) is
				// called.
				value = clax(this);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			object obj2 = value;
			global::java.util.List result2;
			if (obj2 != null)
			{
				global::java.util.List list;
				result2 = (list = (obj2 as global::java.util.List));
				if (list == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result2 = null;
			}
			result = result2;
			return result;
		}

		// Array snapshot of the serAx children; GetSerAxClass supplies the CTSerAx element type at
		// run time.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getSerAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				get_store().find_all_element_users(SerAxQName, arrayList);
				// The array length equals the serAx count found under this lock.
				object array = ByteCodeHelper.DynamicNewarray(((global::java.util.List)arrayList).size(), GetSerAxClass());
				global::java.util.ArrayList arrayList2 = arrayList;
				object obj2 = array;
				object[] array2;
				if (array != null)
				{
					object[] array3;
					array2 = (array3 = (obj2 as object[]));
					if (array3 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array2 = null;
				}
				((global::java.util.List)arrayList2).toArray(array2);
				result = array;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Counts serAx children only.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfSerAxArray()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			int result;
			try
			{
				check_orphaned();
				result = get_store().count_elements(SerAxQName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Replaces the serAx children with ctsaarr, checked against the CTSerAx array class before
		// locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSerAxArray(object ctsaarr)
		{
			object obj2;
			object obj = (obj2 = ctsaarr);
			if (ctsaarr != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetSerAxArrayClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				CTPlotAreaImpl ctPlotAreaImpl = this;
				object obj4 = obj;
				global::javax.xml.@namespace.QName qName = SerAxQName;
				global::org.apache.xmlbeans.XmlObject[] array;
				if (obj4 != null)
				{
					global::org.apache.xmlbeans.XmlObject[] array2;
					array = (array2 = (obj4 as global::org.apache.xmlbeans.XmlObject[]));
					if (array2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					array = null;
				}
				ctPlotAreaImpl.arraySetterHelper(array, qName);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Inserts an empty series axis at i among series axes and returns it checked against
		// CTSerAx.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object insertNewSerAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(SerAxQName, i);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSerAxClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Appends an empty series axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewSerAx()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(SerAxQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetSerAxClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the i-th series axis.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeSerAx(int i)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(SerAxQName, i);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Returns the first dTable child, or null. A non-null result is checked against CTDTable
		// at run time before it is returned.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDTable()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().find_element_user(DTableQName, 0);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetDTableClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Makes sure a dTable child exists and hands it, together with ctdt, to clbm. ctdt is
		// checked against CTDTable before locking. Inside the lock, the child at index 0 is found,
		// or a new one is appended and checked the same way.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDTable(object ctdt)
		{
			object obj2;
			object obj = (obj2 = ctdt);
			if (ctdt != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetDTableClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				// Index 0 is looked up first, so an existing data table is reused rather than a
				// second one being appended.
				object obj4 = get_store().find_element_user(DTableQName, 0);
				if (obj4 != null)
				{
					obj4 = ByteCodeHelper.DynamicCast(obj4, GetDTableClass());
				}
				object ctdtable = obj4;
				// A new dTable is appended only when none was found, and its result is checked
				// against CTDTable as well.
				if (ctdtable == null)
				{
					obj4 = get_store().add_element_user(DTableQName);
					if (obj4 != null)
					{
						obj4 = ByteCodeHelper.DynamicCast(obj4, GetDTableClass());
					}
					ctdtable = obj4;
				}
				object ctdtable2 = ctdtable;
				object obj5 = ctdt;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// ctdt goes to clbm as an XmlObject. Null passes as null, and a value that is not
				// an XmlObject throws IncompatibleClassChangeError.
				if (ctdt != null)
				{
					global::org.apache.xmlbeans.XmlObject xmlObject2;
					xmlObject = (xmlObject2 = (obj5 as global::org.apache.xmlbeans.XmlObject));
					if (xmlObject2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				// clbm receives the stored data table and the caller's value, and the lock is
				// still held during the call.
				clbm(ctdtable2, xmlObject);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Appends a new dTable without checking for one already present; getDTable and setDTable
		// look only at index 0.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewDTable()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(DTableQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetDTableClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the data table at index 0.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetDTable()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(DTableQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Returns the first spPr child as CTShapeProperties, or null when there is none. The type
		// comes from the DrawingML main package, but the QName uses this plot area's namespace.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties getSpPr()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties result;
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
				result = ctShapeProperties;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Finds or creates, then sets. An existing spPr at index 0 keeps its place and receives
		// ctsp's content; when there is none, one is appended first.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSpPr(global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctsp)
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
				if (ctShapeProperties == null)
				{
					ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(SpPrQName);
				}
				ctShapeProperties.set(ctsp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Appends a new spPr and returns it typed, without looking for an existing one.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties addNewSpPr()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties result;
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(SpPrQName);
				result = ctShapeProperties;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the spPr at index 0.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetSpPr()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(SpPrQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Returns the first extLst child, checked against CTExtensionList, or null when there is
		// none.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getExtLst()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().find_element_user(ExtLstQName, 0);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetExtensionListClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Has the same find-or-create shape as setDTable, but works on extLst and ends in clbn
		// instead of clbm. ctel is checked against CTExtensionList before locking.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setExtLst(object ctel)
		{
			object obj2;
			object obj = (obj2 = ctel);
			if (ctel != null)
			{
				obj2 = ByteCodeHelper.DynamicCast(obj2, GetExtensionListClass());
			}
			object obj3 = monitor();
			global::System.Threading.Monitor.Enter(obj3);
			try
			{
				check_orphaned();
				// An existing extension list at index 0 is reused; a new one is appended only when
				// this lookup yields null.
				object obj4 = get_store().find_element_user(ExtLstQName, 0);
				if (obj4 != null)
				{
					obj4 = ByteCodeHelper.DynamicCast(obj4, GetExtensionListClass());
				}
				object ctextensionList = obj4;
				if (ctextensionList == null)
				{
					obj4 = get_store().add_element_user(ExtLstQName);
					if (obj4 != null)
					{
						obj4 = ByteCodeHelper.DynamicCast(obj4, GetExtensionListClass());
					}
					ctextensionList = obj4;
				}
				object ctextensionList2 = ctextensionList;
				object obj5 = ctel;
				global::org.apache.xmlbeans.XmlObject xmlObject;
				// ctel reaches clbn as an XmlObject. Null passes as null, and a value of any other
				// type throws IncompatibleClassChangeError.
				if (ctel != null)
				{
					global::org.apache.xmlbeans.XmlObject xmlObject2;
					xmlObject = (xmlObject2 = (obj5 as global::org.apache.xmlbeans.XmlObject));
					if (xmlObject2 == null)
					{
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				}
				else
				{
					xmlObject = null;
				}
				// clbn runs with the lock still held, so no other accessor on this object can
				// change the extension list during the call.
				clbn(ctextensionList2, xmlObject);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj3);
			}
		}

		// Appends a new extLst and returns it checked against CTExtensionList.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewExtLst()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			object result;
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(ExtLstQName);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, GetExtensionListClass());
				}
				result = obj2;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
			return result;
		}

		// Deletes the extension list at index 0.
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetExtLst()
		{
			object obj = monitor();
			global::System.Threading.Monitor.Enter(obj);
			try
			{
				check_orphaned();
				get_store().remove_element(ExtLstQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(obj);
			}
		}

		// Runs once before any member is used, so every QName exists before the first accessor
		// reaches the store.
		static CTPlotAreaImpl()
		{
			global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			// Each QName pairs the shared chart namespace with the local name of one element. The
			// local names must match the schema exactly, because find, count, insert and remove
			// all select children by full name.
			CTPlotAreaImpl.LayoutQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "layout");
			CTPlotAreaImpl.AreaChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "areaChart");
			CTPlotAreaImpl.Area3DChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "area3DChart");
			CTPlotAreaImpl.LineChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "lineChart");
			CTPlotAreaImpl.Line3DChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "line3DChart");
			CTPlotAreaImpl.StockChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "stockChart");
			CTPlotAreaImpl.RadarChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "radarChart");
			CTPlotAreaImpl.ScatterChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "scatterChart");
			CTPlotAreaImpl.PieChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "pieChart");
			CTPlotAreaImpl.Pie3DChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "pie3DChart");
			CTPlotAreaImpl.DoughnutChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "doughnutChart");
			CTPlotAreaImpl.BarChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "barChart");
			CTPlotAreaImpl.Bar3DChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "bar3DChart");
			CTPlotAreaImpl.OfPieChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "ofPieChart");
			CTPlotAreaImpl.SurfaceChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "surfaceChart");
			CTPlotAreaImpl.Surface3DChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "surface3DChart");
			CTPlotAreaImpl.BubbleChartQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "bubbleChart");
			CTPlotAreaImpl.ValAxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "valAx");
			CTPlotAreaImpl.CatAxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "catAx");
			CTPlotAreaImpl.DateAxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dateAx");
			CTPlotAreaImpl.SerAxQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "serAx");
			CTPlotAreaImpl.DTableQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dTable");
			CTPlotAreaImpl.SpPrQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
			CTPlotAreaImpl.ExtLstQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
		}

		// Resolves the nested area chart list class by name on the first call, passing akaz()
		// along with the name, and stores it in areaChartListClass. Later calls return the cached
		// Class without resolving it again.
		internal static global::java.lang.Class GetAreaChartListClass()
		{
			if (CTPlotAreaImpl.areaChartListClass == null)
			{
				CTPlotAreaImpl.areaChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1AreaChartList", akaz());
			}
			return CTPlotAreaImpl.areaChartListClass;
		}

		// Resolves CTAreaChart by name once. The result types the array in getAreaChartArray and
		// checks the values returned by insertNewAreaChart and addNewAreaChart.
		internal static global::java.lang.Class GetAreaChartClass()
		{
			if (CTPlotAreaImpl.areaChartClass == null)
			{
				CTPlotAreaImpl.areaChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTAreaChart", akaz());
			}
			return CTPlotAreaImpl.areaChartClass;
		}

		// The bracketed name is the Java array type name for CTAreaChart; resolving it gives the
		// Class that setAreaChartArray checks its argument against.
		internal static global::java.lang.Class GetAreaChartArrayClass()
		{
			if (CTPlotAreaImpl.areaChartArrayClass == null)
			{
				CTPlotAreaImpl.areaChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTAreaChart;", akaz());
			}
			return CTPlotAreaImpl.areaChartArrayClass;
		}

		// Same lazy resolution for the 3D area chart list class; only getArea3DChartList calls it.
		internal static global::java.lang.Class GetArea3DChartListClass()
		{
			if (CTPlotAreaImpl.area3DChartListClass == null)
			{
				CTPlotAreaImpl.area3DChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Area3DChartList", akaz());
			}
			return CTPlotAreaImpl.area3DChartListClass;
		}

		internal static global::java.lang.Class GetArea3DChartClass()
		{
			if (CTPlotAreaImpl.area3DChartClass == null)
			{
				CTPlotAreaImpl.area3DChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTArea3DChart", akaz());
			}
			return CTPlotAreaImpl.area3DChartClass;
		}

		internal static global::java.lang.Class GetArea3DChartArrayClass()
		{
			if (CTPlotAreaImpl.area3DChartArrayClass == null)
			{
				CTPlotAreaImpl.area3DChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTArea3DChart;", akaz());
			}
			return CTPlotAreaImpl.area3DChartArrayClass;
		}

		// Line charts need only this list class helper, because their other members are typed
		// CTLineChart.
		internal static global::java.lang.Class GetLineChartListClass()
		{
			if (CTPlotAreaImpl.lineChartListClass == null)
			{
				CTPlotAreaImpl.lineChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1LineChartList", akaz());
			}
			return CTPlotAreaImpl.lineChartListClass;
		}

		internal static global::java.lang.Class GetLine3DChartListClass()
		{
			if (CTPlotAreaImpl.line3DChartListClass == null)
			{
				CTPlotAreaImpl.line3DChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Line3DChartList", akaz());
			}
			return CTPlotAreaImpl.line3DChartListClass;
		}

		internal static global::java.lang.Class GetLine3DChartClass()
		{
			if (CTPlotAreaImpl.line3DChartClass == null)
			{
				CTPlotAreaImpl.line3DChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTLine3DChart", akaz());
			}
			return CTPlotAreaImpl.line3DChartClass;
		}

		// Resolves the CTLine3DChart array class used by setLine3DChartArray's check.
		internal static global::java.lang.Class GetLine3DChartArrayClass()
		{
			if (CTPlotAreaImpl.line3DChartArrayClass == null)
			{
				CTPlotAreaImpl.line3DChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTLine3DChart;", akaz());
			}
			return CTPlotAreaImpl.line3DChartArrayClass;
		}

		internal static global::java.lang.Class GetStockChartListClass()
		{
			if (CTPlotAreaImpl.stockChartListClass == null)
			{
				CTPlotAreaImpl.stockChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1StockChartList", akaz());
			}
			return CTPlotAreaImpl.stockChartListClass;
		}

		internal static global::java.lang.Class GetStockChartClass()
		{
			if (CTPlotAreaImpl.stockChartClass == null)
			{
				CTPlotAreaImpl.stockChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTStockChart", akaz());
			}
			return CTPlotAreaImpl.stockChartClass;
		}

		internal static global::java.lang.Class GetStockChartArrayClass()
		{
			if (CTPlotAreaImpl.stockChartArrayClass == null)
			{
				CTPlotAreaImpl.stockChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTStockChart;", akaz());
			}
			return CTPlotAreaImpl.stockChartArrayClass;
		}

		internal static global::java.lang.Class GetRadarChartListClass()
		{
			if (CTPlotAreaImpl.radarChartListClass == null)
			{
				CTPlotAreaImpl.radarChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1RadarChartList", akaz());
			}
			return CTPlotAreaImpl.radarChartListClass;
		}

		internal static global::java.lang.Class GetRadarChartClass()
		{
			if (CTPlotAreaImpl.radarChartClass == null)
			{
				CTPlotAreaImpl.radarChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTRadarChart", akaz());
			}
			return CTPlotAreaImpl.radarChartClass;
		}

		internal static global::java.lang.Class GetRadarChartArrayClass()
		{
			if (CTPlotAreaImpl.radarChartArrayClass == null)
			{
				CTPlotAreaImpl.radarChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTRadarChart;", akaz());
			}
			return CTPlotAreaImpl.radarChartArrayClass;
		}

		// The scatter chart list class is the only class this file resolves for scatter charts.
		internal static global::java.lang.Class GetScatterChartListClass()
		{
			if (CTPlotAreaImpl.scatterChartListClass == null)
			{
				CTPlotAreaImpl.scatterChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1ScatterChartList", akaz());
			}
			return CTPlotAreaImpl.scatterChartListClass;
		}

		// The pie chart list class is the only class resolved for pie charts; pie3DChart has its
		// own three helpers below.
		internal static global::java.lang.Class GetPieChartListClass()
		{
			if (CTPlotAreaImpl.pieChartListClass == null)
			{
				CTPlotAreaImpl.pieChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1PieChartList", akaz());
			}
			return CTPlotAreaImpl.pieChartListClass;
		}

		internal static global::java.lang.Class GetPie3DChartListClass()
		{
			if (CTPlotAreaImpl.pie3DChartListClass == null)
			{
				CTPlotAreaImpl.pie3DChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Pie3DChartList", akaz());
			}
			return CTPlotAreaImpl.pie3DChartListClass;
		}

		internal static global::java.lang.Class GetPie3DChartClass()
		{
			if (CTPlotAreaImpl.pie3DChartClass == null)
			{
				CTPlotAreaImpl.pie3DChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTPie3DChart", akaz());
			}
			return CTPlotAreaImpl.pie3DChartClass;
		}

		internal static global::java.lang.Class GetPie3DChartArrayClass()
		{
			if (CTPlotAreaImpl.pie3DChartArrayClass == null)
			{
				CTPlotAreaImpl.pie3DChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTPie3DChart;", akaz());
			}
			return CTPlotAreaImpl.pie3DChartArrayClass;
		}

		internal static global::java.lang.Class GetDoughnutChartListClass()
		{
			if (CTPlotAreaImpl.doughnutChartListClass == null)
			{
				CTPlotAreaImpl.doughnutChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1DoughnutChartList", akaz());
			}
			return CTPlotAreaImpl.doughnutChartListClass;
		}

		internal static global::java.lang.Class GetDoughnutChartClass()
		{
			if (CTPlotAreaImpl.doughnutChartClass == null)
			{
				CTPlotAreaImpl.doughnutChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDoughnutChart", akaz());
			}
			return CTPlotAreaImpl.doughnutChartClass;
		}

		internal static global::java.lang.Class GetDoughnutChartArrayClass()
		{
			if (CTPlotAreaImpl.doughnutChartArrayClass == null)
			{
				CTPlotAreaImpl.doughnutChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTDoughnutChart;", akaz());
			}
			return CTPlotAreaImpl.doughnutChartArrayClass;
		}

		internal static global::java.lang.Class GetBarChartListClass()
		{
			if (CTPlotAreaImpl.barChartListClass == null)
			{
				CTPlotAreaImpl.barChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1BarChartList", akaz());
			}
			return CTPlotAreaImpl.barChartListClass;
		}

		// Resolves CTBarChart, used by getBarChartArray, insertNewBarChart and addNewBarChart.
		internal static global::java.lang.Class GetBarChartClass()
		{
			if (CTPlotAreaImpl.barChartClass == null)
			{
				CTPlotAreaImpl.barChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTBarChart", akaz());
			}
			return CTPlotAreaImpl.barChartClass;
		}

		internal static global::java.lang.Class GetBarChartArrayClass()
		{
			if (CTPlotAreaImpl.barChartArrayClass == null)
			{
				CTPlotAreaImpl.barChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTBarChart;", akaz());
			}
			return CTPlotAreaImpl.barChartArrayClass;
		}

		internal static global::java.lang.Class GetBar3DChartListClass()
		{
			if (CTPlotAreaImpl.bar3DChartListClass == null)
			{
				CTPlotAreaImpl.bar3DChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Bar3DChartList", akaz());
			}
			return CTPlotAreaImpl.bar3DChartListClass;
		}

		internal static global::java.lang.Class GetBar3DChartClass()
		{
			if (CTPlotAreaImpl.bar3DChartClass == null)
			{
				CTPlotAreaImpl.bar3DChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTBar3DChart", akaz());
			}
			return CTPlotAreaImpl.bar3DChartClass;
		}

		internal static global::java.lang.Class GetBar3DChartArrayClass()
		{
			if (CTPlotAreaImpl.bar3DChartArrayClass == null)
			{
				CTPlotAreaImpl.bar3DChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTBar3DChart;", akaz());
			}
			return CTPlotAreaImpl.bar3DChartArrayClass;
		}

		internal static global::java.lang.Class GetOfPieChartListClass()
		{
			if (CTPlotAreaImpl.ofPieChartListClass == null)
			{
				CTPlotAreaImpl.ofPieChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1OfPieChartList", akaz());
			}
			return CTPlotAreaImpl.ofPieChartListClass;
		}

		internal static global::java.lang.Class GetOfPieChartClass()
		{
			if (CTPlotAreaImpl.ofPieChartClass == null)
			{
				CTPlotAreaImpl.ofPieChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTOfPieChart", akaz());
			}
			return CTPlotAreaImpl.ofPieChartClass;
		}

		// Resolves the CTOfPieChart array class checked in setOfPieChartArray.
		internal static global::java.lang.Class GetOfPieChartArrayClass()
		{
			if (CTPlotAreaImpl.ofPieChartArrayClass == null)
			{
				CTPlotAreaImpl.ofPieChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTOfPieChart;", akaz());
			}
			return CTPlotAreaImpl.ofPieChartArrayClass;
		}

		internal static global::java.lang.Class GetSurfaceChartListClass()
		{
			if (CTPlotAreaImpl.surfaceChartListClass == null)
			{
				CTPlotAreaImpl.surfaceChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1SurfaceChartList", akaz());
			}
			return CTPlotAreaImpl.surfaceChartListClass;
		}

		internal static global::java.lang.Class GetSurfaceChartClass()
		{
			if (CTPlotAreaImpl.surfaceChartClass == null)
			{
				CTPlotAreaImpl.surfaceChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTSurfaceChart", akaz());
			}
			return CTPlotAreaImpl.surfaceChartClass;
		}

		internal static global::java.lang.Class GetSurfaceChartArrayClass()
		{
			if (CTPlotAreaImpl.surfaceChartArrayClass == null)
			{
				CTPlotAreaImpl.surfaceChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTSurfaceChart;", akaz());
			}
			return CTPlotAreaImpl.surfaceChartArrayClass;
		}

		internal static global::java.lang.Class GetSurface3DChartListClass()
		{
			if (CTPlotAreaImpl.surface3DChartListClass == null)
			{
				CTPlotAreaImpl.surface3DChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1Surface3DChartList", akaz());
			}
			return CTPlotAreaImpl.surface3DChartListClass;
		}

		internal static global::java.lang.Class GetSurface3DChartClass()
		{
			if (CTPlotAreaImpl.surface3DChartClass == null)
			{
				CTPlotAreaImpl.surface3DChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTSurface3DChart", akaz());
			}
			return CTPlotAreaImpl.surface3DChartClass;
		}

		internal static global::java.lang.Class GetSurface3DChartArrayClass()
		{
			if (CTPlotAreaImpl.surface3DChartArrayClass == null)
			{
				CTPlotAreaImpl.surface3DChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTSurface3DChart;", akaz());
			}
			return CTPlotAreaImpl.surface3DChartArrayClass;
		}

		internal static global::java.lang.Class GetBubbleChartListClass()
		{
			if (CTPlotAreaImpl.bubbleChartListClass == null)
			{
				CTPlotAreaImpl.bubbleChartListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1BubbleChartList", akaz());
			}
			return CTPlotAreaImpl.bubbleChartListClass;
		}

		internal static global::java.lang.Class GetBubbleChartClass()
		{
			if (CTPlotAreaImpl.bubbleChartClass == null)
			{
				CTPlotAreaImpl.bubbleChartClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTBubbleChart", akaz());
			}
			return CTPlotAreaImpl.bubbleChartClass;
		}

		internal static global::java.lang.Class GetBubbleChartArrayClass()
		{
			if (CTPlotAreaImpl.bubbleChartArrayClass == null)
			{
				CTPlotAreaImpl.bubbleChartArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTBubbleChart;", akaz());
			}
			return CTPlotAreaImpl.bubbleChartArrayClass;
		}

		// The value, category and date axis list classes are resolved separately, and each is
		// cached in its own field.
		internal static global::java.lang.Class GetValAxListClass()
		{
			if (CTPlotAreaImpl.valAxListClass == null)
			{
				CTPlotAreaImpl.valAxListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1ValAxList", akaz());
			}
			return CTPlotAreaImpl.valAxListClass;
		}

		internal static global::java.lang.Class GetCatAxListClass()
		{
			if (CTPlotAreaImpl.catAxListClass == null)
			{
				CTPlotAreaImpl.catAxListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1CatAxList", akaz());
			}
			return CTPlotAreaImpl.catAxListClass;
		}

		internal static global::java.lang.Class GetDateAxListClass()
		{
			if (CTPlotAreaImpl.dateAxListClass == null)
			{
				CTPlotAreaImpl.dateAxListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1DateAxList", akaz());
			}
			return CTPlotAreaImpl.dateAxListClass;
		}

		internal static global::java.lang.Class GetSerAxListClass()
		{
			if (CTPlotAreaImpl.serAxListClass == null)
			{
				CTPlotAreaImpl.serAxListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPlotAreaImpl$1SerAxList", akaz());
			}
			return CTPlotAreaImpl.serAxListClass;
		}

		// Resolves CTSerAx for the series axis array, insert and append members; no other axis
		// kind needs this.
		internal static global::java.lang.Class GetSerAxClass()
		{
			if (CTPlotAreaImpl.serAxClass == null)
			{
				CTPlotAreaImpl.serAxClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTSerAx", akaz());
			}
			return CTPlotAreaImpl.serAxClass;
		}

		internal static global::java.lang.Class GetSerAxArrayClass()
		{
			if (CTPlotAreaImpl.serAxArrayClass == null)
			{
				CTPlotAreaImpl.serAxArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTSerAx;", akaz());
			}
			return CTPlotAreaImpl.serAxArrayClass;
		}

		// Resolves CTDTable; getDTable, setDTable and addNewDTable all check against the same
		// cached Class.
		internal static global::java.lang.Class GetDTableClass()
		{
			if (CTPlotAreaImpl.dTableClass == null)
			{
				CTPlotAreaImpl.dTableClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDTable", akaz());
			}
			return CTPlotAreaImpl.dTableClass;
		}

		// Resolves CTExtensionList for the extension list accessors. Like every helper here, it
		// treats a null field as not yet resolved and returns the cached value afterwards.
		internal static global::java.lang.Class GetExtensionListClass()
		{
			if (CTPlotAreaImpl.extensionListClass == null)
			{
				CTPlotAreaImpl.extensionListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", akaz());
			}
			return CTPlotAreaImpl.extensionListClass;
		}
	}
}
