/*
 * Backs the CTSRgbColor XML bean, an sRGB colour element with a hex-binary val attribute and 28
 * repeatable child element kinds such as tint, shade, alpha, hue, red and invGamma. All data lives
 * in the XmlBeans store reached through get_store(), so the instance keeps no copies of its own.
 * Every accessor locks monitor(), calls check_orphaned(), then reads or edits only the children
 * matching one static QName. Each kind offers the same operations: live list, array snapshot,
 * count, bulk replace, insert, append and remove by index. Seven kinds resolve their element types
 * by name at runtime, so they use object plus ByteCodeHelper casts against lazily cached Class
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace org.openxmlformats.schemas.drawingml.x2006.main.impl
{
	// The list class names in the NonNestedInnerClass entries are the same strings that the
	// matching ...ListClass() getters pass to DynamicClassLiteral, so the two must stay in step. A
	// name changed in one place and not the other only shows up when that getter first runs.
	[Implements(new string[]
	{
		"org.openxmlformats.schemas.drawingml.x2006.main.CTSRgbColor"
	})]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1TintList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1ShadeList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1CompList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1InvList")]
	[Serializable]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GrayList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueOffList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueModList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GammaList")]
	[NonNestedInnerClass("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1InvGammaList")]
	[SourceFile(null)]
	public partial class CTSRgbColorImpl : XmlComplexContentImpl, CTSRgbColor
	{
		// Element keys for the child kinds. Each is assigned once in the static constructor, and
		// every store call in a group passes only its own key, so groups never see each other's
		// children: with two tint children and one shade child, sizeOfTintArray returns 2.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName tintQName;

		// Shade children form a separate sequence from tint even though both hold
		// CTPositiveFixedPercentage values. The indices given to insertNewShade and removeShade
		// count shade children only.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName shadeQName;

		// Key for comp children, one of the seven kinds whose element type (here
		// CTComplementTransform) is resolved by name at runtime rather than named in method
		// signatures.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName compQName;

		// The inv key is distinct from invGamma, so counts and removals on one never touch the
		// other.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName invQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName grayQName;

		// alpha, alphaOff and alphaMod are three distinct keys with three element types
		// (CTPositiveFixedPercentage, CTFixedPercentage, CTPositivePercentage). Passing the wrong
		// key in a group would store a value under the wrong element name.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName alphaModQName;

		// hue and hueOff use element types resolved at runtime (CTPositiveFixedAngle and CTAngle),
		// while hueMod uses the statically named CTPositivePercentage.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName hueModQName;

		// All fifteen keys from sat through blueMod share the element type CTPercentage, so their
		// accessor groups differ only in the key they pass and the list call they make.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName satModQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName lumModQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName redModQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName greenModQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueOffQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blueModQName;

		// gamma and invGamma close the child list. Both of their element types are resolved at
		// runtime, like those of comp, inv, gray, hue and hueOff.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName gammaQName;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName invGammaQName;

		// The only key used with attribute calls (find_attribute_user, add_attribute_user) rather
		// than element calls. It names the val attribute shared by getVal, xgetVal, setVal and
		// xsetVal.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName valQName;

		// Lazily filled cache for the TintList class. It stays null until TintListClass() first
		// runs, and getTintList reaches it only through that getter.
		internal static Class tintListClass;

		// Has the MH shape that takes a CTSRgbColorImpl and yields an object, as does every field
		// declared beside a per-kind list class.
		internal static MH<CTSRgbColorImpl, object> amic;

		internal static Class shadeListClass;

		internal static MH<CTSRgbColorImpl, object> amie;

		internal static Class compListClass;

		internal static MH<CTSRgbColorImpl, object> amig;

		// Element class used to build the array that getCompArray returns and to cast the results
		// of insertNewComp and addNewComp.
		internal static Class complementTransformClass;

		// Array class that a non-null argument to setCompArray is cast against before it is
		// treated as XmlObject[].
		internal static Class complementTransformArrayClass;

		// Unlike the per-list MH fields, this one takes an object and an XmlObject and yields an
		// XmlObject. One such field follows each pair of runtime-resolved element and array
		// classes.
		internal static MH<object, XmlObject, XmlObject> amij;

		internal static Class invListClass;

		internal static MH<CTSRgbColorImpl, object> amil;

		// Element class for inv children. getInvArray, insertNewInv and addNewInv all resolve it
		// through InverseTransformClass().
		internal static Class inverseTransformClass;

		// Array class checked against the argument of setInvArray.
		internal static Class inverseTransformArrayClass;

		internal static MH<object, XmlObject, XmlObject> amio;

		internal static Class grayListClass;

		internal static MH<CTSRgbColorImpl, object> amiq;

		// Element class for gray children, used for array creation and result casts in the gray
		// group.
		internal static Class grayscaleTransformClass;

		// Array class checked against a non-null argument of setGrayArray.
		internal static Class grayscaleTransformArrayClass;

		internal static MH<object, XmlObject, XmlObject> amit;

		internal static Class alphaListClass;

		internal static MH<CTSRgbColorImpl, object> amiv;

		internal static Class alphaOffListClass;

		internal static MH<CTSRgbColorImpl, object> amix;

		internal static Class alphaModListClass;

		internal static MH<CTSRgbColorImpl, object> amiz;

		internal static Class hueListClass;

		internal static MH<CTSRgbColorImpl, object> amjb;

		// Element class for hue children. Of the three hue kinds, only hue uses it.
		internal static Class positiveFixedAngleClass;

		// Array class that setHueArray casts its non-null argument against.
		internal static Class positiveFixedAngleArrayClass;

		internal static MH<object, XmlObject, XmlObject> amje;

		internal static Class hueOffListClass;

		internal static MH<CTSRgbColorImpl, object> amjg;

		// Element class for hueOff children, named in the store results and arrays of the hueOff
		// group only.
		internal static Class angleClass;

		// Array class checked in setHueOffArray.
		internal static Class angleArrayClass;

		internal static MH<object, XmlObject, XmlObject> amjj;

		internal static Class hueModListClass;

		internal static MH<CTSRgbColorImpl, object> amjl;

		internal static Class satListClass;

		internal static MH<CTSRgbColorImpl, object> amjn;

		internal static Class satOffListClass;

		internal static MH<CTSRgbColorImpl, object> amjp;

		internal static Class satModListClass;

		internal static MH<CTSRgbColorImpl, object> amjr;

		internal static Class lumListClass;

		internal static MH<CTSRgbColorImpl, object> amjt;

		internal static Class lumOffListClass;

		internal static MH<CTSRgbColorImpl, object> amjv;

		internal static Class lumModListClass;

		internal static MH<CTSRgbColorImpl, object> amjx;

		internal static Class redListClass;

		internal static MH<CTSRgbColorImpl, object> amjz;

		internal static Class redOffListClass;

		internal static MH<CTSRgbColorImpl, object> amkb;

		internal static Class redModListClass;

		internal static MH<CTSRgbColorImpl, object> amkd;

		internal static Class greenListClass;

		internal static MH<CTSRgbColorImpl, object> amkf;

		internal static Class greenOffListClass;

		internal static MH<CTSRgbColorImpl, object> amkh;

		internal static Class greenModListClass;

		internal static MH<CTSRgbColorImpl, object> amkj;

		internal static Class blueListClass;

		internal static MH<CTSRgbColorImpl, object> amkl;

		internal static Class blueOffListClass;

		internal static MH<CTSRgbColorImpl, object> amkn;

		internal static Class blueModListClass;

		internal static MH<CTSRgbColorImpl, object> amkp;

		internal static Class gammaListClass;

		internal static MH<CTSRgbColorImpl, object> amkr;

		// Element class for gamma children, resolved once and reused by getGammaArray,
		// insertNewGamma and addNewGamma.
		internal static Class gammaTransformClass;

		// Array class checked against a non-null argument of setGammaArray.
		internal static Class gammaTransformArrayClass;

		internal static MH<object, XmlObject, XmlObject> amku;

		internal static Class invGammaListClass;

		internal static MH<CTSRgbColorImpl, object> amkw;

		// Element class for invGamma children, distinct from the inv group's CTInverseTransform.
		internal static Class inverseGammaTransformClass;

		// Array class checked in setInvGammaArray.
		internal static Class inverseGammaTransformArrayClass;

		internal static MH<object, XmlObject, XmlObject> amkz;

		// Returns a List whose element type, according to the Signature attribute, is
		// CTPositiveFixedPercentage. The value comes from amld(this) once TintListClass() has been
		// resolved, and it is cast to List. The lock covers only the creation of the list, not the
		// caller's later use of it.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getTintList()
		{
			// Every accessor synchronizes on the object returned by monitor(), so all accessors
			// sharing that monitor are mutually exclusive while they query or edit the store.
			lock (monitor())
			{
				// check_orphaned() runs before get_store() is reached, so a bean detached from its
				// store fails here rather than inside a store call.
				check_orphaned();
				// Runs the ByteCodeHelper check against the TintList class. TintListClass()
				// resolves it by name on the first call, and later calls reuse the cached class.
				ByteCodeHelper.DynamicNewCheckOnly(TintListClass());
				return (List)amld(this);
			}
		}

		// Takes a snapshot. The array is new, so later inserts or removals in the document do not
		// change its length, but it holds the same objects that the store listed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getTintArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// A java.util.ArrayList, because find_all_element_users fills a java List in place
				// rather than returning one.
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(tintQName, arrayList);
				// The array is sized from the filled list, so an element with no tint children
				// yields a zero-length array rather than null. For example, three tint children
				// give a length-3 array filled by toArray in the order the store listed them.
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts only the children named by tintQName, without building an array. With two tint
		// children and three alpha children, this returns 2.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfTintArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(tintQName);
			}
		}

		// Replaces the whole tint sequence through arraySetterHelper. CTPositiveFixedPercentage[]
		// converts to XmlObject[] by array covariance, so no per-element conversion happens here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setTintArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, tintQName);
			}
		}

		// Creates a new tint child at position i among tint children only and returns it. For
		// example, with tints at indices 0 to 2, i = 1 puts the new one before the former second
		// tint, which moves to index 2. Range checks on i are left to the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewTint(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().insert_element_user(tintQName, i);
				return result;
			}
		}

		// Appends a new tint child after the existing ones and returns it so that the caller can
		// fill in its value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewTint()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().add_element_user(tintQName);
				return result;
			}
		}

		// Deletes the tint child at index i within the tint sequence. Later tint children shift
		// down by one, so when removing several children by index, go from the highest index down.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeTint(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(tintQName, i);
			}
		}

		// Same path as getTintList, but ShadeListClass() is resolved first and clqb(this) produces
		// the List.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getShadeList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(ShadeListClass());
				return (List)clqb(this);
			}
		}

		// Snapshot of the shade children typed as CTPositiveFixedPercentage[]. With no shade
		// children, the result is an empty array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getShadeArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(shadeQName, arrayList);
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Store-side count of shade children. Unlike getShadeArray().length, no array is built.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfShadeArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(shadeQName);
			}
		}

		// Bulk replace of the shade children through arraySetterHelper. Tint children share the
		// element type but are left alone, because only shadeQName is passed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setShadeArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, shadeQName);
			}
		}

		// Inserts at index i, counted among shade children only, and returns the new element cast
		// directly to its static type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewShade(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().insert_element_user(shadeQName, i);
				return result;
			}
		}

		// Appends a shade child. The result is cast with an ordinary C# cast, unlike the comp
		// group, which casts through ByteCodeHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewShade()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().add_element_user(shadeQName);
				return result;
			}
		}

		// Index i refers to the shade sequence alone. For example, with children tint, shade,
		// shade, removeShade(1) deletes the last child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeShade(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(shadeQName, i);
			}
		}

		// According to the Signature, the list holds CTComplementTransform children. It comes from
		// clqc(this) after CompListClass() resolves the list class by name.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTComplementTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getCompList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(CompListClass());
				return (List)clqc(this);
			}
		}

		// Returns object because CTComplementTransform is resolved at runtime. DynamicNewarray
		// builds an array of that element class sized to the match count, and toArray fills it, so
		// callers cast the result to CTComplementTransform[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getCompArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(compQName, arrayList);
				// With zero comp children this still yields a typed zero-length array. The obj ??
				// null expression on the next line only converts the reference for the object[]
				// overload of toArray.
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), ComplementTransformClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts comp children. No runtime type resolution is needed for this, so it matches the
		// statically typed groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfCompArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(compQName);
			}
		}

		// Takes object because its array type is resolved at runtime. A non-null argument is cast
		// to the CTComplementTransform array class before the lock is taken, so a wrongly typed
		// array fails there and the store is untouched. A null argument skips the cast and reaches
		// arraySetterHelper as a null XmlObject[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCompArray(object ctctarr)
		{
			if (ctctarr != null)
			{
				ctctarr = ByteCodeHelper.DynamicCast(ctctarr, ComplementTransformArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctctarr ?? ((XmlObject[])null)), compQName);
			}
		}

		// i counts comp children only. The store result is cast to the runtime-resolved
		// CTComplementTransform class only when it is non-null, so a null result reaches the
		// caller unchanged.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewComp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(compQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, ComplementTransformClass());
				}
				return result;
			}
		}

		// Appends after the existing comp children. As in insertNewComp, the cast is skipped for
		// null and the return type is object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewComp()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(compQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, ComplementTransformClass());
				}
				return result;
			}
		}

		// Deleting needs no type resolution, so this is written exactly like the removes of the
		// statically typed groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeComp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(compQName, i);
			}
		}

		// According to the Signature, the list holds CTInverseTransform children. It comes from
		// clqd(this) after InvListClass() is resolved.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getInvList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(InvListClass());
				return (List)clqd(this);
			}
		}

		// Builds an array whose runtime type is CTInverseTransform[] through
		// InverseTransformClass(). It is returned as object and has length 0 when no inv child
		// exists.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(invQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), InverseTransformClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts inv children by invQName only. invGamma children use another key and are not
		// included.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(invQName);
			}
		}

		// A non-null input must be castable to the CTInverseTransform array class, and this is
		// checked before locking. A null input skips the check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvArray(object ctitarr)
		{
			if (ctitarr != null)
			{
				ctitarr = ByteCodeHelper.DynamicCast(ctitarr, InverseTransformArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctitarr ?? ((XmlObject[])null)), invQName);
			}
		}

		// Creates an inv child at index i and casts it to CTInverseTransform when it is non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInv(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(invQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, InverseTransformClass());
				}
				return result;
			}
		}

		// Appends an inv child and returns it as object, cast to CTInverseTransform unless null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInv()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(invQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, InverseTransformClass());
				}
				return result;
			}
		}

		// Removes the i-th inv child and leaves invGamma children untouched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInv(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(invQName, i);
			}
		}

		// Live list of gray children, typed CTGrayscaleTransform by the Signature and produced by
		// clqe(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGrayscaleTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getGrayList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GrayListClass());
				return (List)clqe(this);
			}
		}

		// Snapshot of the gray children in a CTGrayscaleTransform array created at runtime and
		// returned as object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGrayArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(grayQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), GrayscaleTransformClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Returns 0 when no gray child is present. No array is built.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGrayArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(grayQName);
			}
		}

		// Casts a non-null argument against GrayscaleTransformArrayClass(). On its first call,
		// that getter looks the array class up by its descriptor name and caches it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGrayArray(object ctgtarr)
		{
			if (ctgtarr != null)
			{
				ctgtarr = ByteCodeHelper.DynamicCast(ctgtarr, GrayscaleTransformArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctgtarr ?? ((XmlObject[])null)), grayQName);
			}
		}

		// Inserts a gray child at i and casts it to CTGrayscaleTransform unless the store returned
		// null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGray(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(grayQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, GrayscaleTransformClass());
				}
				return result;
			}
		}

		// Appends a gray child. The result type is object, like every add method of the
		// runtime-resolved groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGray()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(grayQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, GrayscaleTransformClass());
				}
				return result;
			}
		}

		// Deletes one gray child by its index among gray children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGray(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(grayQName, i);
			}
		}

		// Live list of alpha children, typed CTPositiveFixedPercentage like tint and shade,
		// produced by clqf(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAlphaList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaListClass());
				return (List)clqf(this);
			}
		}

		// Copies the alpha children into a new CTPositiveFixedPercentage[] of exactly their count.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage[] getAlphaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(alphaQName, arrayList);
				CTPositiveFixedPercentage[] array = new CTPositiveFixedPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts alpha children. alphaOff and alphaMod children are not included because they use
		// other keys.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(alphaQName);
			}
		}

		// Replaces only the alpha sequence. alphaOff and alphaMod children keep their values
		// because they use other keys.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaArray(CTPositiveFixedPercentage[] ctpfparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpfparr, alphaQName);
			}
		}

		// Inserts an alpha child at index i within the alpha sequence and returns it typed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage insertNewAlpha(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().insert_element_user(alphaQName, i);
				return result;
			}
		}

		// Appends an alpha child after the current last one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositiveFixedPercentage addNewAlpha()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositiveFixedPercentage result = (CTPositiveFixedPercentage)get_store().add_element_user(alphaQName);
				return result;
			}
		}

		// Removes the i-th alpha child. Later alpha children move down one index.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlpha(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(alphaQName, i);
			}
		}

		// List of alphaOff children, produced by clqg(this). alphaOff is the only group in this
		// class that uses CTFixedPercentage.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTFixedPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAlphaOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaOffListClass());
				return (List)clqg(this);
			}
		}

		// Array snapshot typed CTFixedPercentage[]. It is empty when there are no alphaOff
		// children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage[] getAlphaOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(alphaOffQName, arrayList);
				CTFixedPercentage[] array = new CTFixedPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts alphaOff children only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(alphaOffQName);
			}
		}

		// Bulk replace through arraySetterHelper. The parameter type CTFixedPercentage[] differs
		// from the alpha setter's and matches the alphaOff element type.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaOffArray(CTFixedPercentage[] ctfparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctfparr, alphaOffQName);
			}
		}

		// Inserts at index i among alphaOff children and casts the result to CTFixedPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage insertNewAlphaOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTFixedPercentage result = (CTFixedPercentage)get_store().insert_element_user(alphaOffQName, i);
				return result;
			}
		}

		// Appends an alphaOff child and returns it as CTFixedPercentage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTFixedPercentage addNewAlphaOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTFixedPercentage result = (CTFixedPercentage)get_store().add_element_user(alphaOffQName);
				return result;
			}
		}

		// Removes the alphaOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(alphaOffQName, i);
			}
		}

		// List of alphaMod children typed CTPositivePercentage, the same type hueMod uses,
		// produced by clqh(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAlphaModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(AlphaModListClass());
				return (List)clqh(this);
			}
		}

		// Snapshot of the alphaMod children as CTPositivePercentage[], empty when there are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getAlphaModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(alphaModQName, arrayList);
				CTPositivePercentage[] array = new CTPositivePercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts alphaMod children through the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfAlphaModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(alphaModQName);
			}
		}

		// Replaces the alphaMod sequence and leaves every other kind alone.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlphaModArray(CTPositivePercentage[] ctpparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpparr, alphaModQName);
			}
		}

		// Inserts an alphaMod child at position i within its own sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewAlphaMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositivePercentage result = (CTPositivePercentage)get_store().insert_element_user(alphaModQName, i);
				return result;
			}
		}

		// Appends an alphaMod child and returns it for the caller to fill.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewAlphaMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositivePercentage result = (CTPositivePercentage)get_store().add_element_user(alphaModQName);
				return result;
			}
		}

		// Removes the i-th alphaMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeAlphaMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(alphaModQName, i);
			}
		}

		// List of hue children, typed CTPositiveFixedAngle by the Signature, produced by
		// clqi(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedAngle;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getHueList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueListClass());
				return (List)clqi(this);
			}
		}

		// Returns object holding a CTPositiveFixedAngle array created at runtime. With no hue
		// children, the array has length 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(hueQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), PositiveFixedAngleClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts hue children. hueOff and hueMod are separate keys.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(hueQName);
			}
		}

		// The cast to the CTPositiveFixedAngle array class happens outside the lock, so a type
		// mismatch fails before any store access.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueArray(object ctpfaarr)
		{
			if (ctpfaarr != null)
			{
				ctpfaarr = ByteCodeHelper.DynamicCast(ctpfaarr, PositiveFixedAngleArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctpfaarr ?? ((XmlObject[])null)), hueQName);
			}
		}

		// Inserts a hue child at i and casts it to the runtime-resolved CTPositiveFixedAngle when
		// it is non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHue(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(hueQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, PositiveFixedAngleClass());
				}
				return result;
			}
		}

		// Appends a hue child and returns it as object after the same null-guarded cast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHue()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(hueQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, PositiveFixedAngleClass());
				}
				return result;
			}
		}

		// Removes the hue child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHue(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(hueQName, i);
			}
		}

		// List of hueOff children, typed CTAngle by the Signature, produced by clqj(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTAngle;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getHueOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueOffListClass());
				return (List)clqj(this);
			}
		}

		// Array whose runtime element type is CTAngle, built by DynamicNewarray and filled by
		// toArray.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getHueOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(hueOffQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), AngleClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts hueOff children only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(hueOffQName);
			}
		}

		// A non-null argument is cast to the CTAngle array class before locking. Null goes through
		// as a null XmlObject[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueOffArray(object ctaarr)
		{
			if (ctaarr != null)
			{
				ctaarr = ByteCodeHelper.DynamicCast(ctaarr, AngleArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctaarr ?? ((XmlObject[])null)), hueOffQName);
			}
		}

		// Inserts at i among hueOff children and casts the result to CTAngle unless it is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewHueOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(hueOffQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, AngleClass());
				}
				return result;
			}
		}

		// Appends a hueOff child, with the same null-guarded cast to CTAngle.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewHueOff()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(hueOffQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, AngleClass());
				}
				return result;
			}
		}

		// Removes the i-th hueOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(hueOffQName, i);
			}
		}

		// List of hueMod children typed CTPositivePercentage, produced by clqk(this). Unlike hue
		// and hueOff, this group is statically typed.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getHueModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(HueModListClass());
				return (List)clqk(this);
			}
		}

		// Snapshot typed CTPositivePercentage[]. It is zero-length when hueMod is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage[] getHueModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(hueModQName, arrayList);
				CTPositivePercentage[] array = new CTPositivePercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts hueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfHueModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(hueModQName);
			}
		}

		// Replaces only the hueMod sequence through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setHueModArray(CTPositivePercentage[] ctpparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctpparr, hueModQName);
			}
		}

		// Inserts a hueMod child at index i and returns it typed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage insertNewHueMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositivePercentage result = (CTPositivePercentage)get_store().insert_element_user(hueModQName, i);
				return result;
			}
		}

		// Appends a hueMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPositivePercentage addNewHueMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPositivePercentage result = (CTPositivePercentage)get_store().add_element_user(hueModQName);
				return result;
			}
		}

		// Removes the hueMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeHueMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(hueModQName, i);
			}
		}

		// First of the fifteen CTPercentage groups. The list comes from clql(this) after
		// SatListClass() is resolved.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getSatList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatListClass());
				return (List)clql(this);
			}
		}

		// Copies the sat children into a new CTPercentage[], empty when there are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(satQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts sat children. satOff and satMod children are excluded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(satQName);
			}
		}

		// Replaces the sat sequence. The CTPercentage[] parameter type is shared with fourteen
		// other setters, so the compiler cannot catch a call to the wrong one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satQName);
			}
		}

		// Inserts a sat child at index i within the sat sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSat(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(satQName, i);
				return result;
			}
		}

		// Appends a sat child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSat()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(satQName);
				return result;
			}
		}

		// Removes the i-th sat child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSat(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(satQName, i);
			}
		}

		// List of satOff children, produced by clqm(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getSatOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatOffListClass());
				return (List)clqm(this);
			}
		}

		// Snapshot of the satOff children as CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(satOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts satOff children only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(satOffQName);
			}
		}

		// Bulk replace of the satOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatOffArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satOffQName);
			}
		}

		// Inserts a satOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(satOffQName, i);
				return result;
			}
		}

		// Appends a satOff child and returns it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(satOffQName);
				return result;
			}
		}

		// Removes the satOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(satOffQName, i);
			}
		}

		// List of satMod children, produced by clqn(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getSatModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(SatModListClass());
				return (List)clqn(this);
			}
		}

		// Snapshot of the satMod children. It is empty, not null, when there are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getSatModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(satModQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts satMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfSatModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(satModQName);
			}
		}

		// Replaces only the satMod sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSatModArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, satModQName);
			}
		}

		// Inserts a satMod child at position i among satMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewSatMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(satModQName, i);
				return result;
			}
		}

		// Appends a satMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewSatMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(satModQName);
				return result;
			}
		}

		// Removes the i-th satMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeSatMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(satModQName, i);
			}
		}

		// List of lum children, produced by clqo(this) once LumListClass() is resolved.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getLumList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumListClass());
				return (List)clqo(this);
			}
		}

		// Copies the lum children into a new CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(lumQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts lum children. lumOff and lumMod children are not included.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(lumQName);
			}
		}

		// Replaces only the lum sequence through arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumQName);
			}
		}

		// Inserts a lum child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLum(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(lumQName, i);
				return result;
			}
		}

		// Appends a lum child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLum()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(lumQName);
				return result;
			}
		}

		// Removes the lum child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLum(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(lumQName, i);
			}
		}

		// List of lumOff children, produced by clqp(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getLumOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumOffListClass());
				return (List)clqp(this);
			}
		}

		// Snapshot of the lumOff children as CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(lumOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts lumOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(lumOffQName);
			}
		}

		// Replaces the lumOff sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumOffArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumOffQName);
			}
		}

		// Inserts a lumOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(lumOffQName, i);
				return result;
			}
		}

		// Appends a lumOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(lumOffQName);
				return result;
			}
		}

		// Removes the i-th lumOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(lumOffQName, i);
			}
		}

		// List of lumMod children, produced by clqq(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getLumModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(LumModListClass());
				return (List)clqq(this);
			}
		}

		// Snapshot of the lumMod children, zero-length when there are none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getLumModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(lumModQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts lumMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfLumModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(lumModQName);
			}
		}

		// Replaces only the lumMod sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLumModArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, lumModQName);
			}
		}

		// Inserts a lumMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewLumMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(lumModQName, i);
				return result;
			}
		}

		// Appends a lumMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewLumMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(lumModQName);
				return result;
			}
		}

		// Removes the lumMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeLumMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(lumModQName, i);
			}
		}

		// List of red children, produced by clqr(this) after RedListClass() is resolved.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getRedList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedListClass());
				return (List)clqr(this);
			}
		}

		// Copies the red children into a new CTPercentage[]. For example, two red children give a
		// length-2 array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(redQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts red children. redOff and redMod are excluded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(redQName);
			}
		}

		// Replaces only the red sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redQName);
			}
		}

		// Inserts a red child at index i among red children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRed(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(redQName, i);
				return result;
			}
		}

		// Appends a red child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRed()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(redQName);
				return result;
			}
		}

		// Removes the i-th red child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRed(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(redQName, i);
			}
		}

		// List of redOff children, produced by clqs(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getRedOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedOffListClass());
				return (List)clqs(this);
			}
		}

		// Snapshot of the redOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(redOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts redOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(redOffQName);
			}
		}

		// Replaces the redOff sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedOffArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redOffQName);
			}
		}

		// Inserts a redOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(redOffQName, i);
				return result;
			}
		}

		// Appends a redOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(redOffQName);
				return result;
			}
		}

		// Removes the redOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(redOffQName, i);
			}
		}

		// List of redMod children, produced by clqt(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getRedModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(RedModListClass());
				return (List)clqt(this);
			}
		}

		// Snapshot of the redMod children as CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getRedModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(redModQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts redMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfRedModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(redModQName);
			}
		}

		// Replaces the redMod sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRedModArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, redModQName);
			}
		}

		// Inserts a redMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewRedMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(redModQName, i);
				return result;
			}
		}

		// Appends a redMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewRedMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(redModQName);
				return result;
			}
		}

		// Removes the i-th redMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeRedMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(redModQName, i);
			}
		}

		// List of green children, produced by clqu(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getGreenList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenListClass());
				return (List)clqu(this);
			}
		}

		// Copies the green children into a new CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(greenQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts green children only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(greenQName);
			}
		}

		// Replaces only the green sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenQName);
			}
		}

		// Inserts a green child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreen(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(greenQName, i);
				return result;
			}
		}

		// Appends a green child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreen()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(greenQName);
				return result;
			}
		}

		// Removes the green child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreen(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(greenQName, i);
			}
		}

		// List of greenOff children, produced by clqv(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getGreenOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenOffListClass());
				return (List)clqv(this);
			}
		}

		// Snapshot of the greenOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(greenOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts greenOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(greenOffQName);
			}
		}

		// Replaces the greenOff sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenOffArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenOffQName);
			}
		}

		// Inserts a greenOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(greenOffQName, i);
				return result;
			}
		}

		// Appends a greenOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(greenOffQName);
				return result;
			}
		}

		// Removes the i-th greenOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(greenOffQName, i);
			}
		}

		// List of greenMod children, produced by clqw(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getGreenModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GreenModListClass());
				return (List)clqw(this);
			}
		}

		// Snapshot of the greenMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getGreenModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(greenModQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts greenMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGreenModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(greenModQName);
			}
		}

		// Replaces the greenMod sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGreenModArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, greenModQName);
			}
		}

		// Inserts a greenMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewGreenMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(greenModQName, i);
				return result;
			}
		}

		// Appends a greenMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewGreenMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(greenModQName);
				return result;
			}
		}

		// Removes the greenMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGreenMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(greenModQName, i);
			}
		}

		// List of blue children, produced by clqx(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getBlueList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueListClass());
				return (List)clqx(this);
			}
		}

		// Copies the blue children into a new CTPercentage[].
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(blueQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts blue children. blueOff and blueMod are separate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(blueQName);
			}
		}

		// Replaces only the blue sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueQName);
			}
		}

		// Inserts a blue child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlue(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(blueQName, i);
				return result;
			}
		}

		// Appends a blue child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlue()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(blueQName);
				return result;
			}
		}

		// Removes the i-th blue child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlue(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(blueQName, i);
			}
		}

		// List of blueOff children, produced by clqy(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getBlueOffList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueOffListClass());
				return (List)clqy(this);
			}
		}

		// Snapshot of the blueOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(blueOffQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts blueOff children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueOffArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(blueOffQName);
			}
		}

		// Replaces the blueOff sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueOffArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueOffQName);
			}
		}

		// Inserts a blueOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(blueOffQName, i);
				return result;
			}
		}

		// Appends a blueOff child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueOff()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(blueOffQName);
				return result;
			}
		}

		// Removes the blueOff child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueOff(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(blueOffQName, i);
			}
		}

		// List of blueMod children, produced by clqz(this). This is the last of the CTPercentage
		// groups.
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getBlueModList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(BlueModListClass());
				return (List)clqz(this);
			}
		}

		// Snapshot of the blueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage[] getBlueModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(blueModQName, arrayList);
				CTPercentage[] array = new CTPercentage[((List)arrayList).size()];
				((List)arrayList).toArray(array);
				return array;
			}
		}

		// Counts blueMod children.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfBlueModArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(blueModQName);
			}
		}

		// Replaces the blueMod sequence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlueModArray(CTPercentage[] ctparr)
		{
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])ctparr, blueModQName);
			}
		}

		// Inserts a blueMod child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage insertNewBlueMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().insert_element_user(blueModQName, i);
				return result;
			}
		}

		// Appends a blueMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTPercentage addNewBlueMod()
		{
			lock (monitor())
			{
				check_orphaned();
				CTPercentage result = (CTPercentage)get_store().add_element_user(blueModQName);
				return result;
			}
		}

		// Removes the i-th blueMod child.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeBlueMod(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(blueModQName, i);
			}
		}

		// List of gamma children, typed CTGammaTransform by the Signature, produced by clra(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGammaTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getGammaList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(GammaListClass());
				return (List)clra(this);
			}
		}

		// Returns object holding a CTGammaTransform array created at runtime and sized to the
		// gamma count. With no gamma children, the array has length 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGammaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(gammaQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), GammaTransformClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts gamma children. invGamma children use another key and are not counted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfGammaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(gammaQName);
			}
		}

		// A non-null argument is cast to the CTGammaTransform array class before the lock. Null
		// passes straight to arraySetterHelper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGammaArray(object ctgtarr)
		{
			if (ctgtarr != null)
			{
				ctgtarr = ByteCodeHelper.DynamicCast(ctgtarr, GammaTransformArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctgtarr ?? ((XmlObject[])null)), gammaQName);
			}
		}

		// Inserts a gamma child at i and casts it to CTGammaTransform unless it is null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewGamma(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(gammaQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, GammaTransformClass());
				}
				return result;
			}
		}

		// Appends a gamma child and returns it as object after the null-guarded cast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGamma()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(gammaQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, GammaTransformClass());
				}
				return result;
			}
		}

		// Removes the gamma child at index i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeGamma(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(gammaQName, i);
			}
		}

		// List of invGamma children, typed CTInverseGammaTransform by the Signature, produced by
		// clrb(this).
		[Signature("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseGammaTransform;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getInvGammaList()
		{
			lock (monitor())
			{
				check_orphaned();
				ByteCodeHelper.DynamicNewCheckOnly(InvGammaListClass());
				return (List)clrb(this);
			}
		}

		// Array of the runtime-resolved CTInverseGammaTransform type, returned as object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInvGammaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				ArrayList arrayList = new ArrayList();
				get_store().find_all_element_users(invGammaQName, arrayList);
				object obj = ByteCodeHelper.DynamicNewarray(((List)arrayList).size(), InverseGammaTransformClass());
				((List)arrayList).toArray((object[])(object)(obj ?? ((object[])null)));
				return obj;
			}
		}

		// Counts invGamma children only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int sizeOfInvGammaArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(invGammaQName);
			}
		}

		// A non-null argument is cast to the CTInverseGammaTransform array class outside the lock.
		// Null skips the cast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInvGammaArray(object ctigtarr)
		{
			if (ctigtarr != null)
			{
				ctigtarr = ByteCodeHelper.DynamicCast(ctigtarr, InverseGammaTransformArrayClass());
			}
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((XmlObject[])(object)(ctigtarr ?? ((XmlObject[])null)), invGammaQName);
			}
		}

		// Inserts an invGamma child at index i, cast to CTInverseGammaTransform when it is
		// non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object insertNewInvGamma(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().insert_element_user(invGammaQName, i);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, InverseGammaTransformClass());
				}
				return result;
			}
		}

		// Appends an invGamma child with the same null-guarded cast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInvGamma()
		{
			lock (monitor())
			{
				check_orphaned();
				object result = get_store().add_element_user(invGammaQName);
				if (result != null)
				{
					result = ByteCodeHelper.DynamicCast(result, InverseGammaTransformClass());
				}
				return result;
			}
		}

		// Removes the i-th invGamma child. This is the last of the 28 element groups.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removeInvGamma(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				get_store().remove_element(invGammaQName, i);
			}
		}

		// Reads the val attribute as raw bytes. find_attribute_user returns null when the
		// attribute is absent, and the method then returns null rather than an empty array, so a
		// missing attribute can be told apart from a zero-length value. A value written as six hex
		// digits reads back as three bytes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] getVal()
		{
			lock (monitor())
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)get_store().find_attribute_user(valQName);
				byte[] result;
				if (simpleValue != null)
				{
					result = simpleValue.getByteArrayValue();
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		// Returns the typed STHexBinary3 attribute object itself, or null when val is absent. No
		// byte conversion happens.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual STHexBinary3 xgetVal()
		{
			lock (monitor())
			{
				check_orphaned();
				STHexBinary3 result = (STHexBinary3)get_store().find_attribute_user(valQName);
				return result;
			}
		}

		// Looks up val and creates it only when it is missing, so repeated calls update a single
		// attribute instead of adding more. setByteArrayValue then stores the bytes; for example,
		// three bytes become six hex digits.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVal(byte[] barr)
		{
			lock (monitor())
			{
				check_orphaned();
				SimpleValue simpleValue = (SimpleValue)get_store().find_attribute_user(valQName);
				// The lookup and the creation run under the same lock, so no other accessor on
				// this monitor can add val between the two steps.
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)get_store().add_attribute_user(valQName);
				}
				simpleValue.setByteArrayValue(barr);
			}
		}

		// Uses the same find-or-create step as setVal, then assigns the given typed value to the
		// attribute through set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetVal(STHexBinary3 sthb)
		{
			lock (monitor())
			{
				check_orphaned();
				STHexBinary3 sTHexBinary = (STHexBinary3)get_store().find_attribute_user(valQName);
				if (sTHexBinary == null)
				{
					sTHexBinary = (STHexBinary3)get_store().add_attribute_user(valQName);
				}
				sTHexBinary.set((XmlObject)sthb);
			}
		}

		// Assigns all 29 keys once, when the class is first used and before any accessor can run.
		// The 28 element keys share the DrawingML main namespace URI.
		static CTSRgbColorImpl()
		{
			// Kept ahead of the key assignments. The assignments below do not depend on one
			// another, so their order among themselves does not matter.
			XmlComplexContentImpl.bacy();
			tintQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "tint");
			shadeQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "shade");
			compQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "comp");
			invQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "inv");
			grayQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gray");
			alphaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alpha");
			alphaOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaOff");
			alphaModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaMod");
			hueQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hue");
			hueOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueOff");
			hueModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueMod");
			satQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "sat");
			satOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satOff");
			satModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satMod");
			lumQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lum");
			lumOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumOff");
			lumModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumMod");
			redQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "red");
			redOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redOff");
			redModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redMod");
			greenQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "green");
			greenOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenOff");
			greenModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenMod");
			blueQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blue");
			blueOffQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueOff");
			blueModQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueMod");
			gammaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gamma");
			invGammaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "invGamma");
			// val is the only key built with a different namespace argument from the element keys,
			// in line with its use in attribute lookups only.
			valQName = new QName("", "val");
		}

		// Resolves the TintList class by name through DynamicClassLiteral on first use and caches
		// it in tintListClass, and later calls return the cached Class. No lock guards the null
		// check, so concurrent first calls may each do the lookup and assign the result.
		internal static Class TintListClass()
		{
			if (tintListClass == null)
			{
				tintListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1TintList", amlc());
			}
			return tintListClass;
		}

		// Caches the shade list class. In this class, only getShadeList calls this getter.
		internal static Class ShadeListClass()
		{
			if (shadeListClass == null)
			{
				shadeListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1ShadeList", amlc());
			}
			return shadeListClass;
		}

		// Caches the comp list class, which getCompList checks before calling clqc.
		internal static Class CompListClass()
		{
			if (compListClass == null)
			{
				compListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1CompList", amlc());
			}
			return compListClass;
		}

		// Resolves CTComplementTransform by name. getCompArray, insertNewComp and addNewComp call
		// it each time, but only the first call performs the lookup.
		internal static Class ComplementTransformClass()
		{
			if (complementTransformClass == null)
			{
				complementTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform", amlc());
			}
			return complementTransformClass;
		}

		// The name uses the JVM array descriptor form, "[L" plus the element class name plus ";".
		// This resolves the CTComplementTransform array class that setCompArray casts against,
		// rather than the element class.
		internal static Class ComplementTransformArrayClass()
		{
			if (complementTransformArrayClass == null)
			{
				complementTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform;", amlc());
			}
			return complementTransformArrayClass;
		}

		// Caches the inv list class used by getInvList.
		internal static Class InvListClass()
		{
			if (invListClass == null)
			{
				invListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1InvList", amlc());
			}
			return invListClass;
		}

		// Resolves CTInverseTransform, which getInvArray, insertNewInv and addNewInv use.
		internal static Class InverseTransformClass()
		{
			if (inverseTransformClass == null)
			{
				inverseTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform", amlc());
			}
			return inverseTransformClass;
		}

		// Array-descriptor lookup for CTInverseTransform[], used only by setInvArray.
		internal static Class InverseTransformArrayClass()
		{
			if (inverseTransformArrayClass == null)
			{
				inverseTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform;", amlc());
			}
			return inverseTransformArrayClass;
		}

		// Caches the gray list class used by getGrayList.
		internal static Class GrayListClass()
		{
			if (grayListClass == null)
			{
				grayListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GrayList", amlc());
			}
			return grayListClass;
		}

		// Resolves CTGrayscaleTransform for array creation and result casts in the gray group.
		internal static Class GrayscaleTransformClass()
		{
			if (grayscaleTransformClass == null)
			{
				grayscaleTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform", amlc());
			}
			return grayscaleTransformClass;
		}

		// Array-descriptor lookup for CTGrayscaleTransform[], used only by setGrayArray.
		internal static Class GrayscaleTransformArrayClass()
		{
			if (grayscaleTransformArrayClass == null)
			{
				grayscaleTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform;", amlc());
			}
			return grayscaleTransformArrayClass;
		}

		// Caches the alpha list class. The alpha group needs no element-class lookup because its
		// type is named statically.
		internal static Class AlphaListClass()
		{
			if (alphaListClass == null)
			{
				alphaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaList", amlc());
			}
			return alphaListClass;
		}

		// Caches the alphaOff list class used by getAlphaOffList.
		internal static Class AlphaOffListClass()
		{
			if (alphaOffListClass == null)
			{
				alphaOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaOffList", amlc());
			}
			return alphaOffListClass;
		}

		// Caches the alphaMod list class used by getAlphaModList.
		internal static Class AlphaModListClass()
		{
			if (alphaModListClass == null)
			{
				alphaModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1AlphaModList", amlc());
			}
			return alphaModListClass;
		}

		// Caches the hue list class used by getHueList.
		internal static Class HueListClass()
		{
			if (hueListClass == null)
			{
				hueListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueList", amlc());
			}
			return hueListClass;
		}

		// Resolves CTPositiveFixedAngle, which getHueArray, insertNewHue and addNewHue use.
		internal static Class PositiveFixedAngleClass()
		{
			if (positiveFixedAngleClass == null)
			{
				positiveFixedAngleClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle", amlc());
			}
			return positiveFixedAngleClass;
		}

		// Array-descriptor lookup for CTPositiveFixedAngle[], used only by setHueArray.
		internal static Class PositiveFixedAngleArrayClass()
		{
			if (positiveFixedAngleArrayClass == null)
			{
				positiveFixedAngleArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle;", amlc());
			}
			return positiveFixedAngleArrayClass;
		}

		// Caches the hueOff list class used by getHueOffList.
		internal static Class HueOffListClass()
		{
			if (hueOffListClass == null)
			{
				hueOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueOffList", amlc());
			}
			return hueOffListClass;
		}

		// Resolves CTAngle for the hueOff group's array creation and casts.
		internal static Class AngleClass()
		{
			if (angleClass == null)
			{
				angleClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTAngle", amlc());
			}
			return angleClass;
		}

		// Array-descriptor lookup for CTAngle[], used only by setHueOffArray.
		internal static Class AngleArrayClass()
		{
			if (angleArrayClass == null)
			{
				angleArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTAngle;", amlc());
			}
			return angleArrayClass;
		}

		// Caches the hueMod list class used by getHueModList.
		internal static Class HueModListClass()
		{
			if (hueModListClass == null)
			{
				hueModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1HueModList", amlc());
			}
			return hueModListClass;
		}

		// Caches the sat list class. Each of the fifteen CTPercentage groups has its own getter
		// like this one, because each group uses a different list class.
		internal static Class SatListClass()
		{
			if (satListClass == null)
			{
				satListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatList", amlc());
			}
			return satListClass;
		}

		// Caches the satOff list class.
		internal static Class SatOffListClass()
		{
			if (satOffListClass == null)
			{
				satOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatOffList", amlc());
			}
			return satOffListClass;
		}

		// Caches the satMod list class.
		internal static Class SatModListClass()
		{
			if (satModListClass == null)
			{
				satModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1SatModList", amlc());
			}
			return satModListClass;
		}

		// Caches the lum list class.
		internal static Class LumListClass()
		{
			if (lumListClass == null)
			{
				lumListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumList", amlc());
			}
			return lumListClass;
		}

		// Caches the lumOff list class.
		internal static Class LumOffListClass()
		{
			if (lumOffListClass == null)
			{
				lumOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumOffList", amlc());
			}
			return lumOffListClass;
		}

		// Caches the lumMod list class.
		internal static Class LumModListClass()
		{
			if (lumModListClass == null)
			{
				lumModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1LumModList", amlc());
			}
			return lumModListClass;
		}

		// Caches the red list class.
		internal static Class RedListClass()
		{
			if (redListClass == null)
			{
				redListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedList", amlc());
			}
			return redListClass;
		}

		// Caches the redOff list class.
		internal static Class RedOffListClass()
		{
			if (redOffListClass == null)
			{
				redOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedOffList", amlc());
			}
			return redOffListClass;
		}

		// Caches the redMod list class.
		internal static Class RedModListClass()
		{
			if (redModListClass == null)
			{
				redModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1RedModList", amlc());
			}
			return redModListClass;
		}

		// Caches the green list class.
		internal static Class GreenListClass()
		{
			if (greenListClass == null)
			{
				greenListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenList", amlc());
			}
			return greenListClass;
		}

		// Caches the greenOff list class.
		internal static Class GreenOffListClass()
		{
			if (greenOffListClass == null)
			{
				greenOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenOffList", amlc());
			}
			return greenOffListClass;
		}

		// Caches the greenMod list class.
		internal static Class GreenModListClass()
		{
			if (greenModListClass == null)
			{
				greenModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GreenModList", amlc());
			}
			return greenModListClass;
		}

		// Caches the blue list class.
		internal static Class BlueListClass()
		{
			if (blueListClass == null)
			{
				blueListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueList", amlc());
			}
			return blueListClass;
		}

		// Caches the blueOff list class.
		internal static Class BlueOffListClass()
		{
			if (blueOffListClass == null)
			{
				blueOffListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueOffList", amlc());
			}
			return blueOffListClass;
		}

		// Caches the blueMod list class.
		internal static Class BlueModListClass()
		{
			if (blueModListClass == null)
			{
				blueModListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1BlueModList", amlc());
			}
			return blueModListClass;
		}

		// Caches the gamma list class used by getGammaList.
		internal static Class GammaListClass()
		{
			if (gammaListClass == null)
			{
				gammaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1GammaList", amlc());
			}
			return gammaListClass;
		}

		// Resolves CTGammaTransform, which getGammaArray, insertNewGamma and addNewGamma use.
		internal static Class GammaTransformClass()
		{
			if (gammaTransformClass == null)
			{
				gammaTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform", amlc());
			}
			return gammaTransformClass;
		}

		// Array-descriptor lookup for CTGammaTransform[], used only by setGammaArray.
		internal static Class GammaTransformArrayClass()
		{
			if (gammaTransformArrayClass == null)
			{
				gammaTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform;", amlc());
			}
			return gammaTransformArrayClass;
		}

		// Caches the invGamma list class used by getInvGammaList.
		internal static Class InvGammaListClass()
		{
			if (invGammaListClass == null)
			{
				invGammaListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTSRgbColorImpl$1InvGammaList", amlc());
			}
			return invGammaListClass;
		}

		// Resolves CTInverseGammaTransform for the invGamma group's array creation and result
		// casts.
		internal static Class InverseGammaTransformClass()
		{
			if (inverseGammaTransformClass == null)
			{
				inverseGammaTransformClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform", amlc());
			}
			return inverseGammaTransformClass;
		}

		// Array-descriptor lookup for CTInverseGammaTransform[], used only by setInvGammaArray. It
		// follows the same null-check-then-cache pattern as every getter above.
		internal static Class InverseGammaTransformArrayClass()
		{
			if (inverseGammaTransformArrayClass == null)
			{
				inverseGammaTransformArrayClass = ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform;", amlc());
			}
			return inverseGammaTransformArrayClass;
		}
	}
}
