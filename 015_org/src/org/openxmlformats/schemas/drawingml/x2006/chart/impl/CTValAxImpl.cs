/*
 * Gives typed, lock-guarded access to the child elements of one axis element held in an XmlBeans
 * store, with each child named by a static QName in the chart namespace. For each child there is a
 * getter that returns the first match or null, a setter that finds or creates the child and then
 * applies the caller's value to it, and an addNew method that always appends a fresh child. Most
 * children also have an unset method that removes the first match. Six children are typed only as
 * object: they are checked at run time against classes resolved by name and cached in static
 * fields, and their setters hand the stored element and the caller's value to akhj, clcp, clcq or
 * clcr. Every accessor takes the lock from monitor() and calls check_orphaned before it touches
 * the store, and the static constructor builds every QName before any accessor can run.
 */
using System;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "org.openxmlformats.schemas.drawingml.x2006.chart.CTValAx" })]
	public partial class CTValAxImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTValAx, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
	{
		// Each QName field pairs the chart namespace with one child element's local name. The
		// static constructor fills all of them, and every accessor passes exactly one of them to
		// the store to choose which child it reads, adds or removes. A QName left null or
		// misspelled would make lookups miss instead of failing loudly.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName AxIdQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName ScalingQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName DeleteQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName AxPosQName;
		
		// MajorGridlinesQName and MinorGridlinesQName lead to the same CTChartLines class lookup.
		// Both pairs of accessors therefore cast to one type, and they differ only in which of
		// these two names they pass to the store.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MajorGridlinesQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MinorGridlinesQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName TitleQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName NumFmtQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MajorTickMarkQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MinorTickMarkQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName TickLblPosQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName SpPrQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName TxPrQName;
		
		// CrossAxQName shares the CTUnsignedInt type with AxIdQName. The two elements are kept
		// apart only by their local names, so putting the wrong QName in an accessor would read or
		// write the other element without any type error.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName CrossAxQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName CrossesQName;
		
		// CrossesAtQName is the only child here typed CTDouble. It sits beside CrossesQName, and
		// the two have fully separate accessor sets.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName CrossesAtQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName CrossBetweenQName;
		
		// MajorUnitQName and MinorUnitQName both resolve to CTAxisUnit through GetAxisUnitClass,
		// and both setters end by calling clcp.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MajorUnitQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName MinorUnitQName;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName DispUnitsQName;
		
		// ExtLstQName is the last child handled here. Its accessors are typed as object and
		// checked against the class from GetExtensionListClass.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static javax.xml.@namespace.QName ExtLstQName;
		
		// Cached CTChartLines class. It is null until GetChartLinesClass first runs, and after
		// that every gridline accessor reuses it for its run-time cast instead of resolving the
		// name again.
		internal static global::java.lang.Class chartLinesClass;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		internal static global::IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> chartLinesSetHandle;
		
		// Cached CTAxisUnit class. GetAxisUnitClass fills it on first use, and the majorUnit and
		// minorUnit accessors use it for their casts.
		internal static global::java.lang.Class axisUnitClass;
		
		internal static global::IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> axisUnitSetHandle;
		
		// Cached CTDispUnits class. GetDispUnitsClass fills it on first use, and only the
		// dispUnits accessors read it.
		internal static global::java.lang.Class dispUnitsClass;
		
		internal static global::IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> dispUnitsSetHandle;
		
		// Cached CTExtensionList class. GetExtensionListClass fills it on first use, and only the
		// extLst accessors read it.
		internal static global::java.lang.Class extensionListClass;
		
		internal static global::IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> extensionListSetHandle;
		
		// Returns the first axId child, or null when there is none. Nothing is created on read.
		// The lookup runs while holding the object returned by monitor(), so it cannot interleave
		// with any other accessor in this class, since each of them locks the same object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTUnsignedInt getAxId()
		{
			object __monitor;
			// Enter comes before the try. If obtaining or entering the lock throws, the finally
			// block does not run, so Exit is never called on a lock that was never taken.
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				// check_orphaned runs before the store is read. In XmlBeans it throws when this
				// object has been detached from its document, so a stale object fails here instead
				// of querying a store it no longer belongs to.
				check_orphaned();
				// Index 0 picks the first axId child. Later duplicates, such as those left by
				// repeated addNewAxId calls, are never returned here. The cast goes through object
				// because the store hands back a general element type.
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().find_element_user(AxIdQName, 0);
				return ctUnsignedInt;
			}
			finally
			{
				// Exit sits in finally so the lock is released even when check_orphaned or the
				// cast throws.
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Find-or-create: the method reuses the first axId child if one exists, otherwise adds
		// one, and then applies ctui to it through @set. Repeated calls therefore keep a single
		// element instead of stacking new ones, unlike addNewAxId.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setAxId(CTUnsignedInt ctui)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().find_element_user(AxIdQName, 0);
				// A new child is added only when the lookup came back empty. An existing element
				// is updated in place, so any other reference to it sees the change.
				if (ctUnsignedInt == null)
				{
					ctUnsignedInt = (CTUnsignedInt)(object)get_store().add_element_user(AxIdQName);
				}
				// ctui is applied through @set on the element the store owns, so the stored child
				// is never replaced by the caller's object. What happens with a null ctui is
				// decided by @set on that type, not here.
				ctUnsignedInt.@set(ctui);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends another axId child without looking for an existing one. Calling this when
		// one already exists leaves two, and getAxId and setAxId then only ever see the first.
		// There is no unsetAxId in this class, so an extra child cannot be removed through these
		// accessors.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTUnsignedInt addNewAxId()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().add_element_user(AxIdQName);
				return ctUnsignedInt;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first scaling child, or null. A caller must test for null before using the
		// result, because reading never creates the element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTScaling getScaling()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTScaling ctScaling = (CTScaling)(object)get_store().find_element_user(ScalingQName, 0);
				return ctScaling;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Uses the same find-then-add flow as setAxId, but for the CTScaling element. If the
		// stored element were of another type, the cast would throw InvalidCastException while the
		// lock is held, and the finally block would still release it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setScaling(CTScaling cts)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTScaling ctScaling = (CTScaling)(object)get_store().find_element_user(ScalingQName, 0);
				if (ctScaling == null)
				{
					ctScaling = (CTScaling)(object)get_store().add_element_user(ScalingQName);
				}
				ctScaling.@set(cts);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a new scaling element and returns it for the caller to fill in. There is no
		// check for an existing one, and no unsetScaling here to remove a duplicate later.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTScaling addNewScaling()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTScaling ctScaling = (CTScaling)(object)get_store().add_element_user(ScalingQName);
				return ctScaling;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Reads the first delete element as a CTBoolean. A null result means the element is
		// absent, which is not the same as a present element holding a false value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTBoolean getDelete()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTBoolean ctBoolean = (CTBoolean)(object)get_store().find_element_user(DeleteQName, 0);
				return ctBoolean;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds the delete element, then applies ctb to it. After this call getDelete no
		// longer returns null, unless unsetDelete runs later.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDelete(CTBoolean ctb)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTBoolean ctBoolean = (CTBoolean)(object)get_store().find_element_user(DeleteQName, 0);
				if (ctBoolean == null)
				{
					ctBoolean = (CTBoolean)(object)get_store().add_element_user(DeleteQName);
				}
				ctBoolean.@set(ctb);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always adds a delete element. Only the first one is visible to getDelete, setDelete and
		// unsetDelete.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTBoolean addNewDelete()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTBoolean ctBoolean = (CTBoolean)(object)get_store().add_element_user(DeleteQName);
				return ctBoolean;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first delete child. Unlike axId, scaling, axPos and crossAx, which have no
		// unset method here, delete can be taken out again. In XmlBeans, remove_element at an
		// index with no element throws IndexOutOfBoundsException, so callers can check getDelete
		// for null first.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetDelete()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				// Only index 0 is removed. If duplicates exist, one call removes the first and the
				// next one moves up to index 0, so getDelete still returns an element afterwards.
				get_store().remove_element(DeleteQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first axPos child as a CTAxPos, or null when it is absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTAxPos getAxPos()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTAxPos ctAxPos = (CTAxPos)(object)get_store().find_element_user(AxPosQName, 0);
				return ctAxPos;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds the axPos child, then applies ctap to it. Since there is no unsetAxPos,
		// once this has run the element stays in place, although it can still be overwritten.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setAxPos(CTAxPos ctap)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTAxPos ctAxPos = (CTAxPos)(object)get_store().find_element_user(AxPosQName, 0);
				if (ctAxPos == null)
				{
					ctAxPos = (CTAxPos)(object)get_store().add_element_user(AxPosQName);
				}
				ctAxPos.@set(ctap);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends another axPos child and returns it. Duplicates are not prevented, and only the
		// first one is reachable through getAxPos and setAxPos.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTAxPos addNewAxPos()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTAxPos ctAxPos = (CTAxPos)(object)get_store().add_element_user(AxPosQName);
				return ctAxPos;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// The return type is object rather than CTChartLines. The element found is checked at run
		// time against the class from GetChartLinesClass before it is returned, so callers must
		// cast the result themselves.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getMajorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctChartLines = get_store().find_element_user(MajorGridlinesQName, 0);
				// The cast is applied only to a real element. When no majorGridlines child exists,
				// null is returned unchanged instead of raising an error.
				if (ctChartLines != null)
				{
					// DynamicCast checks the element against the class resolved by name. If they
					// do not match it throws, rather than returning an object of the wrong type.
					ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
				}
				return ctChartLines;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Runs in three steps: check ctcl's type before locking, find or add the majorGridlines
		// element, then pass the stored element and ctcl to akhj. A null ctcl skips both type
		// checks and reaches akhj as null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMajorGridlines(object ctcl)
		{
			object ctChartLines = ctcl;
			// The argument is checked against CTChartLines before the lock is taken. A wrongly
			// typed value therefore fails without any store access, and no lock needs releasing.
			if (ctcl != null)
			{
				ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				// The existing element is looked up first and put through the same run-time check
				// that getMajorGridlines uses.
				object ctChartLines2 = get_store().find_element_user(MajorGridlinesQName, 0);
				if (ctChartLines2 != null)
				{
					ctChartLines2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines2, GetChartLinesClass());
				}
				// A new element is added only when none exists, so this setter never leaves more
				// majorGridlines children than it found, unless it started with none.
				if (ctChartLines2 == null)
				{
					ctChartLines2 = get_store().add_element_user(MajorGridlinesQName);
					if (ctChartLines2 != null)
					{
						ctChartLines2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines2, GetChartLinesClass());
					}
				}
				object ctChartLines3 = ctChartLines2;
				object o = ctcl;
				// ctcl is tested again, this time as an XmlObject, because that is the parameter
				// type akhj takes. A null value stays null here.
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// A non-null value that passed the CTChartLines check but is not an XmlObject ends
				// in IncompatibleClassChangeError. The lock is still released by finally.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// Passes the store's element and the caller's value to akhj, in that order. The
				// minorGridlines setter shares this step.
				akhj(ctChartLines3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a majorGridlines child and returns it as object after the same run-time
		// check. If one already exists, this leaves two.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewMajorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctChartLines = get_store().add_element_user(MajorGridlinesQName);
				if (ctChartLines != null)
				{
					ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
				}
				return ctChartLines;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first majorGridlines child. With none present, the XmlBeans store throws
		// instead of doing nothing.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMajorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MajorGridlinesQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Mirrors getMajorGridlines for minorGridlines and uses the same CTChartLines class.
		// Changing GetChartLinesClass therefore changes the result type of both getters.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getMinorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctChartLines = get_store().find_element_user(MinorGridlinesQName, 0);
				if (ctChartLines != null)
				{
					ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
				}
				return ctChartLines;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Follows the same flow as setMajorGridlines, with MinorGridlinesQName in place of the
		// major one. It also ends in akhj, so both gridline setters apply a value the same way.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMinorGridlines(object ctcl)
		{
			object ctChartLines = ctcl;
			if (ctcl != null)
			{
				// The type check happens before locking, as in the major setter, so a bad argument
				// never reaches the store.
				ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctChartLines2 = get_store().find_element_user(MinorGridlinesQName, 0);
				if (ctChartLines2 != null)
				{
					ctChartLines2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines2, GetChartLinesClass());
				}
				// A missing minorGridlines child is created here. An existing one is reused, not
				// replaced.
				if (ctChartLines2 == null)
				{
					ctChartLines2 = get_store().add_element_user(MinorGridlinesQName);
					if (ctChartLines2 != null)
					{
						ctChartLines2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines2, GetChartLinesClass());
					}
				}
				object ctChartLines3 = ctChartLines2;
				object o = ctcl;
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// Raises IncompatibleClassChangeError for a non-null value that is not an
				// XmlObject. A null value passes on to akhj.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// The stored minorGridlines element is the first argument to akhj and the caller's
				// value the second.
				akhj(ctChartLines3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a minorGridlines child on every call, even when one exists, and returns it after
		// the run-time check.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewMinorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctChartLines = get_store().add_element_user(MinorGridlinesQName);
				if (ctChartLines != null)
				{
					ctChartLines = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctChartLines, GetChartLinesClass());
				}
				return ctChartLines;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes only the first minorGridlines child. Calling it with none present fails in the
		// store.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMinorGridlines()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MinorGridlinesQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first title child as a CTTitle, or null. Reading never creates a title.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTitle getTitle()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTitle ctTitle = (CTTitle)(object)get_store().find_element_user(TitleQName, 0);
				return ctTitle;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds the title element, then applies ctt to it. An existing title object is
		// kept and updated, so references to it that callers already hold stay valid.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setTitle(CTTitle ctt)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTitle ctTitle = (CTTitle)(object)get_store().find_element_user(TitleQName, 0);
				if (ctTitle == null)
				{
					ctTitle = (CTTitle)(object)get_store().add_element_user(TitleQName);
				}
				ctTitle.@set(ctt);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a new title child each time and returns it for the caller to populate.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTitle addNewTitle()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTitle ctTitle = (CTTitle)(object)get_store().add_element_user(TitleQName);
				return ctTitle;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first title child. Other children are left untouched, so only the title
		// disappears.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetTitle()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(TitleQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first numFmt child as a CTNumFmt, or null when no number format element is
		// present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTNumFmt getNumFmt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTNumFmt ctNumFmt = (CTNumFmt)(object)get_store().find_element_user(NumFmtQName, 0);
				return ctNumFmt;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds numFmt, then applies ctnf. Calling it repeatedly keeps a single element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setNumFmt(CTNumFmt ctnf)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTNumFmt ctNumFmt = (CTNumFmt)(object)get_store().find_element_user(NumFmtQName, 0);
				if (ctNumFmt == null)
				{
					ctNumFmt = (CTNumFmt)(object)get_store().add_element_user(NumFmtQName);
				}
				ctNumFmt.@set(ctnf);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a numFmt child. A second call produces a duplicate that getNumFmt never
		// returns.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTNumFmt addNewNumFmt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTNumFmt ctNumFmt = (CTNumFmt)(object)get_store().add_element_user(NumFmtQName);
				return ctNumFmt;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first numFmt child at index 0. Any later duplicates remain.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetNumFmt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(NumFmtQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Major and minor tick marks share the CTTickMark type but use different QNames. Mixing up
		// the QName would read the other mark with no type error to reveal it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickMark getMajorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().find_element_user(MajorTickMarkQName, 0);
				return ctTickMark;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds majorTickMark, then applies cttm. The minor tick mark is not affected.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMajorTickMark(CTTickMark cttm)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().find_element_user(MajorTickMarkQName, 0);
				if (ctTickMark == null)
				{
					ctTickMark = (CTTickMark)(object)get_store().add_element_user(MajorTickMarkQName);
				}
				ctTickMark.@set(cttm);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a majorTickMark child and returns it. It does not check for an existing
		// one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickMark addNewMajorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().add_element_user(MajorTickMarkQName);
				return ctTickMark;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first majorTickMark child only.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMajorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MajorTickMarkQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first minorTickMark child, or null. The type matches getMajorTickMark, and
		// only the element name differs.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickMark getMinorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().find_element_user(MinorTickMarkQName, 0);
				return ctTickMark;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds minorTickMark, then applies cttm to it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMinorTickMark(CTTickMark cttm)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().find_element_user(MinorTickMarkQName, 0);
				if (ctTickMark == null)
				{
					ctTickMark = (CTTickMark)(object)get_store().add_element_user(MinorTickMarkQName);
				}
				ctTickMark.@set(cttm);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a new minorTickMark child on every call.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickMark addNewMinorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickMark ctTickMark = (CTTickMark)(object)get_store().add_element_user(MinorTickMarkQName);
				return ctTickMark;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first minorTickMark child and leaves majorTickMark alone.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMinorTickMark()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MinorTickMarkQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first tickLblPos child as a CTTickLblPos, or null when it is absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickLblPos getTickLblPos()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickLblPos ctTickLblPos = (CTTickLblPos)(object)get_store().find_element_user(TickLblPosQName, 0);
				return ctTickLblPos;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds tickLblPos, then applies cttlp. An existing element is updated in place.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setTickLblPos(CTTickLblPos cttlp)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickLblPos ctTickLblPos = (CTTickLblPos)(object)get_store().find_element_user(TickLblPosQName, 0);
				if (ctTickLblPos == null)
				{
					ctTickLblPos = (CTTickLblPos)(object)get_store().add_element_user(TickLblPosQName);
				}
				ctTickLblPos.@set(cttlp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a tickLblPos child. Duplicates stay hidden behind the first one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTTickLblPos addNewTickLblPos()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTTickLblPos ctTickLblPos = (CTTickLblPos)(object)get_store().add_element_user(TickLblPosQName);
				return ctTickLblPos;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first tickLblPos child at index 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetTickLblPos()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(TickLblPosQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// spPr and txPr are typed with classes from the drawingml main namespace, but their QNames
		// use the chart namespace set in the static constructor. The lookup here is by that
		// chart-namespace name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties getSpPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)(object)get_store().find_element_user(SpPrQName, 0);
				return ctShapeProperties;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds spPr, then applies ctsp to it. The full type name is needed because the
		// shape properties class lives outside this namespace.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setSpPr(global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctsp)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)(object)get_store().find_element_user(SpPrQName, 0);
				if (ctShapeProperties == null)
				{
					ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)(object)get_store().add_element_user(SpPrQName);
				}
				ctShapeProperties.@set(ctsp);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends an spPr child and returns it for the caller to fill in.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties addNewSpPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctShapeProperties = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)(object)get_store().add_element_user(SpPrQName);
				return ctShapeProperties;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first spPr child. Like the other removals, it fails in the store when no
		// child exists.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetSpPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(SpPrQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first txPr child as a CTTextBody from the drawingml main namespace, or null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody getTxPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody ctTextBody = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody)(object)get_store().find_element_user(TxPrQName, 0);
				return ctTextBody;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds txPr, then applies cttb. A present element is reused rather than replaced.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setTxPr(global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody cttb)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody ctTextBody = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody)(object)get_store().find_element_user(TxPrQName, 0);
				if (ctTextBody == null)
				{
					ctTextBody = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody)(object)get_store().add_element_user(TxPrQName);
				}
				ctTextBody.@set(cttb);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a txPr child on every call and returns the new element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody addNewTxPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody ctTextBody = (global::org.openxmlformats.schemas.drawingml.x2006.main.CTTextBody)(object)get_store().add_element_user(TxPrQName);
				return ctTextBody;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first txPr child only.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetTxPr()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(TxPrQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// crossAx holds a CTUnsignedInt, like axId. This class does not compare it against any
		// other axis id, and it returns the first crossAx child or null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTUnsignedInt getCrossAx()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().find_element_user(CrossAxQName, 0);
				return ctUnsignedInt;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds crossAx, then applies ctui. There is no unsetCrossAx in this class, so
		// once the element has been added it can be overwritten but not removed here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCrossAx(CTUnsignedInt ctui)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().find_element_user(CrossAxQName, 0);
				if (ctUnsignedInt == null)
				{
					ctUnsignedInt = (CTUnsignedInt)(object)get_store().add_element_user(CrossAxQName);
				}
				ctUnsignedInt.@set(ctui);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a crossAx child without checking for one and returns it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTUnsignedInt addNewCrossAx()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTUnsignedInt ctUnsignedInt = (CTUnsignedInt)(object)get_store().add_element_user(CrossAxQName);
				return ctUnsignedInt;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first crosses child as a CTCrosses, or null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCrosses getCrosses()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrosses ctCrosses = (CTCrosses)(object)get_store().find_element_user(CrossesQName, 0);
				return ctCrosses;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds crosses, then applies ctc. This does not touch crossesAt, so both elements
		// can exist at the same time.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCrosses(CTCrosses ctc)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrosses ctCrosses = (CTCrosses)(object)get_store().find_element_user(CrossesQName, 0);
				if (ctCrosses == null)
				{
					ctCrosses = (CTCrosses)(object)get_store().add_element_user(CrossesQName);
				}
				ctCrosses.@set(ctc);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a crosses child and returns it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCrosses addNewCrosses()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrosses ctCrosses = (CTCrosses)(object)get_store().add_element_user(CrossesQName);
				return ctCrosses;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first crosses child. It leaves crossesAt unchanged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetCrosses()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(CrossesQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first crossesAt child as a CTDouble, or null. It is independent of
		// getCrosses, so each can be present or absent on its own.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTDouble getCrossesAt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTDouble ctDouble = (CTDouble)(object)get_store().find_element_user(CrossesAtQName, 0);
				return ctDouble;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds crossesAt, then applies ctd. Nothing here removes crosses when crossesAt
		// is set.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCrossesAt(CTDouble ctd)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTDouble ctDouble = (CTDouble)(object)get_store().find_element_user(CrossesAtQName, 0);
				if (ctDouble == null)
				{
					ctDouble = (CTDouble)(object)get_store().add_element_user(CrossesAtQName);
				}
				ctDouble.@set(ctd);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a crossesAt child on every call.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTDouble addNewCrossesAt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTDouble ctDouble = (CTDouble)(object)get_store().add_element_user(CrossesAtQName);
				return ctDouble;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first crossesAt child at index 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetCrossesAt()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(CrossesAtQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns the first crossBetween child as a CTCrossBetween, or null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCrossBetween getCrossBetween()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrossBetween ctCrossBetween = (CTCrossBetween)(object)get_store().find_element_user(CrossBetweenQName, 0);
				return ctCrossBetween;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Finds or adds crossBetween, then applies ctcb. Repeated calls keep one element.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCrossBetween(CTCrossBetween ctcb)
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrossBetween ctCrossBetween = (CTCrossBetween)(object)get_store().find_element_user(CrossBetweenQName, 0);
				if (ctCrossBetween == null)
				{
					ctCrossBetween = (CTCrossBetween)(object)get_store().add_element_user(CrossBetweenQName);
				}
				ctCrossBetween.@set(ctcb);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends a crossBetween child and returns it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual CTCrossBetween addNewCrossBetween()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				CTCrossBetween ctCrossBetween = (CTCrossBetween)(object)get_store().add_element_user(CrossBetweenQName);
				return ctCrossBetween;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first crossBetween child.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetCrossBetween()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(CrossBetweenQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns majorUnit typed as object, after checking it against CTAxisUnit from
		// GetAxisUnitClass. An absent element comes back as null without any check.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getMajorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit = get_store().find_element_user(MajorUnitQName, 0);
				if (ctAxisUnit != null)
				{
					ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
				}
				return ctAxisUnit;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Checks ctau against CTAxisUnit before locking, finds or adds majorUnit, and then passes
		// the stored element and ctau to clcp. A null ctau skips both type checks.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMajorUnit(object ctau)
		{
			object ctAxisUnit = ctau;
			// This check runs outside the lock, so a wrongly typed ctau throws before
			// check_orphaned or any store access.
			if (ctau != null)
			{
				ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit2 = get_store().find_element_user(MajorUnitQName, 0);
				if (ctAxisUnit2 != null)
				{
					ctAxisUnit2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit2, GetAxisUnitClass());
				}
				// A majorUnit element is created only when the lookup found none, and the new
				// element goes through the same run-time check.
				if (ctAxisUnit2 == null)
				{
					ctAxisUnit2 = get_store().add_element_user(MajorUnitQName);
					if (ctAxisUnit2 != null)
					{
						ctAxisUnit2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit2, GetAxisUnitClass());
					}
				}
				object ctAxisUnit3 = ctAxisUnit2;
				object o = ctau;
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// A non-null ctau that is not an XmlObject ends in IncompatibleClassChangeError.
				// The finally block still releases the lock.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// Passes the store's majorUnit element first and the caller's value second to
				// clcp. The minorUnit setter uses the same call.
				clcp(ctAxisUnit3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a majorUnit child and returns it as object after the CTAxisUnit check.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewMajorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit = get_store().add_element_user(MajorUnitQName);
				if (ctAxisUnit != null)
				{
					ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
				}
				return ctAxisUnit;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first majorUnit child. minorUnit is unaffected.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMajorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MajorUnitQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns minorUnit as object, after the same CTAxisUnit check that getMajorUnit applies,
		// or null when it is absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getMinorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit = get_store().find_element_user(MinorUnitQName, 0);
				if (ctAxisUnit != null)
				{
					ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
				}
				return ctAxisUnit;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Follows the same flow as setMajorUnit, with MinorUnitQName, and also ends in clcp.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setMinorUnit(object ctau)
		{
			object ctAxisUnit = ctau;
			if (ctau != null)
			{
				// The type of ctau is checked before the lock is taken, so a bad value never
				// reaches the store.
				ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit2 = get_store().find_element_user(MinorUnitQName, 0);
				if (ctAxisUnit2 != null)
				{
					ctAxisUnit2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit2, GetAxisUnitClass());
				}
				if (ctAxisUnit2 == null)
				{
					ctAxisUnit2 = get_store().add_element_user(MinorUnitQName);
					if (ctAxisUnit2 != null)
					{
						ctAxisUnit2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit2, GetAxisUnitClass());
					}
				}
				object ctAxisUnit3 = ctAxisUnit2;
				object o = ctau;
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// Raises IncompatibleClassChangeError for a non-null ctau that is not an
				// XmlObject. A null ctau continues to clcp as null.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// clcp receives the stored minorUnit element and the caller's value, in that
				// order.
				clcp(ctAxisUnit3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a minorUnit child on every call and returns it after the run-time check.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewMinorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctAxisUnit = get_store().add_element_user(MinorUnitQName);
				if (ctAxisUnit != null)
				{
					ctAxisUnit = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctAxisUnit, GetAxisUnitClass());
				}
				return ctAxisUnit;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first minorUnit child only.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetMinorUnit()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(MinorUnitQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns dispUnits as object, checked against the class from GetDispUnitsClass, or null
		// when it is absent.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDispUnits()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctDispUnits = get_store().find_element_user(DispUnitsQName, 0);
				if (ctDispUnits != null)
				{
					ctDispUnits = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctDispUnits, GetDispUnitsClass());
				}
				return ctDispUnits;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Checks ctdu against CTDispUnits before locking, finds or adds dispUnits, and then passes
		// both to clcq. Of the object-typed setters here, it is the only one that uses clcq.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setDispUnits(object ctdu)
		{
			object ctDispUnits = ctdu;
			if (ctdu != null)
			{
				// This early check means a wrongly typed ctdu fails before the lock is taken or
				// the store is touched.
				ctDispUnits = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctDispUnits, GetDispUnitsClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctDispUnits2 = get_store().find_element_user(DispUnitsQName, 0);
				if (ctDispUnits2 != null)
				{
					ctDispUnits2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctDispUnits2, GetDispUnitsClass());
				}
				// dispUnits is created only when none exists, and the new element passes the same
				// CTDispUnits check.
				if (ctDispUnits2 == null)
				{
					ctDispUnits2 = get_store().add_element_user(DispUnitsQName);
					if (ctDispUnits2 != null)
					{
						ctDispUnits2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctDispUnits2, GetDispUnitsClass());
					}
				}
				object ctDispUnits3 = ctDispUnits2;
				object o = ctdu;
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// A non-null ctdu that is not an XmlObject ends in IncompatibleClassChangeError,
				// and the lock is still released by finally.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// Passes the stored dispUnits element and ctdu, in that order, to clcq.
				clcq(ctDispUnits3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Appends a dispUnits child and returns it after the CTDispUnits check. It does not look
		// for an existing one.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewDispUnits()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctDispUnits = get_store().add_element_user(DispUnitsQName);
				if (ctDispUnits != null)
				{
					ctDispUnits = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctDispUnits, GetDispUnitsClass());
				}
				return ctDispUnits;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first dispUnits child at index 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetDispUnits()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(DispUnitsQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Returns extLst as object, checked against the class from GetExtensionListClass, or null
		// when there is none.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getExtLst()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctExtensionList = get_store().find_element_user(ExtLstQName, 0);
				if (ctExtensionList != null)
				{
					ctExtensionList = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctExtensionList, GetExtensionListClass());
				}
				return ctExtensionList;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Checks ctel against CTExtensionList before locking, finds or adds extLst, and then
		// passes both to clcr. A null ctel skips both checks.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setExtLst(object ctel)
		{
			object ctExtensionList = ctel;
			if (ctel != null)
			{
				// The type check runs outside the lock, so a bad ctel fails without any store
				// access.
				ctExtensionList = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctExtensionList, GetExtensionListClass());
			}
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctExtensionList2 = get_store().find_element_user(ExtLstQName, 0);
				if (ctExtensionList2 != null)
				{
					ctExtensionList2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctExtensionList2, GetExtensionListClass());
				}
				// A new extLst element is added only when the lookup found none.
				if (ctExtensionList2 == null)
				{
					ctExtensionList2 = get_store().add_element_user(ExtLstQName);
					if (ctExtensionList2 != null)
					{
						ctExtensionList2 = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctExtensionList2, GetExtensionListClass());
					}
				}
				object ctExtensionList3 = ctExtensionList2;
				object o = ctel;
				org.apache.xmlbeans.XmlObject xmlObject = ((o != null) ? (o as org.apache.xmlbeans.XmlObject) : null);
				// A non-null ctel that is not an XmlObject ends in IncompatibleClassChangeError
				// before clcr is reached.
				if ((o != null) && (xmlObject == null))
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
				org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
				// clcr receives the stored extLst element first and ctel second.
				clcr(ctExtensionList3, (org.apache.xmlbeans.XmlObject)xmlObject2);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Always appends an extLst child and returns it after the CTExtensionList check.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object addNewExtLst()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				object ctExtensionList = get_store().add_element_user(ExtLstQName);
				if (ctExtensionList != null)
				{
					ctExtensionList = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ctExtensionList, GetExtensionListClass());
				}
				return ctExtensionList;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Removes the first extLst child. With none present, the store throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetExtLst()
		{
			object __monitor;
			global::System.Threading.Monitor.Enter(__monitor = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(ExtLstQName, 0);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(__monitor);
			}
		}
		
		// Runs once, before the first use of the class. It calls bacy() on the base class and then
		// builds every QName. All accessors depend on these fields being set, so a new child
		// element needs both a field above and an assignment here.
		static CTValAxImpl()
		{
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			// All twenty-one names share the chart namespace URI and differ only in their local
			// names. A typo in a local name makes find_element_user miss the element and return
			// null rather than throw.
			AxIdQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "axId");
			ScalingQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "scaling");
			DeleteQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "delete");
			AxPosQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "axPos");
			MajorGridlinesQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "majorGridlines");
			MinorGridlinesQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "minorGridlines");
			TitleQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "title");
			NumFmtQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "numFmt");
			MajorTickMarkQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "majorTickMark");
			MinorTickMarkQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "minorTickMark");
			TickLblPosQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "tickLblPos");
			SpPrQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
			TxPrQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "txPr");
			CrossAxQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "crossAx");
			CrossesQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "crosses");
			CrossesAtQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "crossesAt");
			CrossBetweenQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "crossBetween");
			MajorUnitQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "majorUnit");
			MinorUnitQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "minorUnit");
			DispUnitsQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dispUnits");
			ExtLstQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
		}
		
		// Resolves CTChartLines by its fully qualified name with DynamicClassLiteral, passing
		// akhi(), and caches the result in chartLinesClass. After the first call, every gridline
		// accessor gets the cached Class without another lookup.
		internal static global::java.lang.Class GetChartLinesClass()
		{
			// The (object) cast makes this a plain reference test against null, so it only checks
			// whether the cache has been filled.
			if ((object)chartLinesClass == null)
			{
				chartLinesClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTChartLines", akhi());
			}
			return chartLinesClass;
		}
		
		// Resolves CTAxisUnit by name on first use and caches it in axisUnitClass for the
		// majorUnit and minorUnit accessors.
		internal static global::java.lang.Class GetAxisUnitClass()
		{
			if ((object)axisUnitClass == null)
			{
				axisUnitClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTAxisUnit", akhi());
			}
			return axisUnitClass;
		}
		
		// Resolves CTDispUnits by name on first use and caches it in dispUnitsClass. Only the
		// dispUnits accessors call this.
		internal static global::java.lang.Class GetDispUnitsClass()
		{
			if ((object)dispUnitsClass == null)
			{
				dispUnitsClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDispUnits", akhi());
			}
			return dispUnitsClass;
		}
		
		// Resolves CTExtensionList by name on first use and caches it in extensionListClass for
		// the four extLst accessors.
		internal static global::java.lang.Class GetExtensionListClass()
		{
			if ((object)extensionListClass == null)
			{
				extensionListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", akhi());
			}
			return extensionListClass;
		}
	}
}
