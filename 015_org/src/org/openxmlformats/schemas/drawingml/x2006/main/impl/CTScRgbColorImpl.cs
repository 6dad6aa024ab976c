/*
 * Reads and edits a color element: its repeatable transform children and its three integer
 * attributes r, g and b, all held in an XmlBeans backing store. There are twenty-eight child
 * kinds, from tint through invGamma, and each is stored under its own qualified name. Every public
 * accessor does the same three things in order. It locks the object from monitor(), calls
 * check_orphaned(), and then works on get_store() by name: find_all_element_users, count_elements,
 * insert_element_user, add_element_user and remove_element for children, and find_attribute_user
 * and add_attribute_user for attributes. The static constructor builds all the names once, and
 * every method of a kind reuses that one name. For seven kinds (comp, inv, gray, hue, hueOff,
 * gamma, invGamma), the child type is resolved by name at run time and cached in static Class
 * fields. That is why those methods take and return object instead of a typed value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
using org.openxmlformats.schemas.drawingml.x2006.main;

namespace org.openxmlformats.schemas.drawingml.x2006.main.impl
{
	[SourceFile(null)]
	[Implements(new string[] { "org.openxmlformats.schemas.drawingml.x2006.main.CTScRgbColor" })]
	[Serializable]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1TintList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1ShadeList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1CompList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1InvList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GrayList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GammaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1InvGammaList")]
	public partial class CTScRgbColorImpl : XmlComplexContentImpl, CTScRgbColor
	{
		// Qualified name of the tint children, typed CTPositiveFixedPercentage; every tint method
		// passes this same name to the store.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName tintElement;

		// Qualified name of the shade children, which share the CTPositiveFixedPercentage type
		// with tint and alpha.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName shadeElement;

		// Qualified name of the comp children; their type, CTComplementTransform, is resolved at
		// run time through CompClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName compElement;

		// Qualified name of the inv children, typed CTInverseTransform and resolved at run time
		// through InvClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName invElement;

		// Qualified name of the gray children, typed CTGrayscaleTransform and resolved at run time
		// through GrayClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName grayElement;

		// Qualified name of the alpha children, handled as CTPositiveFixedPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaElement;

		// Qualified name of the alphaOff children, handled as CTFixedPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaOffElement;

		// Qualified name of the alphaMod children, handled as CTPositivePercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaModElement;

		// Qualified name of the hue children, typed CTPositiveFixedAngle and resolved at run time
		// through HueClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueElement;

		// Qualified name of the hueOff children, typed CTAngle and resolved at run time through
		// HueOffClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueOffElement;

		// Qualified name of the hueMod children, handled as CTPositivePercentage like alphaMod.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueModElement;

		// Qualified name of the sat children; sat and the fourteen kinds after it up to blueMod
		// all use CTPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satOffElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satModElement;

		// Qualified name of the lum children, handled as CTPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumOffElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumModElement;

		// Qualified name of the red children, handled as CTPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redOffElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redModElement;

		// Qualified name of the green children, handled as CTPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenOffElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenModElement;

		// Qualified name of the blue children, handled as CTPercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueOffElement;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueModElement;

		// Qualified name of the gamma children, typed CTGammaTransform and resolved at run time
		// through GammaClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName gammaElement;

		// Qualified name of the invGamma children, typed CTInverseGammaTransform and resolved at
		// run time through InvGammaClass().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName invGammaElement;

		// Name of the r attribute, used by getR, xgetR, setR and xsetR.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName rAttribute;

		// Name of the g attribute, used by the four G accessors.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName gAttribute;

		// Name of the b attribute, used by the four B accessors.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName bAttribute;

		// Cache for the tint list class; it stays null until TintListClass() first resolves it.
		internal static Class tintListClass;

		[SpecialName]
		private static CallerID ammk;

		internal static MH<CTScRgbColorImpl, object> amml;

		internal static Class shadeListClass;

		internal static MH<CTScRgbColorImpl, object> ammn;

		internal static Class compListClass;

		internal static MH<CTScRgbColorImpl, object> ammp;

		// Cache for the CTComplementTransform class; it is the element type of getCompArray's
		// result and the cast target of insertNewComp and addNewComp.
		internal static Class compClass;

		// Cache for the CTComplementTransform array class; setCompArray checks its argument
		// against it.
		internal static Class compArrayClass;

		internal static MH<object, XmlObject, XmlObject> amms;

		internal static Class invListClass;

		internal static MH<CTScRgbColorImpl, object> ammu;

		internal static Class invClass;

		internal static Class invArrayClass;

		internal static MH<object, XmlObject, XmlObject> ammx;

		internal static Class grayListClass;

		internal static MH<CTScRgbColorImpl, object> ammz;

		internal static Class grayClass;

		internal static Class grayArrayClass;

		internal static MH<object, XmlObject, XmlObject> amnc;

		internal static Class alphaListClass;

		internal static MH<CTScRgbColorImpl, object> amne;

		internal static Class alphaOffListClass;

		internal static MH<CTScRgbColorImpl, object> amng;

		internal static Class alphaModListClass;

		internal static MH<CTScRgbColorImpl, object> amni;

		internal static Class hueListClass;

		internal static MH<CTScRgbColorImpl, object> amnk;

		// Cache for the CTPositiveFixedAngle class, used as the element and cast type of the hue
		// methods.
		internal static Class hueClass;

		internal static Class hueArrayClass;

		internal static MH<object, XmlObject, XmlObject> amnn;

		internal static Class hueOffListClass;

		internal static MH<CTScRgbColorImpl, object> amnp;

		// Cache for the CTAngle class, used as the element and cast type of the hueOff methods.
		internal static Class hueOffClass;

		internal static Class hueOffArrayClass;

		internal static MH<object, XmlObject, XmlObject> amns;

		internal static Class hueModListClass;

		internal static MH<CTScRgbColorImpl, object> amnu;

		internal static Class satListClass;

		internal static MH<CTScRgbColorImpl, object> amnw;

		internal static Class satOffListClass;

		internal static MH<CTScRgbColorImpl, object> amny;

		internal static Class satModListClass;

		internal static MH<CTScRgbColorImpl, object> amoa;

		internal static Class lumListClass;

		internal static MH<CTScRgbColorImpl, object> amoc;

		internal static Class lumOffListClass;

		internal static MH<CTScRgbColorImpl, object> amoe;

		internal static Class lumModListClass;

		internal static MH<CTScRgbColorImpl, object> amog;

		internal static Class redListClass;

		internal static MH<CTScRgbColorImpl, object> amoi;

		internal static Class redOffListClass;

		internal static MH<CTScRgbColorImpl, object> amok;

		internal static Class redModListClass;

		internal static MH<CTScRgbColorImpl, object> amom;

		internal static Class greenListClass;

		internal static MH<CTScRgbColorImpl, object> amoo;

		internal static Class greenOffListClass;

		internal static MH<CTScRgbColorImpl, object> amoq;

		internal static Class greenModListClass;

		internal static MH<CTScRgbColorImpl, object> amos;

		internal static Class blueListClass;

		internal static MH<CTScRgbColorImpl, object> amou;

		internal static Class blueOffListClass;

		internal static MH<CTScRgbColorImpl, object> amow;

		internal static Class blueModListClass;

		internal static MH<CTScRgbColorImpl, object> amoy;

		internal static Class gammaListClass;

		internal static MH<CTScRgbColorImpl, object> ampa;

		// Cache for the CTGammaTransform class, used by getGammaArray, insertNewGamma and
		// addNewGamma.
		internal static Class gammaClass;

		internal static Class gammaArrayClass;

		internal static MH<object, XmlObject, XmlObject> ampd;

		internal static Class invGammaListClass;

		internal static MH<CTScRgbColorImpl, object> ampf;

		// Cache for the CTInverseGammaTransform class, used by the invGamma array and creation
		// methods.
		internal static Class invGammaClass;

		internal static Class invGammaArrayClass;

		internal static MH<object, XmlObject, XmlObject> ampi;

		// Builds every element and attribute name once, before the type is first used, so the
		// static name fields are set before any accessor runs.
		static CTScRgbColorImpl()
		{
			XmlComplexContentImpl.bacy();
			// All twenty-eight element names share one namespace; a child in another namespace has
			// a different QName and is not matched by the store calls.
			tintElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "tint");
			shadeElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "shade");
			compElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "comp");
			invElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "inv");
			grayElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gray");
			alphaElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alpha");
			alphaOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaOff");
			alphaModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaMod");
			hueElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hue");
			hueOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueOff");
			hueModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueMod");
			satElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "sat");
			satOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satOff");
			satModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satMod");
			lumElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lum");
			lumOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumOff");
			lumModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumMod");
			redElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "red");
			redOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redOff");
			redModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redMod");
			greenElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "green");
			greenOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenOff");
			greenModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenMod");
			blueElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blue");
			blueOffElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueOff");
			blueModElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueMod");
			gammaElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gamma");
			invGammaElement = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "invGamma");
			// The attribute names use a different namespace argument from the element names, so r,
			// g and b are looked up separately from any child element.
			rAttribute = new QName("", "r");
			gAttribute = new QName("", "g");
			bAttribute = new QName("", "b");
		}

		// Resolves the tint list class from its binary name on the first call and stores it in
		// tintListClass. Later calls return the cached Class without another lookup. The name
		// matches one of the NonNestedInnerClass attributes on this type.
		internal static Class TintListClass()
		{
			if ((object)tintListClass == null)
			{
				return tintListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1TintList", ampl());
			}
			return tintListClass;
		}

		// Returns a java.util.List for the tint children, produced by ampm(this) while the lock is
		// held.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getTintList()
		{
			object obj;
			// The lock covers only the creation of the list object; the type check further down
			// runs after Monitor.Exit.
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				// Orphan check comes first, so a detached instance fails before the list class is
				// resolved or checked.
				check_orphaned();
				// Resolves the tint list class and checks it with DynamicNewCheckOnly before
				// ampm(this) is called, so a class problem surfaces here.
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(TintListClass());
				list = ampm(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			// A non-null result that is not a java.util.List ends in IncompatibleClassChangeError;
			// a null result is returned as null.
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Gathers every tint child into a freshly allocated CTPositiveFixedPercentage array. With
		// no tint children the result is an empty array, never null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getTintArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(tintElement, arrayList);
				// The array is sized from the gathered list so toArray fills it exactly; three
				// tint children give an array of length 3.
				CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Asks the store for the tint count without building an array, so it matches
		// getTintArray().Length for the same content at lower cost.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfTintArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(tintElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Hands the whole array, viewed as XmlObject[], to arraySetterHelper together with the
		// tint name, so the stored tint children are rewritten to match it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTintArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, tintElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Creates an empty tint child at position i among the tint children and returns it for the
		// caller to fill. With tints at 0 and 1, i = 1 places the new one between them and the
		// count becomes 3.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewTint(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().insert_element_user(tintElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty tint child after the last existing tint and returns it; on an element
		// with no tints it becomes index 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewTint()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().add_element_user(tintElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Deletes the tint child at index i; later tints move down one place, so calling this
		// twice with 0 removes the first two.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeTint(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(tintElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves and caches the shade list class; only the first call does the name
		// lookup.
		internal static Class ShadeListClass()
		{
			if ((object)shadeListClass == null)
			{
				return shadeListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1ShadeList", ampl());
			}
			return shadeListClass;
		}

		// Produces the shade list through clsy(this) under the lock, then checks outside the lock
		// that the result is a java.util.List.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getShadeList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ShadeListClass());
				list = clsy(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the current shade children into a new CTPositiveFixedPercentage array sized to
		// their count. The array is a snapshot of the children at the time of the call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getShadeArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(shadeElement, arrayList);
				CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Shade count straight from the store; an element without shade children reports 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfShadeArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(shadeElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the shade children from the given array through arraySetterHelper under the
		// shade name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShadeArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, shadeElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a blank shade child at index i and returns it; i counts only shade children, not
		// the other kinds.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewShade(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().insert_element_user(shadeElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Adds a blank shade child after the existing shades and returns it for filling in.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewShade()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().add_element_user(shadeElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the shade child at index i from the store, shifting any later shades down by
		// one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShade(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(shadeElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the comp list class after the first name lookup, as the other list-class getters
		// do.
		internal static Class CompListClass()
		{
			if ((object)compListClass == null)
			{
				return compListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1CompList", ampl());
			}
			return compListClass;
		}

		// Returns the comp children as a java.util.List built by clsz(this), with the same
		// lock-then-check sequence as the other list getters.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTComplementTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getCompList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CompListClass());
				list = clsz(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves the CTComplementTransform interface by name once and caches it. getCompArray
		// uses it as the array element type, and insertNewComp and addNewComp use it as their cast
		// target.
		internal static Class CompClass()
		{
			if ((object)compClass == null)
			{
				return compClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform", ampl());
			}
			return compClass;
		}

		// Builds a CTComplementTransform array at run time and returns it as object; callers must
		// cast it back to the typed array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getCompArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(compElement, arrayList);
				// DynamicNewarray makes an array of the resolved element type with one slot per
				// comp child found; two comp children give length 2.
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), CompClass());
				object[] array = result as object[];
				// The new array must also be an object[] for toArray; if not,
				// IncompatibleClassChangeError is thrown before anything is copied.
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Number of comp children, counted by the store under the comp name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfCompArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(compElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves the CTComplementTransform array class from its descriptor-style name;
		// setCompArray uses it to validate its argument.
		internal static Class CompArrayClass()
		{
			if ((object)compArrayClass == null)
			{
				return compArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform;", ampl());
			}
			return compArrayClass;
		}

		// Replaces the comp children with the elements of ctctarr, which arrives as object because
		// its type is only known at run time.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCompArray(object ctctarr)
		{
			object obj = ctctarr;
			if (ctctarr != null)
			{
				// A non-null argument is cast against the comp array class before the lock is
				// taken, so an array of the wrong type fails without touching the store; null
				// skips the cast.
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, CompArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				// The argument is then treated as XmlObject[]; a non-null value that is not one
				// raises IncompatibleClassChangeError, while null is passed to arraySetterHelper
				// as null.
				XmlObject[] array = ctctarr as XmlObject[];
				if (ctctarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, compElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Inserts a new comp child at index i and returns it as object after a run-time cast to
		// CTComplementTransform.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewComp(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				// A null from the store skips the cast and is returned unchanged.
				object obj2 = get_store().insert_element_user(compElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, CompClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a new comp child and returns it cast to CTComplementTransform, or null if the
		// store gave none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewComp()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(compElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, CompClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Deletes the comp child at index i; comp is the only kind affected.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeComp(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(compElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// On first use, looks up the inv list class by name and keeps it in invListClass.
		internal static Class InvListClass()
		{
			if ((object)invListClass == null)
			{
				return invListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1InvList", ampl());
			}
			return invListClass;
		}

		// Returns the inv children as a java.util.List produced by clta(this), checking its type
		// after releasing the lock.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getInvList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(InvListClass());
				list = clta(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves and caches CTInverseTransform, the element type used by getInvArray and the
		// cast target for new inv children.
		internal static Class InvClass()
		{
			if ((object)invClass == null)
			{
				return invClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform", ampl());
			}
			return invClass;
		}

		// Gathers inv children into a run-time-typed CTInverseTransform array and returns it as
		// object; with none present the array has length 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(invElement, arrayList);
				// Array length equals the number of inv children collected just above.
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), InvClass());
				object[] array = result as object[];
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Store-side count of inv children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(invElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the CTInverseTransform array class that setInvArray checks its argument against.
		internal static Class InvArrayClass()
		{
			if ((object)invArrayClass == null)
			{
				return invArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform;", ampl());
			}
			return invArrayClass;
		}

		// Validates a non-null argument against the inv array class outside the lock, then
		// rewrites the inv children from it through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvArray(object ctitarr)
		{
			object obj = ctitarr;
			if (ctitarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, InvArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				// Non-null input that is not an XmlObject[] throws IncompatibleClassChangeError
				// inside the lock, before the store is changed.
				XmlObject[] array = ctitarr as XmlObject[];
				if (ctitarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, invElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Creates an inv child at index i and returns it as object, cast at run time to
		// CTInverseTransform unless the store returned null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInv(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(invElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, InvClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an inv child and returns it cast to CTInverseTransform; a null from the store is
		// passed through.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInv()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(invElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, InvClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the inv child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInv(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(invElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// First call resolves the gray list class by name; later calls reuse grayListClass.
		internal static Class GrayListClass()
		{
			if ((object)grayListClass == null)
			{
				return grayListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GrayList", ampl());
			}
			return grayListClass;
		}

		// Hands back a java.util.List over the gray children built by cltb(this), type-checked
		// after the lock is released.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGrayscaleTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getGrayList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GrayListClass());
				list = cltb(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves CTGrayscaleTransform once and caches it for the gray array and creation
		// methods.
		internal static Class GrayClass()
		{
			if ((object)grayClass == null)
			{
				return grayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform", ampl());
			}
			return grayClass;
		}

		// Returns the gray children in a run-time-typed CTGrayscaleTransform array, passed back as
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGrayArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(grayElement, arrayList);
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), GrayClass());
				object[] array = result as object[];
				// If the created array cannot be used as object[], the method stops with
				// IncompatibleClassChangeError instead of filling it.
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// How many gray children the store holds; 0 when there are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGrayArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(grayElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the CTGrayscaleTransform array class that setGrayArray validates against.
		internal static Class GrayArrayClass()
		{
			if ((object)grayArrayClass == null)
			{
				return grayArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform;", ampl());
			}
			return grayArrayClass;
		}

		// Checks a non-null argument against the gray array class before locking, then rewrites
		// the gray children from it inside the lock.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGrayArray(object ctgtarr)
		{
			object obj = ctgtarr;
			if (ctgtarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, GrayArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				XmlObject[] array = ctgtarr as XmlObject[];
				if (ctgtarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, grayElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Adds a gray child at position i among the gray children and returns it as object after a
		// CTGrayscaleTransform cast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGray(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(grayElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, GrayClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a gray child after the existing ones and returns it, cast to
		// CTGrayscaleTransform when non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(grayElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, GrayClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Drops the gray child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGray(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(grayElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the alpha list class and stores it in alphaListClass.
		internal static Class AlphaListClass()
		{
			if ((object)alphaListClass == null)
			{
				return alphaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaList", ampl());
			}
			return alphaListClass;
		}

		// Returns a java.util.List for the alpha children, built by cltc(this) under the lock.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getAlphaList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaListClass());
				list = cltc(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Snapshot of the alpha children as a CTPositiveFixedPercentage array; four alpha children
		// produce length 4.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getAlphaArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(alphaElement, arrayList);
				CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts the alpha children in the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(alphaElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the alpha children with the given CTPositiveFixedPercentage array through
		// arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, alphaElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty alpha child at index i among the alpha children and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewAlpha(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().insert_element_user(alphaElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty alpha child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewAlpha()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositiveFixedPercentage)(object)get_store().add_element_user(alphaElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the alpha child at index i; alpha children after it shift down.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlpha(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(alphaElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves the alphaOff list class once and caches it.
		internal static Class AlphaOffListClass()
		{
			if ((object)alphaOffListClass == null)
			{
				return alphaOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaOffList", ampl());
			}
			return alphaOffListClass;
		}

		// Returns the alphaOff children as a java.util.List produced by cltd(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getAlphaOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaOffListClass());
				list = cltd(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the alphaOff children into a new CTFixedPercentage array of matching length.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage[] getAlphaOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(alphaOffElement, arrayList);
				CTFixedPercentage[] result = new CTFixedPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Number of alphaOff children; independent of the alpha and alphaMod counts, since each
		// kind has its own name.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(alphaOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the alphaOff children from a CTFixedPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaOffArray(CTFixedPercentage[] ctfparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctfparr, alphaOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Creates an alphaOff child at index i and returns it typed as CTFixedPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage insertNewAlphaOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTFixedPercentage)(object)get_store().insert_element_user(alphaOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an alphaOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage addNewAlphaOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTFixedPercentage)(object)get_store().add_element_user(alphaOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Deletes the alphaOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(alphaOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Looks up and caches the alphaMod list class on first use.
		internal static Class AlphaModListClass()
		{
			if ((object)alphaModListClass == null)
			{
				return alphaModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1AlphaModList", ampl());
			}
			return alphaModListClass;
		}

		// Gives the alphaMod children as a java.util.List from clte(this), type-checked once the
		// lock is released.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getAlphaModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaModListClass());
				list = clte(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns a new CTPositivePercentage array holding the alphaMod children, empty if there
		// are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getAlphaModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(alphaModElement, arrayList);
				CTPositivePercentage[] result = new CTPositivePercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts alphaMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(alphaModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces all alphaMod children with the supplied CTPositivePercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaModArray(CTPositivePercentage[] ctpparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpparr, alphaModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an alphaMod child at index i and returns it as CTPositivePercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewAlphaMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositivePercentage)(object)get_store().insert_element_user(alphaModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an alphaMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewAlphaMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositivePercentage)(object)get_store().add_element_user(alphaModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the alphaMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(alphaModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the hue list class.
		internal static Class HueListClass()
		{
			if ((object)hueListClass == null)
			{
				return hueListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueList", ampl());
			}
			return hueListClass;
		}

		// Returns the hue children as a java.util.List produced by cltf(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedAngle;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getHueList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueListClass());
				list = cltf(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves CTPositiveFixedAngle once and caches it as the hue element type.
		internal static Class HueClass()
		{
			if ((object)hueClass == null)
			{
				return hueClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle", ampl());
			}
			return hueClass;
		}

		// Builds a run-time-typed CTPositiveFixedAngle array of the hue children and returns it as
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(hueElement, arrayList);
				// One slot per hue child; with one hue child the array has length 1.
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), HueClass());
				object[] array = result as object[];
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Store count of hue children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(hueElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the CTPositiveFixedAngle array class used to check setHueArray's argument.
		internal static Class HueArrayClass()
		{
			if ((object)hueArrayClass == null)
			{
				return hueArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle;", ampl());
			}
			return hueArrayClass;
		}

		// Casts a non-null argument to the hue array class before locking, then rewrites the hue
		// children from it as an XmlObject[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueArray(object ctpfaarr)
		{
			object obj = ctpfaarr;
			if (ctpfaarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, HueArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				// A non-null argument that is not an XmlObject[] raises
				// IncompatibleClassChangeError inside the lock.
				XmlObject[] array = ctpfaarr as XmlObject[];
				if (ctpfaarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, hueElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Inserts a hue child at index i and returns it cast at run time to CTPositiveFixedAngle.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHue(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(hueElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, HueClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a hue child and returns it cast to CTPositiveFixedAngle, or null if the store
		// returned none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHue()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(hueElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, HueClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the hue child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHue(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(hueElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the hueOff list class after resolving it by name.
		internal static Class HueOffListClass()
		{
			if ((object)hueOffListClass == null)
			{
				return hueOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueOffList", ampl());
			}
			return hueOffListClass;
		}

		// Returns the hueOff children as a java.util.List produced by cltg(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTAngle;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getHueOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueOffListClass());
				list = cltg(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Collects the hueOff children into a run-time-typed CTAngle array, returned as object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueOffArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(hueOffElement, arrayList);
				// The element type comes from HueOffClass(), which is declared further down; C#
				// lets the call come before the declaration.
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), HueOffClass());
				object[] array = result as object[];
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Counts hueOff children in the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(hueOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches CTAngle, the type of hueOff children.
		internal static Class HueOffClass()
		{
			if ((object)hueOffClass == null)
			{
				return hueOffClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTAngle", ampl());
			}
			return hueOffClass;
		}

		// Checks a non-null argument against the hueOff array class, then replaces the hueOff
		// children from it inside the lock.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueOffArray(object ctaarr)
		{
			object obj = ctaarr;
			if (ctaarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, HueOffArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				XmlObject[] array = ctaarr as XmlObject[];
				if (ctaarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, hueOffElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Caches the CTAngle array class used by setHueOffArray.
		internal static Class HueOffArrayClass()
		{
			if ((object)hueOffArrayClass == null)
			{
				return hueOffArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTAngle;", ampl());
			}
			return hueOffArrayClass;
		}

		// Creates a hueOff child at index i and returns it cast to CTAngle, or null if the store
		// gave none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHueOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(hueOffElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, HueOffClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a hueOff child and returns it as a CTAngle-cast object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHueOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(hueOffElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, HueOffClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the hueOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(hueOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves the hueMod list class on first call and caches it.
		internal static Class HueModListClass()
		{
			if ((object)hueModListClass == null)
			{
				return hueModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1HueModList", ampl());
			}
			return hueModListClass;
		}

		// Returns the hueMod children as a java.util.List produced by clth(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getHueModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueModListClass());
				list = clth(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns a CTPositivePercentage array of the hueMod children, length equal to their
		// count.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getHueModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(hueModElement, arrayList);
				CTPositivePercentage[] result = new CTPositivePercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts hueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(hueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the hueMod children through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueModArray(CTPositivePercentage[] ctpparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpparr, hueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a hueMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewHueMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositivePercentage)(object)get_store().insert_element_user(hueModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a hueMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewHueMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPositivePercentage)(object)get_store().add_element_user(hueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the hueMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(hueModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the sat list class once it has been looked up.
		internal static Class SatListClass()
		{
			if ((object)satListClass == null)
			{
				return satListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatList", ampl());
			}
			return satListClass;
		}

		// Returns the sat children as a java.util.List produced by clti(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getSatList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatListClass());
				list = clti(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the sat children into a CTPercentage array; five sat children give length 5.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(satElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts sat children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(satElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the sat children from a CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty sat child at index i and returns it as CTPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSat(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(satElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty sat child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSat()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(satElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the sat child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSat(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(satElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the satOff list class.
		internal static Class SatOffListClass()
		{
			if ((object)satOffListClass == null)
			{
				return satOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatOffList", ampl());
			}
			return satOffListClass;
		}

		// Returns the satOff children as a java.util.List produced by cltj(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual java.util.List getSatOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatOffListClass());
				list = cltj(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Gathers the satOff children into a new CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(satOffElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts satOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(satOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the satOff children with the supplied array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatOffArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Creates a satOff child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(satOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a satOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(satOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Deletes the satOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(satOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the satMod list class.
		internal static Class SatModListClass()
		{
			if ((object)satModListClass == null)
			{
				return satModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1SatModList", ampl());
			}
			return satModListClass;
		}

		// Returns the satMod children as a java.util.List produced by cltk(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual java.util.List getSatModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatModListClass());
				list = cltk(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns a CTPercentage array of the current satMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(satModElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts satMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(satModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the satMod children from the given array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatModArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a satMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(satModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a satMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(satModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the satMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(satModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the lum list class after the first lookup.
		internal static Class LumListClass()
		{
			if ((object)lumListClass == null)
			{
				return lumListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumList", ampl());
			}
			return lumListClass;
		}

		// Returns the lum children as a java.util.List produced by cltl(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getLumList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumListClass());
				list = cltl(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the lum children into a CTPercentage array sized to their count.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(lumElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts lum children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(lumElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the lum children with the supplied CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty lum child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLum(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(lumElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty lum child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLum()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(lumElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the lum child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLum(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(lumElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the lumOff list class.
		internal static Class LumOffListClass()
		{
			if ((object)lumOffListClass == null)
			{
				return lumOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumOffList", ampl());
			}
			return lumOffListClass;
		}

		// Returns the lumOff children as a java.util.List produced by cltm(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual java.util.List getLumOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumOffListClass());
				list = cltm(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns the lumOff children in a new CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(lumOffElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts lumOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(lumOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the lumOff children through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumOffArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a lumOff child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(lumOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a lumOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(lumOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the lumOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(lumOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the lumMod list class.
		internal static Class LumModListClass()
		{
			if ((object)lumModListClass == null)
			{
				return lumModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1LumModList", ampl());
			}
			return lumModListClass;
		}

		// Returns the lumMod children as a java.util.List produced by cltn(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getLumModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumModListClass());
				list = cltn(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the lumMod children into a CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(lumModElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts lumMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(lumModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the lumMod children from the given array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumModArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a lumMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(lumModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a lumMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(lumModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the lumMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(lumModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the red list class once resolved.
		internal static Class RedListClass()
		{
			if ((object)redListClass == null)
			{
				return redListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedList", ampl());
			}
			return redListClass;
		}

		// Returns the red children as a java.util.List produced by clto(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getRedList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedListClass());
				list = clto(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns the red children as a CTPercentage array; these are child elements, not the r
		// attribute read by getR.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(redElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts red children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(redElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the red children from a CTPercentage array; the r attribute is not touched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty red child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRed(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(redElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty red child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRed()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(redElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the red child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRed(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(redElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the redOff list class.
		internal static Class RedOffListClass()
		{
			if ((object)redOffListClass == null)
			{
				return redOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedOffList", ampl());
			}
			return redOffListClass;
		}

		// Returns the redOff children as a java.util.List produced by cltp(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getRedOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedOffListClass());
				list = cltp(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the redOff children into a new CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(redOffElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts redOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(redOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the redOff children with the given array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedOffArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a redOff child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(redOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a redOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(redOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the redOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(redOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the redMod list class.
		internal static Class RedModListClass()
		{
			if ((object)redModListClass == null)
			{
				return redModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1RedModList", ampl());
			}
			return redModListClass;
		}

		// Returns the redMod children as a java.util.List produced by cltq(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getRedModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedModListClass());
				list = cltq(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns a CTPercentage array of the redMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(redModElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts redMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(redModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the redMod children from the supplied array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedModArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a redMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(redModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a redMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(redModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the redMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(redModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the green list class after resolving it.
		internal static Class GreenListClass()
		{
			if ((object)greenListClass == null)
			{
				return greenListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenList", ampl());
			}
			return greenListClass;
		}

		// Returns the green children as a java.util.List produced by cltr(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getGreenList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenListClass());
				list = cltr(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the green children into a CTPercentage array; they are separate from the g
		// attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(greenElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts green children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(greenElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the green children from a CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty green child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreen(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(greenElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty green child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreen()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(greenElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the green child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreen(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(greenElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the greenOff list class.
		internal static Class GreenOffListClass()
		{
			if ((object)greenOffListClass == null)
			{
				return greenOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenOffList", ampl());
			}
			return greenOffListClass;
		}

		// Returns the greenOff children as a java.util.List produced by clts(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual java.util.List getGreenOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenOffListClass());
				list = clts(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns the greenOff children in a new CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(greenOffElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts greenOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(greenOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the greenOff children through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenOffArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a greenOff child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(greenOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a greenOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(greenOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the greenOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(greenOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the greenMod list class.
		internal static Class GreenModListClass()
		{
			if ((object)greenModListClass == null)
			{
				return greenModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GreenModList", ampl());
			}
			return greenModListClass;
		}

		// Returns the greenMod children as a java.util.List produced by cltt(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		public virtual java.util.List getGreenModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenModListClass());
				list = cltt(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the greenMod children into a CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(greenModElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts greenMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(greenModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the greenMod children from the given array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenModArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a greenMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(greenModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a greenMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(greenModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the greenMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(greenModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the blue list class once looked up.
		internal static Class BlueListClass()
		{
			if ((object)blueListClass == null)
			{
				return blueListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueList", ampl());
			}
			return blueListClass;
		}

		// Returns the blue children as a java.util.List produced by cltu(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getBlueList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueListClass());
				list = cltu(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns the blue children as a CTPercentage array; the b attribute is handled separately
		// by getB.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(blueElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts blue children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(blueElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the blue children from a CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts an empty blue child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlue(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(blueElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an empty blue child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlue()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(blueElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the blue child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlue(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(blueElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the blueOff list class.
		internal static Class BlueOffListClass()
		{
			if ((object)blueOffListClass == null)
			{
				return blueOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueOffList", ampl());
			}
			return blueOffListClass;
		}

		// Returns the blueOff children as a java.util.List produced by cltv(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getBlueOffList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueOffListClass());
				list = cltv(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Copies the blueOff children into a new CTPercentage array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(blueOffElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts blueOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueOffArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(blueOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Replaces the blueOff children with the given array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueOffArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a blueOff child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(blueOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a blueOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueOff()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(blueOffElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the blueOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueOff(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(blueOffElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Lazily resolves the blueMod list class.
		internal static Class BlueModListClass()
		{
			if ((object)blueModListClass == null)
			{
				return blueModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1BlueModList", ampl());
			}
			return blueModListClass;
		}

		// Returns the blueMod children as a java.util.List produced by cltw(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getBlueModList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueModListClass());
				list = cltw(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Returns a CTPercentage array of the blueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(blueModElement, arrayList);
				CTPercentage[] result = new CTPercentage[((java.util.List)arrayList).size()];
				((java.util.List)arrayList).toArray(result);
				return result;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Counts blueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueModArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(blueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Rewrites the blueMod children from the supplied array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueModArray(CTPercentage[] ctparr)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Inserts a blueMod child at index i and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().insert_element_user(blueModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a blueMod child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueMod()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return (CTPercentage)(object)get_store().add_element_user(blueModElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the blueMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueMod(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(blueModElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the gamma list class after the first name lookup.
		internal static Class GammaListClass()
		{
			if ((object)gammaListClass == null)
			{
				return gammaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1GammaList", ampl());
			}
			return gammaListClass;
		}

		// Returns the gamma children as a java.util.List produced by cltx(this).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGammaTransform;>;")]
		public virtual java.util.List getGammaList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GammaListClass());
				list = cltx(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves CTGammaTransform once and caches it for the gamma array and creation methods.
		internal static Class GammaClass()
		{
			if ((object)gammaClass == null)
			{
				return gammaClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform", ampl());
			}
			return gammaClass;
		}

		// Builds a run-time-typed CTGammaTransform array of the gamma children and returns it as
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGammaArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(gammaElement, arrayList);
				// The length matches the gamma children just found; none found gives length 0.
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), GammaClass());
				object[] array = result as object[];
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Counts gamma children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGammaArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(gammaElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the CTGammaTransform array class that setGammaArray validates against.
		internal static Class GammaArrayClass()
		{
			if ((object)gammaArrayClass == null)
			{
				return gammaArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform;", ampl());
			}
			return gammaArrayClass;
		}

		// Checks a non-null argument against the gamma array class before locking, then rewrites
		// the gamma children as an XmlObject[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGammaArray(object ctgtarr)
		{
			object obj = ctgtarr;
			if (ctgtarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, GammaArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				XmlObject[] array = ctgtarr as XmlObject[];
				if (ctgtarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, gammaElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Inserts a gamma child at index i and returns it cast to CTGammaTransform, unless the
		// store returned null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGamma(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(gammaElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, GammaClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends a gamma child and returns it cast to CTGammaTransform when non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGamma()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(gammaElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, GammaClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the gamma child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGamma(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(gammaElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Resolves and caches the invGamma list class.
		internal static Class InvGammaListClass()
		{
			if ((object)invGammaListClass == null)
			{
				return invGammaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTScRgbColorImpl$1InvGammaList", ampl());
			}
			return invGammaListClass;
		}

		// Returns the invGamma children as a java.util.List produced by clty(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseGammaTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.List getInvGammaList()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			object list;
			try
			{
				check_orphaned();
				IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(InvGammaListClass());
				list = clty(this);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			java.util.List result = list as java.util.List;
			if (list != null && result == null)
			{
				throw new IncompatibleClassChangeError();
			}
			return result;
		}

		// Resolves CTInverseGammaTransform once and caches it for the invGamma methods.
		internal static Class InvGammaClass()
		{
			if ((object)invGammaClass == null)
			{
				return invGammaClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform", ampl());
			}
			return invGammaClass;
		}

		// Returns a run-time-typed CTInverseGammaTransform array of the invGamma children, passed
		// back as object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvGammaArray()
		{
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				java.util.ArrayList arrayList = new java.util.ArrayList();
				get_store().find_all_element_users(invGammaElement, arrayList);
				object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)arrayList).size(), InvGammaClass());
				object[] array = result as object[];
				if (result != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				((java.util.List)arrayList).toArray(array);
				return result;
			}
			finally
			{
				Monitor.Exit(obj2);
			}
		}

		// Counts invGamma children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvGammaArray()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				return get_store().count_elements(invGammaElement);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Caches the CTInverseGammaTransform array class used by setInvGammaArray.
		internal static Class InvGammaArrayClass()
		{
			if ((object)invGammaArrayClass == null)
			{
				return invGammaArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform;", ampl());
			}
			return invGammaArrayClass;
		}

		// Validates a non-null argument against the invGamma array class, then replaces the
		// invGamma children from it inside the lock.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvGammaArray(object ctigtarr)
		{
			object obj = ctigtarr;
			if (ctigtarr != null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, InvGammaArrayClass());
			}
			object obj2;
			Monitor.Enter(obj2 = monitor());
			try
			{
				check_orphaned();
				XmlObject[] array = ctigtarr as XmlObject[];
				if (ctigtarr != null && array == null)
				{
					throw new IncompatibleClassChangeError();
				}
				arraySetterHelper(array, invGammaElement);
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
		}

		// Inserts an invGamma child at index i and returns it cast to CTInverseGammaTransform, or
		// null if none came back.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInvGamma(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().insert_element_user(invGammaElement, i);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, InvGammaClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Appends an invGamma child and returns it cast to CTInverseGammaTransform when non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInvGamma()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				object obj2 = get_store().add_element_user(invGammaElement);
				if (obj2 != null)
				{
					obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, InvGammaClass());
				}
				return obj2;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Removes the invGamma child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInvGamma(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				get_store().remove_element(invGammaElement, i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Reads r as an int. When the attribute is absent it returns 0, so a missing r and r set
		// to 0 look the same here; xgetR returns null in the first case.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getR()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(rAttribute);
				// Absent attribute: find_attribute_user gave null, so the default 0 is returned
				// without touching the store.
				if (simpleValue == null)
				{
					return 0;
				}
				return simpleValue.getIntValue();
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Returns the r attribute as its STPercentage value object, or null when the element has
		// no r.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STPercentage xgetR()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(rAttribute);
				return sTPercentage;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Writes r as an int. If the attribute is missing it is added first, so after setR(50000)
		// getR returns 50000 whether or not r existed before.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setR(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(rAttribute);
				// Find-then-add keeps a single r attribute: an existing one is updated in place,
				// and a new one is made only when none is found.
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)(object)get_store().add_attribute_user(rAttribute);
				}
				simpleValue.setIntValue(i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Sets r from an STPercentage value, first adding the attribute when it is absent, then
		// applying XmlObject.set with stp.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetR(STPercentage stp)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(rAttribute);
				if (sTPercentage == null)
				{
					sTPercentage = (STPercentage)(object)get_store().add_attribute_user(rAttribute);
				}
				((XmlObject)sTPercentage).set((XmlObject)(object)stp);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Reads g as an int, with 0 returned when g is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getG()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(gAttribute);
				if (simpleValue == null)
				{
					return 0;
				}
				return simpleValue.getIntValue();
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Returns the g attribute as STPercentage, or null when g is not present.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STPercentage xgetG()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(gAttribute);
				return sTPercentage;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Stores i into g, adding the attribute first when the element has none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setG(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(gAttribute);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)(object)get_store().add_attribute_user(gAttribute);
				}
				simpleValue.setIntValue(i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Sets g from an STPercentage value, creating the attribute if needed before set is
		// applied.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetG(STPercentage stp)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(gAttribute);
				if (sTPercentage == null)
				{
					sTPercentage = (STPercentage)(object)get_store().add_attribute_user(gAttribute);
				}
				((XmlObject)sTPercentage).set((XmlObject)(object)stp);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Reads b as an int; a missing b gives 0, the same as an explicit 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getB()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(bAttribute);
				if (simpleValue == null)
				{
					return 0;
				}
				return simpleValue.getIntValue();
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Returns the b attribute as STPercentage, or null when b is missing.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STPercentage xgetB()
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(bAttribute);
				return sTPercentage;
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Stores i into b, creating the attribute on first write.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setB(int i)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)(object)get_store().find_attribute_user(bAttribute);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)(object)get_store().add_attribute_user(bAttribute);
				}
				simpleValue.setIntValue(i);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}

		// Sets b from an STPercentage value, adding the attribute first when it does not exist.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetB(STPercentage stp)
		{
			object obj;
			Monitor.Enter(obj = monitor());
			try
			{
				check_orphaned();
				STPercentage sTPercentage = (STPercentage)(object)get_store().find_attribute_user(bAttribute);
				if (sTPercentage == null)
				{
					sTPercentage = (STPercentage)(object)get_store().add_attribute_user(bAttribute);
				}
				((XmlObject)sTPercentage).set((XmlObject)(object)stp);
			}
			finally
			{
				Monitor.Exit(obj);
			}
		}
	}
}
