/*
 * Exposes one XML complex type through XmlBeans-style accessors. It covers 28 repeatable child
 * elements (tint, shade, comp, inv, gray, alpha, hue, sat and lum with their Off and Mod forms,
 * the red, green and blue families, gamma and invGamma) plus one unqualified enumerated attribute
 * named val. Each instance accessor takes this node's monitor and calls check_orphaned. It then
 * reads or edits the shared store from get_store(), keyed by the static QName for that element.
 * Twenty-one groups are typed directly against percentage classes. Seven (comp, inv, gray, hue,
 * hueOff, gamma, invGamma) reach their element and array classes through Class objects resolved by
 * name and cached in static fields. The static constructor must assign every QName before any
 * accessor runs.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System;
using System.Runtime.CompilerServices;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
namespace org.openxmlformats.schemas.drawingml.x2006.main.impl
{
	// The Implements entry ties this class to the CTSchemeColor interface. The 28
	// NonNestedInnerClass entries name the per-element list classes; the XListClass helpers at the
	// end of the class resolve those classes by exactly these strings, so a name changed in one
	// place must change in the other.
	[Serializable]
	[Implements(new string[] {"org.openxmlformats.schemas.drawingml.x2006.main.CTSchemeColor"})]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1InvGammaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GammaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GrayList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1InvList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1CompList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1ShadeList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1TintList")]
	[SourceFile(null)]
	public partial class CTSchemeColorImpl : XmlComplexContentImpl, CTSchemeColor
	{
		// Qualified name of the tint child element. Like every element QName here, it is static
		// and assigned once in the static constructor. It is the only key the tint accessors pass
		// to the store for lookups, counts, inserts and removals.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName TintQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName ShadeQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName CompQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName InvQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName GrayQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName AlphaQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName AlphaOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName AlphaModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName HueQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName HueOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName HueModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName SatQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName SatOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName SatModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName LumQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName LumOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName LumModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName RedQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName RedOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName RedModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName GreenQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName GreenOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName GreenModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName BlueQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName BlueOffQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName BlueModQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName GammaQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName InvGammaQName;
		// Name of the val attribute. It is built with an empty namespace, so lookups match an
		// unqualified attribute, unlike the 28 element names, which all carry the same non-empty
		// namespace.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static javax.xml.@namespace.QName ValQName;
		
		// Cache for the Class of the tint list type. It stays null until TintListClass() first
		// resolves it by name, and that same Class is returned on every later getTintList call.
		internal static Class tintListClass;
		
		[SpecialName]
		private static ikvm.@internal.CallerID amqr;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amqs;
		
		internal static Class shadeListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amqu;
		
		internal static Class compListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amqw;
		
		// Element class for comp children. It is resolved by name because the comp accessors
		// handle these elements as plain object. It is used both to build the array in
		// getCompArray and to type-check what insert and add return.
		internal static Class complementTransformClass;
		
		// Class of an array of comp elements. setCompArray uses it for one purpose: checking its
		// argument before the monitor is taken.
		internal static Class complementTransformArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amqz;
		
		internal static Class invListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrb;
		
		internal static Class inverseTransformClass;
		
		internal static Class inverseTransformArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amre;
		
		internal static Class grayListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrg;
		
		internal static Class grayscaleTransformClass;
		
		internal static Class grayscaleTransformArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amrj;
		
		internal static Class alphaListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrl;
		
		internal static Class alphaOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrn;
		
		internal static Class alphaModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrp;
		
		internal static Class hueListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrr;
		
		// The hue group is typed through this run-time-resolved class rather than directly. As a
		// result getHueArray, insertNewHue and addNewHue return object, and callers must cast the
		// result to use it as a hue element.
		internal static Class positiveFixedAngleClass;
		
		internal static Class positiveFixedAngleArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amru;
		
		internal static Class hueOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amrw;
		
		// Element class for hueOff children, which differ from hue children. Hue uses the positive
		// fixed-angle class; hueOff uses this angle class, so arrays from the two groups have
		// different element types.
		internal static Class angleClass;
		
		internal static Class angleArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amrz;
		
		internal static Class hueModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsb;
		
		internal static Class satListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsd;
		
		internal static Class satOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsf;
		
		internal static Class satModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsh;
		
		internal static Class lumListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsj;
		
		internal static Class lumOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsl;
		
		internal static Class lumModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsn;
		
		internal static Class redListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsp;
		
		internal static Class redOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsr;
		
		internal static Class redModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amst;
		
		internal static Class greenListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsv;
		
		internal static Class greenOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsx;
		
		internal static Class greenModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amsz;
		
		internal static Class blueListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amtb;
		
		internal static Class blueOffListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amte;
		
		internal static Class blueModListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amtg;
		
		internal static Class gammaListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amti;
		
		// Element class for gamma children. It is resolved lazily like the other transform classes
		// and shared by getGammaArray, insertNewGamma and addNewGamma.
		internal static Class gammaTransformClass;
		
		internal static Class gammaTransformArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amtl;
		
		internal static Class invGammaListClass;
		
		internal static IKVM.Runtime.MH<CTSchemeColorImpl, object> amtn;
		
		internal static Class inverseGammaTransformClass;
		
		internal static Class inverseGammaTransformArrayClass;
		
		internal static IKVM.Runtime.MH<object, XmlObject, XmlObject> amtq;
		
		// Returns a java.util.List for the tint children, obtained by calling amtu with this
		// instance. Only the call to amtu runs under the monitor. The type check on the result
		// happens after the lock is released.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		public virtual List getTintList()
		{
			// monitor() supplies the lock object shared by all instance accessors on this node, so
			// their reads and edits of the store are serialized. Enter sits before the try, so
			// Exit in finally runs only once the lock is really held.
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				// check_orphaned rejects a node that is no longer attached to its store. It runs
				// first, before class resolution or any store access.
				check_orphaned();
				// Resolves the tint list class (cached after the first call) and checks that it
				// can be instantiated. A missing or unusable list class therefore fails here,
				// before amtu is called.
				ByteCodeHelper.DynamicNewCheckOnly(TintListClass());
				result = amtu(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			// A null result passes through as null. Any other result that is not a java.util.List
			// raises IncompatibleClassChangeError rather than an InvalidCastException.
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Copies the tint children into a new typed array sized to the count at the time of the
		// call. Later edits to the store do not change the length of an array already returned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getTintArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				// find_all_element_users appends every tint child to this scratch list, in the
				// order the store reports them.
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(TintQName, arrayList);
				// The array is allocated at exactly the found count, so toArray fills it in place
				// and returns that same array. With three tint children the result has indexes 0
				// to 2. With none it is an empty array, not null.
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[arrayList.size()];
				return (CTPositiveFixedPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Counts tint children directly in the store without building a list. Existing tint
		// children occupy indexes 0 through this count minus 1, which is the range removeTint
		// works over.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfTintArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(TintQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the tint children with the contents of the given array through
		// arraySetterHelper. The call is keyed by TintQName, so only elements of that name are
		// targeted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTintArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpfparr, TintQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Creates a tint element at position i among the existing tint children and returns it.
		// Example: with tints [a, b], insertNewTint(1) leaves [a, new, b] and returns the middle
		// one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewTint(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				// The store hands back the new element untyped. The direct C# cast throws
				// InvalidCastException if it is not a CTPositiveFixedPercentage.
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().insert_element_user(TintQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a tint element after the existing tint children, so with two tints the new one
		// sits at index 2. Unlike insertNewTint, it needs no index.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewTint()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().add_element_user(TintQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th tint child, counting tint elements only. Later tint children shift down
		// by one, so calling removeTint(0) twice deletes the first two.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeTint(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(TintQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Same flow as getTintList, but for shade children, with the list obtained from clvu. Each
		// getter resolves its own list class, so the tint and shade caches fill independently.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		public virtual List getShadeList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(ShadeListClass());
				// clvu is called under the monitor after the shade list class has been checked.
				// The null and List checks on its result come after Exit.
				result = clvu(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Shade children share the CTPositiveFixedPercentage type with tint and alpha, but each
		// group has its own QName, so the three arrays never mix elements.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getShadeArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(ShadeQName, arrayList);
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[arrayList.size()];
				return (CTPositiveFixedPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// The count comes from ShadeQName alone. Shade children other accessors add or remove
		// between two calls change it, so it is only exact while no other thread edits the node.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfShadeArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(ShadeQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the shade children through arraySetterHelper while holding the monitor. Any
		// other accessor on this node blocks on the same lock until the replacement has finished.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShadeArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpfparr, ShadeQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// insertNewShade and addNewShade differ only in placement. Both hold the monitor across
		// creation and the cast, so the returned element is already in the store when another
		// accessor on this node runs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewShade(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().insert_element_user(ShadeQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a shade element. The cast to CTPositiveFixedPercentage happens before Exit, so a
		// type mismatch surfaces as an exception with the lock still correctly released by
		// finally.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewShade()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().add_element_user(ShadeQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Index i counts shade children only. Tint or other children that sit among them in the
		// document do not change which element is removed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShade(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(ShadeQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the comp children as a java.util.List obtained from clvv. The element type of
		// this group is known only at run time, but the list result is checked the same way as in
		// the percentage groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTComplementTransform;>;")]
		public virtual List getCompList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(CompListClass());
				result = clvv(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Returns object rather than a typed array, because CTComplementTransform is reached only
		// through the Class that ComplementTransformClass() resolves.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getCompArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(CompQName, arrayList);
				// DynamicNewarray builds an array whose run-time element type is the comp class,
				// sized to the found count. toArray's return value is ignored: with the exact
				// size, the list is copied into this same array.
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), ComplementTransformClass());
				// The array is viewed as object[] for the copy. If it were not an object array,
				// IncompatibleClassChangeError would be thrown before anything is copied.
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfCompArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(CompQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Checks the incoming array before taking the monitor. A non-null argument that is not an
		// array of the comp class throws from DynamicCast, and the store is left unchanged.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCompArray(object ctctarr)
		{
			if (ctctarr != null)
			{
				// The DynamicCast result is discarded; the call is there only for its type check.
				ByteCodeHelper.DynamicCast(ctctarr, ComplementTransformArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				// After the check, the argument is treated as XmlObject[] for arraySetterHelper. A
				// null argument stays null and is handed on unchanged.
				XmlObject[] array = (ctctarr == null) ? null : (ctctarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, CompQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a comp child at position i among the comp children and returns it as object.
		// Before returning, the element is checked against the run-time comp class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewComp(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(CompQName, i);
				// The null test skips the type check when the store returns nothing. A null from
				// insert_element_user is therefore returned as null rather than raising an
				// exception.
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, ComplementTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a comp child and returns it as object, after the same run-time type check that
		// insertNewComp applies.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewComp()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(CompQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, ComplementTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removal needs no element class, so unlike the other comp accessors this method never
		// resolves ComplementTransformClass.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeComp(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(CompQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the inv children as a List obtained from clvw. The InvListClass check runs under
		// the monitor, so the first resolution of that class happens while this node is locked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseTransform;>;")]
		public virtual List getInvList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(InvListClass());
				result = clvw(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Works like getCompArray, with CTInverseTransform as the run-time element class. With no
		// inv children it returns a zero-length array of that class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(InvQName, arrayList);
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), InverseTransformClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(InvQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// The argument is checked against InverseTransformArrayClass. An array of a different
		// element class is rejected before locking, even an XmlObject[] whose members are all inv
		// elements, because the array's own type must match.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvArray(object ctitarr)
		{
			if (ctitarr != null)
			{
				ByteCodeHelper.DynamicCast(ctitarr, InverseTransformArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctitarr == null) ? null : (ctitarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, InvQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Example: with inv children [x, y], insertNewInv(0) leaves [new, x, y] and returns the
		// new element after the run-time type check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInv(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(InvQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, InverseTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends an inv child. The returned object has already passed DynamicCast against
		// CTInverseTransform, or is null if the store returned null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInv()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(InvQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, InverseTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th inv child by InvQName. Comp, gray and the other transform children are
		// counted separately and are not affected.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInv(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(InvQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the gray children as a List obtained from clvx, resolving GrayListClass on first
		// use and reusing the cached Class afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGrayscaleTransform;>;")]
		public virtual List getGrayList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GrayListClass());
				result = clvx(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Builds a CTGrayscaleTransform array by run-time class. Because the declared return type
		// is object, a caller must cast it to an array type before indexing it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGrayArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(GrayQName, arrayList);
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), GrayscaleTransformClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Depends only on GrayQName, so unlike getGrayArray it never triggers class resolution. It
		// works even before any gray class has been resolved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGrayArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(GrayQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Type check first, lock second. A wrong argument throws without ever waiting on this
		// node's monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGrayArray(object ctgtarr)
		{
			if (ctgtarr != null)
			{
				ByteCodeHelper.DynamicCast(ctgtarr, GrayscaleTransformArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctgtarr == null) ? null : (ctgtarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, GrayQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a gray child at index i among gray children. The result is checked against
		// GrayscaleTransformClass only when it is non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGray(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(GrayQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, GrayscaleTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a gray child. Each call adds one more, so two calls on a node with no gray
		// children leave sizeOfGrayArray at 2.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(GrayQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, GrayscaleTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Removes one gray child by its index among gray children; the remaining gray children
		// close the gap.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGray(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(GrayQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the alpha children as a List obtained from clvy, after AlphaListClass has been
		// resolved and checked under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		public virtual List getAlphaList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaListClass());
				result = clvy(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Alpha uses the same CTPositiveFixedPercentage element type and typed-array steps as tint
		// and shade, with AlphaQName as the store key.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getAlphaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(AlphaQName, arrayList);
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[arrayList.size()];
				return (CTPositiveFixedPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(AlphaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the alpha children through arraySetterHelper. The parameter is typed, so the
		// compiler rejects an array of another element type and no run-time check is needed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpfparr, AlphaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts an alpha child at index i. With three alpha children, i = 3 places it after the
		// last, matching what addNewAlpha would do.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewAlpha(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().insert_element_user(AlphaQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewAlpha()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositiveFixedPercentage target = (CTPositiveFixedPercentage)get_store().add_element_user(AlphaQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th alpha child under the monitor. alphaOff and alphaMod children use other
		// QNames and are never removed by this call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlpha(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(AlphaQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the alphaOff children as a List obtained from clvz. The list class is checked
		// the same way as in the other groups, but its element type is the plain fixed-percentage
		// class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTFixedPercentage;>;")]
		public virtual List getAlphaOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaOffListClass());
				result = clvz(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// alphaOff is the only group typed as CTFixedPercentage. Its array and setter use that
		// type instead of the positive-percentage variants used by alpha and alphaMod.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage[] getAlphaOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(AlphaOffQName, arrayList);
				CTFixedPercentage[] array = new CTFixedPercentage[arrayList.size()];
				return (CTFixedPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(AlphaOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the alphaOff children. The typed CTFixedPercentage[] parameter is passed
		// straight to arraySetterHelper without a separate check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaOffArray(CTFixedPercentage[] ctfparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctfparr, AlphaOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts an alphaOff child at index i and casts it directly to CTFixedPercentage. A
		// different type from the store would throw InvalidCastException inside the try, and the
		// finally block still releases the lock.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage insertNewAlphaOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTFixedPercentage target = (CTFixedPercentage)get_store().insert_element_user(AlphaOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage addNewAlphaOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTFixedPercentage target = (CTFixedPercentage)get_store().add_element_user(AlphaOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th alphaOff child, counting alphaOff elements only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(AlphaOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the alphaMod children as a List obtained from clwa, after AlphaModListClass has
		// been checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		public virtual List getAlphaModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaModListClass());
				result = clwa(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// alphaMod and hueMod are the two groups typed as CTPositivePercentage, so their arrays
		// hold the same element type but are keyed by different QNames.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getAlphaModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(AlphaModQName, arrayList);
				CTPositivePercentage[] array = new CTPositivePercentage[arrayList.size()];
				return (CTPositivePercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(AlphaModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaModArray(CTPositivePercentage[] ctpparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpparr, AlphaModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts an alphaMod child at index i among alphaMod children and returns it cast to
		// CTPositivePercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewAlphaMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositivePercentage target = (CTPositivePercentage)get_store().insert_element_user(AlphaModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewAlphaMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositivePercentage target = (CTPositivePercentage)get_store().add_element_user(AlphaModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th alphaMod child. After removal, sizeOfAlphaModArray is one less than
		// before.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(AlphaModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the hue children as a List obtained from clwb. Although the element type is
		// resolved at run time, the list class check is the same as in the percentage groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedAngle;>;")]
		public virtual List getHueList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueListClass());
				result = clwb(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Returns an array whose run-time element type is CTPositiveFixedAngle, typed as object
		// here. Callers must cast it to the array type before indexing.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(HueQName, arrayList);
				// Both class lookups go through cached fields, so after the first getHueArray call
				// only the store scan and the copy remain per call.
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), PositiveFixedAngleClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(HueQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// The argument must be an array of CTPositiveFixedAngle. An array of CTAngle, the type
		// used by hueOff, fails this check even though both are angle element types.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueArray(object ctpfaarr)
		{
			if (ctpfaarr != null)
			{
				ByteCodeHelper.DynamicCast(ctpfaarr, PositiveFixedAngleArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctpfaarr == null) ? null : (ctpfaarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, HueQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a hue child at index i. A non-null result is checked against
		// PositiveFixedAngleClass before it leaves the method.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHue(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(HueQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, PositiveFixedAngleClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a hue child and returns it as object. The run-time check uses the same cached
		// Class that getHueArray uses.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHue()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(HueQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, PositiveFixedAngleClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Removes the i-th hue child by HueQName; neither the run-time element class nor its array
		// class is resolved.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHue(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(HueQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the hueOff children as a List obtained from clwc, resolving HueOffListClass on
		// first use.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTAngle;>;")]
		public virtual List getHueOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueOffListClass());
				result = clwc(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Builds an array whose run-time element type is CTAngle, sized to the number of hueOff
		// children; zero children yield a zero-length CTAngle array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(HueOffQName, arrayList);
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), AngleClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(HueOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Rejects any non-null argument that is not a CTAngle array before locking. Only after
		// that check does the node's monitor get taken for arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueOffArray(object ctaarr)
		{
			if (ctaarr != null)
			{
				ByteCodeHelper.DynamicCast(ctaarr, AngleArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctaarr == null) ? null : (ctaarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, HueOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a hueOff child at index i. Example: with hueOff children [p], insertNewHueOff(1)
		// leaves [p, new].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHueOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(HueOffQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, AngleClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHueOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(HueOffQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, AngleClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th hueOff child. Hue and hueMod children are counted under their own
		// QNames and stay in place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(HueOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the hueMod children as a List obtained from clwd. The element type is
		// CTPositivePercentage, as for alphaMod.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		public virtual List getHueModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueModListClass());
				result = clwd(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed hueMod array, built and filled by the same steps as getAlphaModArray but keyed by
		// HueModQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getHueModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(HueModQName, arrayList);
				CTPositivePercentage[] array = new CTPositivePercentage[arrayList.size()];
				return (CTPositivePercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(HueModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueModArray(CTPositivePercentage[] ctpparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctpparr, HueModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a hueMod child at index i and returns it directly typed, with no run-time class
		// resolution, unlike the hue and hueOff groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewHueMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositivePercentage target = (CTPositivePercentage)get_store().insert_element_user(HueModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewHueMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPositivePercentage target = (CTPositivePercentage)get_store().add_element_user(HueModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(HueModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the sat children as a List obtained from clwe. sat is the first of fifteen
		// groups, from sat through blueMod, that all use CTPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getSatList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatListClass());
				result = clwe(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed CTPercentage array of sat children. Its length equals sizeOfSatArray at the time
		// of the call, provided no other thread edits the node in between.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(SatQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Counts sat children. The count covers only elements named by SatQName; satOff and satMod
		// are separate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(SatQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, SatQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a sat child at index i and casts it directly to CTPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSat(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(SatQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSat()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(SatQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th sat child. Existing sat children at indexes above i move down one
		// place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSat(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(SatQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the satOff children as a List obtained from clwf, after SatOffListClass has been
		// checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getSatOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatOffListClass());
				result = clwf(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(SatOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(SatOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the satOff children through arraySetterHelper, keyed by SatOffQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatOffArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, SatOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(SatOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(SatOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th satOff child under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(SatOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the satMod children as a List obtained from clwg.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getSatModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatModListClass());
				result = clwg(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(SatModQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(SatModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the satMod children. Sat and satOff share the CTPercentage type, but passing
		// their arrays here writes satMod elements, since the QName alone chooses the target.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatModArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, SatModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(SatModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a satMod child after the existing ones and returns it as CTPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(SatModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(SatModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the lum children as a List obtained from clwh, after LumListClass has been
		// resolved and checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getLumList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumListClass());
				result = clwh(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed CTPercentage array of lum children, allocated at the found count so toArray fills
		// and returns that same array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(LumQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(LumQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, LumQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a lum child at index i. With lum children [a, b, c], insertNewLum(2) leaves [a,
		// b, new, c].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLum(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(LumQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLum()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(LumQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th lum child, counting lum elements only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLum(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(LumQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the lumOff children as a List obtained from clwi.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getLumOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumOffListClass());
				result = clwi(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(LumOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(LumOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the lumOff children through arraySetterHelper while holding the node's monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumOffArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, LumOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(LumOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(LumOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Removes the i-th lumOff child. Removing index 0 from [a, b] leaves [b], now at index 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(LumOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the lumMod children as a List obtained from clwj.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getLumModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumModListClass());
				result = clwj(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(LumModQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(LumModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the lumMod children, keyed by LumModQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumModArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, LumModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(LumModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(LumModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th lumMod child under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(LumModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the red children as a List obtained from clwk. The red, green and blue families
		// each repeat this pattern with their own QName and list class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getRedList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedListClass());
				result = clwk(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed CTPercentage array of red children. An empty store gives a zero-length array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(RedQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(RedQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, RedQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a red child at index i among red children and returns it cast to CTPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRed(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(RedQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRed()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(RedQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Removes the i-th red child. redOff and redMod children are untouched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRed(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(RedQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the redOff children as a List obtained from clwl.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getRedOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedOffListClass());
				result = clwl(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(RedOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(RedOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedOffArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, RedOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a redOff child at index i and returns it directly typed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(RedOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(RedOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th redOff child by RedOffQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(RedOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the redMod children as a List obtained from clwm.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getRedModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedModListClass());
				result = clwm(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(RedModQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(RedModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the redMod children through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedModArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, RedModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(RedModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(RedModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th redMod child, counting redMod elements only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(RedModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the green children as a List obtained from clwn, after GreenListClass has been
		// checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getGreenList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenListClass());
				result = clwn(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed array of green children, taken under the monitor so its contents match a single
		// moment of the store for this node.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(GreenQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(GreenQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, GreenQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreen(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(GreenQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a green child and returns it as CTPercentage. Each call adds exactly one, so
		// sizeOfGreenArray rises by one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreen()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(GreenQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreen(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(GreenQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the greenOff children as a List obtained from clwo.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getGreenOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenOffListClass());
				result = clwo(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(GreenOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(GreenOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the greenOff children through arraySetterHelper, keyed by GreenOffQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenOffArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, GreenOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(GreenOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(GreenOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th greenOff child under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(GreenOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Returns the greenMod children as a List obtained from clwp.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getGreenModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenModListClass());
				result = clwp(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(GreenModQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(GreenModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenModArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, GreenModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a greenMod child at index i among greenMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(GreenModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(GreenModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th greenMod child; later greenMod children shift down by one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(GreenModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the blue children as a List obtained from clwq.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getBlueList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueListClass());
				result = clwq(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Typed CTPercentage array of blue children, in the order the store reports them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(BlueQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(BlueQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, BlueQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlue(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(BlueQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a blue child after the existing blue children and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlue()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(BlueQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlue(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(BlueQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the blueOff children as a List obtained from clwr.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getBlueOffList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueOffListClass());
				result = clwr(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(BlueOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueOffArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(BlueOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the blueOff children through arraySetterHelper under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueOffArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, BlueOffQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(BlueOffQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueOff()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(BlueOffQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th blueOff child by BlueOffQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueOff(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(BlueOffQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the blueMod children as a List obtained from clws, the last of the fifteen
		// CTPercentage groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual List getBlueModList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueModListClass());
				result = clws(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(BlueModQName, arrayList);
				CTPercentage[] array = new CTPercentage[arrayList.size()];
				return (CTPercentage[])arrayList.toArray(array);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueModArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(BlueModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Replaces the blueMod children, keyed by BlueModQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueModArray(CTPercentage[] ctparr)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				arraySetterHelper(ctparr, BlueModQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().insert_element_user(BlueModQName, i);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueMod()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				CTPercentage target = (CTPercentage)get_store().add_element_user(BlueModQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th blueMod child, counting blueMod elements only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueMod(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(BlueModQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the gamma children as a List obtained from clwt, after GammaListClass has been
		// resolved and checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGammaTransform;>;")]
		public virtual List getGammaList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GammaListClass());
				result = clwt(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Returns an array whose run-time element type is CTGammaTransform, typed as object,
		// following the same build-and-fill steps as the other run-time-typed groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGammaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(GammaQName, arrayList);
				// The array length is the found count, so a node without gamma children yields a
				// zero-length array of the gamma class rather than null.
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), GammaTransformClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGammaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(GammaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Checks the argument against GammaTransformArrayClass before locking. An invGamma array
		// fails here, because its element class differs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGammaArray(object ctgtarr)
		{
			if (ctgtarr != null)
			{
				ByteCodeHelper.DynamicCast(ctgtarr, GammaTransformArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctgtarr == null) ? null : (ctgtarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, GammaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts a gamma child at index i and checks any non-null result against
		// GammaTransformClass.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGamma(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(GammaQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, GammaTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends a gamma child and returns it as object after the run-time type check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGamma()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(GammaQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, GammaTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th gamma child. invGamma children live under a separate QName and are not
		// counted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGamma(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(GammaQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns the invGamma children as a List obtained from clwu, the last of the 28 list
		// getters.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseGammaTransform;>;")]
		public virtual List getInvGammaList()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			object result;
			try
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(InvGammaListClass());
				result = clwu(this);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
			return (result == null) ? null : (result as List ?? throw new IncompatibleClassChangeError());
		}
		
		// Builds an array whose run-time element type is CTInverseGammaTransform, sized to the
		// number of invGamma children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvGammaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(InvGammaQName, arrayList);
				object array = ByteCodeHelper.DynamicNewarray(arrayList.size(), InverseGammaTransformClass());
				arrayList.toArray((array == null) ? null : (array as object[] ?? throw new IncompatibleClassChangeError()));
				return array;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvGammaArray()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				return get_store().count_elements(InvGammaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Rejects a non-null argument that is not an array of the inverse gamma class, then
		// replaces the invGamma children under the monitor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvGammaArray(object ctigtarr)
		{
			if (ctigtarr != null)
			{
				ByteCodeHelper.DynamicCast(ctigtarr, InverseGammaTransformArrayClass());
			}
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				XmlObject[] array = (ctigtarr == null) ? null : (ctigtarr as XmlObject[] ?? throw new IncompatibleClassChangeError());
				arraySetterHelper(array, InvGammaQName);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Inserts an invGamma child at index i. Example: with [g], insertNewInvGamma(0) leaves
		// [new, g].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInvGamma(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().insert_element_user(InvGammaQName, i);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, InverseGammaTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Appends an invGamma child, returning null unchanged if the store returns null, or else
		// the element after the run-time type check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInvGamma()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				object target = get_store().add_element_user(InvGammaQName);
				if (target != null)
				{
					target = ByteCodeHelper.DynamicCast(target, InverseGammaTransformClass());
				}
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Removes the i-th invGamma child by InvGammaQName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInvGamma(int i)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				get_store().remove_element(InvGammaQName, i);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Reads the val attribute as an enumeration constant. When the attribute is absent,
		// find_attribute_user yields null and so does this getter; no default value is supplied.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STSchemeColorVal.Enum getVal()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)get_store().find_attribute_user(ValQName);
				// getEnumValue returns the general string-enum base type, which is narrowed to
				// STSchemeColorVal.Enum by a direct cast.
				return (simpleValue != null) ? ((STSchemeColorVal.Enum)simpleValue.getEnumValue()) : null;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Returns val as an STSchemeColorVal XML value instead of an enum constant, or null when
		// the attribute is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STSchemeColorVal xgetVal()
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				STSchemeColorVal target = (STSchemeColorVal)get_store().find_attribute_user(ValQName);
				return target;
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Find-or-create: the attribute is added only when it is missing, so repeated calls update
		// one val attribute rather than adding more.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVal(STSchemeColorVal.Enum stscve)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)get_store().find_attribute_user(ValQName);
				// The lookup runs before creation. Without it, every call would ask the store to
				// add another val attribute.
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)get_store().add_attribute_user(ValQName);
				}
				// The enum value is written under the same lock that created the attribute, so no
				// accessor on this node can observe a freshly added val before it has a value.
				simpleValue.setEnumValue(stscve);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}

		// Same find-or-create steps as setVal, but the value is taken from another
		// STSchemeColorVal through set() instead of from an enum constant.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetVal(STSchemeColorVal stscv)
		{
			object monit = this.monitor();
			System.Threading.Monitor.Enter(monit);
			try
			{
				check_orphaned();
				STSchemeColorVal target = (STSchemeColorVal)get_store().find_attribute_user(ValQName);
				if (target == null)
				{
					target = (STSchemeColorVal)get_store().add_attribute_user(ValQName);
				}
				// set() takes the value from the argument into the attribute found or created
				// above; the argument object itself is not inserted into the store.
				target.@set(stscv);
			}
			finally
			{
				System.Threading.Monitor.Exit(monit);
			}
		}
		
		// Runs once before the class is first used. It calls XmlComplexContentImpl.bacy() and then
		// assigns all 29 QNames. Every element name uses the same namespace string, and its local
		// name must match the child element exactly, because each store lookup compares full
		// QNames.
		static CTSchemeColorImpl()
		{
			XmlComplexContentImpl.bacy();
			TintQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "tint");
			ShadeQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "shade");
			CompQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "comp");
			InvQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "inv");
			GrayQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gray");
			AlphaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alpha");
			AlphaOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaOff");
			AlphaModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaMod");
			HueQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hue");
			HueOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueOff");
			HueModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueMod");
			SatQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "sat");
			SatOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satOff");
			SatModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satMod");
			LumQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lum");
			LumOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"lumOff");
			LumModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"lumMod");
			RedQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "red");
			RedOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"redOff");
			RedModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"redMod");
			GreenQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"green");
			GreenOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"greenOff");
			GreenModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"greenMod");
			BlueQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blue");
			BlueOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"blueOff");
			BlueModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"blueMod");
			GammaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gamma");
			InvGammaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main",
				"invGamma");
			// The empty namespace makes val an unqualified attribute. Giving it the element
			// namespace would make getVal and setVal look for a differently named attribute.
			ValQName = new QName("", "val");
		}
		
		// Resolves the tint list class by its binary name on first call, with amtt() as the second
		// argument, and caches it. Later calls return the cached Class without resolving again.
		internal static Class TintListClass()
		{
			if (tintListClass == null)
			{
				// The $1 in the name refers to the list class listed in the NonNestedInnerClass
				// attributes. If the two strings differ, resolution fails at the first getTintList
				// call.
				tintListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1TintList", amtt());
			}
			return tintListClass;
		}
		
		// Resolves and caches the shade list class. The shade group's List getter is the only
		// caller shown.
		internal static Class ShadeListClass()
		{
			if (shadeListClass == null)
			{
				shadeListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1ShadeList", amtt());
			}
			return shadeListClass;
		}
		
		// Resolves and caches the comp list class. getCompList calls it on every invocation, but
		// resolution happens once.
		internal static Class CompListClass()
		{
			if (compListClass == null)
			{
				compListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1CompList", amtt());
			}
			return compListClass;
		}
		
		// Resolves the comp element class used by getCompArray, insertNewComp and addNewComp.
		// Because all three share this cache, whichever runs first triggers resolution.
		internal static Class ComplementTransformClass()
		{
			if (complementTransformClass == null)
			{
				complementTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform", amtt());
			}
			return complementTransformClass;
		}
		
		// Resolves the comp array class. The leading [L and trailing semicolon form the JVM
		// descriptor for an array of that element class, which is how array classes are named for
		// lookup by string.
		internal static Class ComplementTransformArrayClass()
		{
			if (complementTransformArrayClass == null)
			{
				complementTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform;", amtt());
			}
			return complementTransformArrayClass;
		}
		
		// Resolves and caches the inv list class for getInvList.
		internal static Class InvListClass()
		{
			if (invListClass == null)
			{
				invListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1InvList", amtt());
			}
			return invListClass;
		}
		
		// Resolves the inverse transform element class shared by getInvArray, insertNewInv and
		// addNewInv.
		internal static Class InverseTransformClass()
		{
			if (inverseTransformClass == null)
			{
				inverseTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform", amtt());
			}
			return inverseTransformClass;
		}
		
		// Resolves the inverse transform array class, needed only by the argument check in
		// setInvArray.
		internal static Class InverseTransformArrayClass()
		{
			if (inverseTransformArrayClass == null)
			{
				inverseTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform;", amtt());
			}
			return inverseTransformArrayClass;
		}
		
		// Resolves and caches the gray list class for getGrayList.
		internal static Class GrayListClass()
		{
			if (grayListClass == null)
			{
				grayListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GrayList", amtt());
			}
			return grayListClass;
		}
		
		// Resolves the grayscale transform element class used to build gray arrays and to check
		// new gray elements.
		internal static Class GrayscaleTransformClass()
		{
			if (grayscaleTransformClass == null)
			{
				grayscaleTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform", amtt());
			}
			return grayscaleTransformClass;
		}
		
		// Resolves the grayscale transform array class, used only by setGrayArray's argument
		// check.
		internal static Class GrayscaleTransformArrayClass()
		{
			if (grayscaleTransformArrayClass == null)
			{
				grayscaleTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform;", amtt());
			}
			return grayscaleTransformArrayClass;
		}
		
		// Resolves and caches the alpha list class. The alpha element type itself is compiled in,
		// so this is the only class the alpha group resolves.
		internal static Class AlphaListClass()
		{
			if (alphaListClass == null)
			{
				alphaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaList", amtt());
			}
			return alphaListClass;
		}
		
		// Resolves and caches the alphaOff list class for getAlphaOffList.
		internal static Class AlphaOffListClass()
		{
			if (alphaOffListClass == null)
			{
				alphaOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaOffList", amtt());
			}
			return alphaOffListClass;
		}
		
		// Resolves and caches the alphaMod list class for getAlphaModList.
		internal static Class AlphaModListClass()
		{
			if (alphaModListClass == null)
			{
				alphaModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1AlphaModList", amtt());
			}
			return alphaModListClass;
		}
		
		// Resolves and caches the hue list class for getHueList.
		internal static Class HueListClass()
		{
			if (hueListClass == null)
			{
				hueListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueList", amtt());
			}
			return hueListClass;
		}
		
		// Resolves the positive fixed-angle element class that the hue array, insert and add
		// accessors check against.
		internal static Class PositiveFixedAngleClass()
		{
			if (positiveFixedAngleClass == null)
			{
				positiveFixedAngleClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle", amtt());
			}
			return positiveFixedAngleClass;
		}
		
		// Resolves the positive fixed-angle array class, used only in setHueArray before locking.
		internal static Class PositiveFixedAngleArrayClass()
		{
			if (positiveFixedAngleArrayClass == null)
			{
				positiveFixedAngleArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle;", amtt());
			}
			return positiveFixedAngleArrayClass;
		}
		
		// Resolves and caches the hueOff list class for getHueOffList.
		internal static Class HueOffListClass()
		{
			if (hueOffListClass == null)
			{
				hueOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueOffList", amtt());
			}
			return hueOffListClass;
		}
		
		// Resolves the angle element class for the hueOff group; hue uses a different class.
		internal static Class AngleClass()
		{
			if (angleClass == null)
			{
				angleClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTAngle", amtt());
			}
			return angleClass;
		}
		
		// Resolves the angle array class that setHueOffArray checks its argument against.
		internal static Class AngleArrayClass()
		{
			if (angleArrayClass == null)
			{
				angleArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTAngle;", amtt());
			}
			return angleArrayClass;
		}
		
		// Resolves and caches the hueMod list class for getHueModList.
		internal static Class HueModListClass()
		{
			if (hueModListClass == null)
			{
				hueModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1HueModList", amtt());
			}
			return hueModListClass;
		}
		
		// Resolves and caches the sat list class, the first of the fifteen percentage-group list
		// classes.
		internal static Class SatListClass()
		{
			if (satListClass == null)
			{
				satListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatList", amtt());
			}
			return satListClass;
		}
		
		// Resolves and caches the satOff list class for getSatOffList.
		internal static Class SatOffListClass()
		{
			if (satOffListClass == null)
			{
				satOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatOffList", amtt());
			}
			return satOffListClass;
		}
		
		// Resolves and caches the satMod list class for getSatModList.
		internal static Class SatModListClass()
		{
			if (satModListClass == null)
			{
				satModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1SatModList", amtt());
			}
			return satModListClass;
		}
		
		// Resolves and caches the lum list class for getLumList.
		internal static Class LumListClass()
		{
			if (lumListClass == null)
			{
				lumListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumList", amtt());
			}
			return lumListClass;
		}
		
		// Resolves and caches the lumOff list class for getLumOffList.
		internal static Class LumOffListClass()
		{
			if (lumOffListClass == null)
			{
				lumOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumOffList", amtt());
			}
			return lumOffListClass;
		}
		
		// Resolves and caches the lumMod list class for getLumModList.
		internal static Class LumModListClass()
		{
			if (lumModListClass == null)
			{
				lumModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1LumModList", amtt());
			}
			return lumModListClass;
		}
		
		// Resolves and caches the red list class for getRedList.
		internal static Class RedListClass()
		{
			if (redListClass == null)
			{
				redListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedList", amtt());
			}
			return redListClass;
		}
		
		// Resolves and caches the redOff list class for getRedOffList.
		internal static Class RedOffListClass()
		{
			if (redOffListClass == null)
			{
				redOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedOffList", amtt());
			}
			return redOffListClass;
		}
		
		// Resolves and caches the redMod list class for getRedModList.
		internal static Class RedModListClass()
		{
			if (redModListClass == null)
			{
				redModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1RedModList", amtt());
			}
			return redModListClass;
		}
		
		// Resolves and caches the green list class for getGreenList.
		internal static Class GreenListClass()
		{
			if (greenListClass == null)
			{
				greenListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenList", amtt());
			}
			return greenListClass;
		}
		
		// Resolves and caches the greenOff list class for getGreenOffList.
		internal static Class GreenOffListClass()
		{
			if (greenOffListClass == null)
			{
				greenOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenOffList", amtt());
			}
			return greenOffListClass;
		}
		
		// Resolves and caches the greenMod list class for getGreenModList.
		internal static Class GreenModListClass()
		{
			if (greenModListClass == null)
			{
				greenModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GreenModList", amtt());
			}
			return greenModListClass;
		}
		
		// Resolves and caches the blue list class for getBlueList.
		internal static Class BlueListClass()
		{
			if (blueListClass == null)
			{
				blueListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueList", amtt());
			}
			return blueListClass;
		}
		
		// Resolves and caches the blueOff list class for getBlueOffList.
		internal static Class BlueOffListClass()
		{
			if (blueOffListClass == null)
			{
				blueOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueOffList", amtt());
			}
			return blueOffListClass;
		}
		
		// Resolves and caches the blueMod list class for getBlueModList.
		internal static Class BlueModListClass()
		{
			if (blueModListClass == null)
			{
				blueModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1BlueModList", amtt());
			}
			return blueModListClass;
		}
		
		// Resolves and caches the gamma list class for getGammaList.
		internal static Class GammaListClass()
		{
			if (gammaListClass == null)
			{
				gammaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1GammaList", amtt());
			}
			return gammaListClass;
		}
		
		// Resolves the gamma transform element class shared by the gamma array, insert and add
		// accessors.
		internal static Class GammaTransformClass()
		{
			if (gammaTransformClass == null)
			{
				gammaTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform", amtt());
			}
			return gammaTransformClass;
		}
		
		// Resolves the gamma transform array class, used only to check setGammaArray's argument.
		internal static Class GammaTransformArrayClass()
		{
			if (gammaTransformArrayClass == null)
			{
				gammaTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform;", amtt());
			}
			return gammaTransformArrayClass;
		}
		
		// Resolves and caches the invGamma list class for getInvGammaList.
		internal static Class InvGammaListClass()
		{
			if (invGammaListClass == null)
			{
				invGammaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSchemeColorImpl$1InvGammaList", amtt());
			}
			return invGammaListClass;
		}
		
		// Resolves the inverse gamma element class used to build invGamma arrays and to check new
		// invGamma elements.
		internal static Class InverseGammaTransformClass()
		{
			if (inverseGammaTransformClass == null)
			{
				inverseGammaTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform", amtt());
			}
			return inverseGammaTransformClass;
		}
		
		// Resolves the inverse gamma array class checked by setInvGammaArray. It is the last of
		// the lazily filled Class caches and, like the others, stays cached for the life of the
		// class.
		internal static Class InverseGammaTransformArrayClass()
		{
			if (inverseGammaTransformArrayClass == null)
			{
				inverseGammaTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform;", amtt());
			}
			return inverseGammaTransformArrayClass;
		}
	}
}
