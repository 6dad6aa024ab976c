/*
 * Exposes the optional child effect elements of a DrawingML effect list (blur, fill overlay, glow,
 * inner shadow, outer shadow, preset shadow, reflection and soft edge) through get, set, addNew
 * and unset accessors over the XMLBeans store that get_store() returns. Each element is identified
 * by one of the static QNames built in the static constructor. Every accessor locks monitor(),
 * calls check_orphaned(), and then works on the first matching element, at index 0. Except for
 * outer shadow, which is statically typed, the element classes are resolved by name at runtime
 * through the lazy get…Type helpers, and store results are cast to them with
 * ByteCodeHelper.DynamicCast. Setters find or create the target element, then pass it with the
 * incoming value to a per-effect helper: alhw, or clgu through clgz.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.@impl.values;

namespace org.openxmlformats.schemas.drawingml.x2006.main.impl {

	[Implements(new string[]{"org.openxmlformats.schemas.drawingml.x2006.main.CTEffectList"})]
	[Serializable]
	[SourceFile(null)]
	public partial class CTEffectListImpl : XmlComplexContentImpl, CTEffectList, XmlObject, XmlTokenSource {
		
		// Element names for the eight effect children, all in the DrawingML main namespace. They
		// are assigned once in the static constructor and are the keys for every store lookup,
		// insertion and removal in this class.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName blurQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName fillOverlayQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName glowQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName innerShadowQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName outerShadowQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName presetShadowQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName reflectionQName;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QName softEdgeQName;
		// Cached runtime class for the blur element, filled on first use by getBlurEffectType. The
		// other …EffectType fields below follow the same pattern for their own elements.
		internal static global::java.lang.Class blurEffectType;
		[SpecialName]
		private static global::ikvm.@internal.CallerID alhf;
		internal static MH<object, XmlObject, XmlObject> alhg;
		internal static global::java.lang.Class fillOverlayEffectType;
		internal static MH<object, XmlObject, XmlObject> alhi;
		internal static global::java.lang.Class glowEffectType;
		internal static MH<object, XmlObject, XmlObject> alhk;
		internal static global::java.lang.Class innerShadowEffectType;
		internal static MH<object, XmlObject, XmlObject> alhm;
		internal static global::java.lang.Class presetShadowEffectType;
		internal static MH<object, XmlObject, XmlObject> alho;
		internal static global::java.lang.Class reflectionEffectType;
		internal static MH<object, XmlObject, XmlObject> alhq;
		internal static global::java.lang.Class softEdgesEffectType;
		internal static MH<object, XmlObject, XmlObject> alhs;

		// Builds the element names before any accessor can use them. The local names must match
		// the schema exactly, so abbreviated forms such as innerShdw, outerShdw and prstShdw
		// appear here rather than the longer field names.
		static CTEffectListImpl() {
			XmlComplexContentImpl.bacy();
			blurQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blur");
			fillOverlayQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "fillOverlay");
			glowQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "glow");
			innerShadowQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "innerShdw");
			outerShadowQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "outerShdw");
			presetShadowQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "prstShdw");
			reflectionQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "reflection");
			softEdgeQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/main", "softEdge");
		}

		// Returns the first blur child, or null when there is none. Null skips the cast, so an
		// absent element never reaches DynamicCast.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getBlur() {
			// The monitor() lock is held across the lookup so a concurrent caller on the same
			// store cannot insert or remove the element midway. The finally block releases it even
			// when check_orphaned or the cast throws.
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				// Fails before the store is touched if this object is no longer attached to a
				// document.
				check_orphaned();
				object val = get_store().find_element_user(blurQName, 0);
				if (val != null) {
					// DynamicCast checks the store object against the CTBlurEffect class resolved
					// at runtime. A store object of another class raises a cast error instead of
					// being returned.
					val = ByteCodeHelper.DynamicCast(val, getBlurEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Fills the existing blur element or, when none exists, creates one and fills that. The
		// argument is cast before the lock is taken, so a value of the wrong class fails without
		// changing the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBlur(object ctbe) {
			object type = ctbe;
			if (ctbe != null) {
				type = ByteCodeHelper.DynamicCast(type, getBlurEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(blurQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getBlurEffectType());
				}
				object intance;
				// Find-or-create: with no blur child present, add_element_user adds one so there
				// is always a target. An existing element is reused, so repeated setBlur calls add
				// no further blur elements.
				if ((intance = val) == null) {
					val = get_store().add_element_user(blurQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getBlurEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				// A value that passed the runtime cast but is not an XmlObject here raises
				// IncompatibleClassChangeError. A null argument is not rejected; it is forwarded
				// as null.
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				// The find-or-create step and this call run under the same lock, so no other
				// caller holding monitor() can unset the element between its creation and this
				// update.
				alhw(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Appends a new blur element without checking for an existing one. If one is already
		// present, there are then two, and getBlur, setBlur and unsetBlur act only on the first.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewBlur() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(blurQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getBlurEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Removes only the first blur child (index 0). Any later ones left by repeated addNewBlur
		// calls remain in the store.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetBlur() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(blurQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Same lookup as getBlur, applied to the fillOverlay child and cast to the runtime
		// CTFillOverlayEffect class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getFillOverlay() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(fillOverlayQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getFillOverlayEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Follows setBlur step for step. The only differences are the fillOverlay name, the class
		// used in each cast, and clgu as the final helper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setFillOverlay(object ctfoe) {
			object type = ctfoe;
			if (ctfoe != null) {
				type = ByteCodeHelper.DynamicCast(type, getFillOverlayEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(fillOverlayQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getFillOverlayEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(fillOverlayQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getFillOverlayEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgu(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewFillOverlay() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(fillOverlayQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getFillOverlayEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Removes the first fillOverlay child only, under the same lock and orphan check as the
		// other accessors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetFillOverlay() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(fillOverlayQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Reads the first glow child and casts it to the runtime CTGlowEffect class, or returns
		// null when absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getGlow() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(glowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getGlowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Worked case: on a list with no glow child, the first find returns null, add_element_user
		// creates glow, and clgv receives that new element with the argument. A second call finds
		// the element and skips creation.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setGlow(object ctge) {
			object type = ctge;
			if (ctge != null) {
				type = ByteCodeHelper.DynamicCast(type, getGlowEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(glowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getGlowEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(glowQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getGlowEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgv(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewGlow() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(glowQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getGlowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetGlow() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(glowQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Reads the innerShdw element. Its runtime class is CTInnerShadowEffect, not a name
		// derived from the element string.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getInnerShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(innerShadowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getInnerShadowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Same sequence as setBlur, ending with clgw: the argument is cast before locking, and the
		// store lookup runs before any insertion.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInnerShdw(object ctise) {
			object type = ctise;
			if (ctise != null) {
				type = ByteCodeHelper.DynamicCast(type, getInnerShadowEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(innerShadowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getInnerShadowEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(innerShadowQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getInnerShadowEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgw(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewInnerShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(innerShadowQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getInnerShadowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Removes the first innerShdw child, leaving the other effect elements in place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetInnerShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(innerShadowQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Unlike the other effects, outer shadow is statically typed as CTOuterShadowEffect and
		// uses an ordinary C# cast, which passes null through, so an absent element yields null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTOuterShadowEffect getOuterShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				CTOuterShadowEffect cTOuterShadowEffect = (CTOuterShadowEffect)(object)get_store().find_element_user(outerShadowQName, 0);
				return cTOuterShadowEffect;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Find-or-create like the other setters, but the content is applied through the element's
		// own set method instead of a helper. No runtime cast of the argument is needed because
		// its parameter type already fixes it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOuterShdw(CTOuterShadowEffect ctose) {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				CTOuterShadowEffect cTOuterShadowEffect = (CTOuterShadowEffect)(object)get_store().find_element_user(outerShadowQName, 0);
				if (cTOuterShadowEffect == null) {
					cTOuterShadowEffect = (CTOuterShadowEffect)(object)get_store().add_element_user(outerShadowQName);
				}
				// set runs on the element found or created above while the lock is still held, so
				// other callers holding monitor() see the new element together with its content.
				cTOuterShadowEffect.set(ctose);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Appends an outShdw element unconditionally and returns it with a plain cast rather than
		// a runtime-resolved one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CTOuterShadowEffect addNewOuterShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				CTOuterShadowEffect result = (CTOuterShadowEffect)(object)get_store().add_element_user(outerShadowQName);
				return result;
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetOuterShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(outerShadowQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Reads the prstShdw element and casts it to the runtime CTPresetShadowEffect class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getPrstShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(presetShadowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getPresetShadowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Mirrors setBlur for the prstShdw element, with clgx as the final helper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPrstShdw(object ctpse) {
			object type = ctpse;
			if (ctpse != null) {
				type = ByteCodeHelper.DynamicCast(type, getPresetShadowEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(presetShadowQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getPresetShadowEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(presetShadowQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getPresetShadowEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgx(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewPrstShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(presetShadowQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getPresetShadowEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetPrstShdw() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(presetShadowQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Reads the reflection element and casts it to the runtime CTReflectionEffect class, or
		// returns null when there is none.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getReflection() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(reflectionQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getReflectionEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Mirrors setBlur for the reflection element, with clgy as the final helper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setReflection(object ctre) {
			object type = ctre;
			if (ctre != null) {
				type = ByteCodeHelper.DynamicCast(type, getReflectionEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(reflectionQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getReflectionEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(reflectionQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getReflectionEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgy(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewReflection() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(reflectionQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getReflectionEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Removes the first reflection child only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetReflection() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(reflectionQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// The element is named softEdge, but its runtime class is CTSoftEdgesEffect, with the
		// plural. Both strings must stay as written for lookups and casts to match.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getSoftEdge() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(softEdgeQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getSoftEdgesEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Mirrors setBlur for the softEdge element, with clgz as the final helper.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSoftEdge(object ctsee) {
			object type = ctsee;
			if (ctsee != null) {
				type = ByteCodeHelper.DynamicCast(type, getSoftEdgesEffectType());
			}
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().find_element_user(softEdgeQName, 0);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getSoftEdgesEffectType());
				}
				object intance;
				if ((intance = val) == null) {
					val = get_store().add_element_user(softEdgeQName);
					if (val != null) {
						val = ByteCodeHelper.DynamicCast(val, getSoftEdgesEffectType());
					}
					intance = val;
				}
				XmlObject value2;
				if (type != null) {
					if ((value2 = type as XmlObject) == null) {
						throw new global::java.lang.IncompatibleClassChangeError();
					}
				} else {
					value2 = null;
				}
				clgz(intance, value2);
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewSoftEdge() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				object val = get_store().add_element_user(softEdgeQName);
				if (val != null) {
					val = ByteCodeHelper.DynamicCast(val, getSoftEdgesEffectType());
				}
				return val;
			} finally {
				Monitor.Exit(obj);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetSoftEdge() {
			object obj = monitor();
			Monitor.Enter(obj);
			try {
				check_orphaned();
				get_store().remove_element(softEdgeQName, 0);
			} finally {
				Monitor.Exit(obj);
			}
		}

		// Resolves CTBlurEffect by fully qualified name on the first call and caches the Class in
		// blurEffectType, so later calls skip the lookup. The result of alhv() is passed as the
		// second argument, as in every type helper below.
		internal static global::java.lang.Class getBlurEffectType() {
			if (blurEffectType == null) {
				blurEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTBlurEffect", alhv());
			}
			return blurEffectType;
		}

		// Same lazy resolve-and-cache for CTFillOverlayEffect. The name string must match the
		// interface's full Java name, or the lookup fails.
		internal static global::java.lang.Class getFillOverlayEffectType() {
			if (fillOverlayEffectType == null) {
				fillOverlayEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTFillOverlayEffect", alhv());
			}
			return fillOverlayEffectType;
		}

		// Lazily resolves and caches CTGlowEffect for the glow accessors.
		internal static global::java.lang.Class getGlowEffectType() {
			if (glowEffectType == null) {
				glowEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGlowEffect", alhv());
			}
			return glowEffectType;
		}

		// Lazily resolves and caches CTInnerShadowEffect, which the innerShdw accessors cast to.
		internal static global::java.lang.Class getInnerShadowEffectType() {
			if (innerShadowEffectType == null) {
				innerShadowEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInnerShadowEffect", alhv());
			}
			return innerShadowEffectType;
		}

		// Lazily resolves and caches CTPresetShadowEffect for the prstShdw accessors.
		internal static global::java.lang.Class getPresetShadowEffectType() {
			if (presetShadowEffectType == null) {
				presetShadowEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTPresetShadowEffect", alhv());
			}
			return presetShadowEffectType;
		}

		// Lazily resolves and caches CTReflectionEffect for the reflection accessors.
		internal static global::java.lang.Class getReflectionEffectType() {
			if (reflectionEffectType == null) {
				reflectionEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTReflectionEffect", alhv());
			}
			return reflectionEffectType;
		}

		// Lazily resolves and caches CTSoftEdgesEffect, the class behind the softEdge element.
		internal static global::java.lang.Class getSoftEdgesEffectType() {
			if (softEdgesEffectType == null) {
				softEdgesEffectType = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTSoftEdgesEffect", alhv());
			}
			return softEdgesEffectType;
		}
	}
}
