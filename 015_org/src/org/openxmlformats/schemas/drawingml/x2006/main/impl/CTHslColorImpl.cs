/*
 * Gives typed access to the children and attributes of an HSL colour element kept in an XmlBeans
 * store. Each public accessor locks on the object from monitor(), calls check_orphaned(), and then
 * reads or changes the store by qualified name. Each of the 28 child element names has the same
 * seven accessors: a list getter, an array snapshot, a count, a bulk setter, a positional insert,
 * an append and a positional remove. The three attributes each have an int getter and setter and a
 * typed getter and setter. Seven element kinds are typed only as object and rely on classes that
 * are resolved by name on first use and then cast by IKVM runtime helpers, while the rest use
 * interface types directly. Every accessor depends on the static constructor having built all the
 * QNames first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.openxmlformats.schemas.drawingml.x2006.main.impl
{
    // The NonNestedInnerClass attributes name the helper list classes ($1TintList, $1ShadeList and
    // so on). These are the same strings that the *ListClass() methods further down pass to
    // DynamicClassLiteral, so renaming one side without the other breaks the list getters at run
    // time rather than at build time.
    [System.Serializable]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1InvGammaList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GammaList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaModList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaOffList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GrayList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1InvList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1CompList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1ShadeList")]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1TintList")]
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "org.openxmlformats.schemas.drawingml.x2006.main.CTHslColor" })]
    public partial class CTHslColorImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTHslColor, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource
    {
        // Builds the list view of the tint children. Under the lock it checks that the object is
        // still attached, checks the class returned by TintListClass() through
        // DynamicNewCheckOnly, and then takes the list object from alsw(this). The result is
        // converted by ToList only after the lock is released. A null result comes back as null,
        // and a result that is not a java.util.List throws IncompatibleClassChangeError. The
        // signature attribute records CTPositiveFixedPercentage as the element type.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
        public virtual java.util.List getTintList()
        {
            // Every public accessor in this class takes its lock from monitor() before touching
            // the store. That way they serialize on whatever object that call returns, and a
            // reader never sees a store half-changed by a writer that uses the same lock.
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                // Runs before any store access, so an object that has been detached from its store
                // fails at this point and never reaches get_store().
                check_orphaned();
                // The list class is resolved lazily through TintListClass() and checked here,
                // before alsw is called. A class that cannot be loaded or created therefore fails
                // inside the lock, before any list object exists.
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(TintListClass());
                result = alsw(this);
            }
            // Converting outside the lock is enough because ToList only inspects the reference it
            // is given and does not touch the store.
            return ToList(result);
        }

        // Returns a fresh array of the tint children found at call time. Example: with three tint
        // children and two shade children, find_all_element_users(TintQName) collects only the
        // three tints, so the array has length 3 and holds no shade. With no tint children the
        // result is an empty array of length 0, not null. The array length is fixed when it is
        // created, so later additions or removals do not change an array that was already
        // returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage[] getTintArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                // Only elements whose name matches TintQName are gathered into targetList.
                // Children with any other name under the same parent are skipped.
                get_store().find_all_element_users(TintQName, targetList);
                // The array is allocated only after the list has been filled, so its length
                // matches exactly. toArray then fills this array instead of allocating a second
                // one.
                CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts the tint children without building an array. Under the lock it gives the same
        // number that getTintArray().length would give at that moment, but allocates nothing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfTintArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(TintQName);
            }
        }

        // Makes the tint children match the given array through the XmlBeans arraySetterHelper,
        // keyed by TintQName. Example: with three existing tints and a one-element array, exactly
        // one tint remains afterward, holding the array's value. Children with other names, such
        // as shade or alpha, are left as they are.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTintArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctpfparr, TintQName);
            }
        }

        // Inserts a new, empty tint child at index i, counted among the tint children only, and
        // returns it so the caller can fill in its value. Example: with tints A and B,
        // insertNewTint(1) gives the order A, new, B, so B moves from index 1 to 2. The direct C#
        // cast lets a null result through as null but throws InvalidCastException for an object of
        // any other type.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage insertNewTint(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().insert_element_user(TintQName, i);
            }
        }

        // Appends a new tint child after any existing ones and returns it. This is equivalent to
        // insertNewTint(sizeOfTintArray()) but does not need the count first.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage addNewTint()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().add_element_user(TintQName);
            }
        }

        // Removes the tint child at index i among tint children. Later tints shift down by one, so
        // removing all of them in a loop must run from the highest index downward, or repeatedly
        // remove index 0. Example: removing index 0 from A, B, C leaves B at 0 and C at 1.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeTint(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(TintQName, i);
            }
        }

        // Works like getTintList, but uses ShadeListClass() for the check and cljl for the list
        // object. The shade children have the same CTPositiveFixedPercentage type as tint but are
        // stored under their own QName, so the two lists never contain each other's elements.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
        public virtual java.util.List getShadeList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(ShadeListClass());
                result = cljl(this);
            }
            return ToList(result);
        }

        // Collects only shade children into a new array sized by the count at call time. Tint
        // children of the same type are excluded, because the lookup key is ShadeQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage[] getShadeArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(ShadeQName, targetList);
                CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts shade children under the lock. The number can be used as an index bound for
        // insertNewShade, where 0 up to this count are the positions to insert at.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfShadeArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(ShadeQName);
            }
        }

        // Makes the shade children match the array through arraySetterHelper. Passing the result
        // of getShadeArray straight back leaves the count unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setShadeArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctpfparr, ShadeQName);
            }
        }

        // Inserts a blank shade at position i within the shade children and returns it cast to
        // CTPositiveFixedPercentage. The index does not count tint or other siblings.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage insertNewShade(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().insert_element_user(ShadeQName, i);
            }
        }

        // Appends a blank shade after the existing shades. The caller sets its value on the
        // returned object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage addNewShade()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().add_element_user(ShadeQName);
            }
        }

        // Deletes the i-th shade. Indices of later shades drop by one after the call.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeShade(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(ShadeQName, i);
            }
        }

        // Gives the list of complement transforms, using CompListClass() and cljm. The element
        // type CTComplementTransform appears here only in the signature attribute, and all code
        // that works with it uses object plus runtime class lookups.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTComplementTransform;>;")]
        public virtual java.util.List getCompList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CompListClass());
                result = cljm(this);
            }
            return ToList(result);
        }

        // Returns the comp children as an array whose element class is resolved at run time, which
        // is why the return type is object and the caller has to cast it. Example: with two comp
        // children, DynamicNewarray builds an array of length 2 of the class from
        // ComplementTransformClass(), and toArray fills it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getCompArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(CompQName, targetList);
                // DynamicNewarray creates the array with the class from ComplementTransformClass()
                // as its element type, so the returned array has that concrete type rather than
                // object[].
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), ComplementTransformClass());
                // ToObjectArray gives the same array typed as object[], which is what toArray
                // needs. If the array were not an object[] this would throw
                // IncompatibleClassChangeError.
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts comp children by CompQName. This needs no runtime class lookup because only a
        // number is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfCompArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(CompQName);
            }
        }

        // Sets the comp children from an array passed as object. A non-null argument is first
        // checked against the CTComplementTransform array class, and only then handed to
        // arraySetterHelper as an XmlObject array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCompArray(object ctctarr)
        {
            // A null argument skips the type check and reaches ToXmlObjectArray as null, which
            // passes it on unchanged.
            if (ctctarr != null)
            {
                // The value returned by DynamicCast is discarded, so this line serves only as a
                // runtime check that the argument is an array of the complement transform class.
                // An array of the wrong type fails here, before the lock is taken.
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctctarr, ComplementTransformArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                // ToXmlObjectArray changes only the static type. Any value that is not an
                // XmlObject array throws IncompatibleClassChangeError here.
                arraySetterHelper(ToXmlObjectArray(ctctarr), CompQName);
            }
        }

        // Inserts a blank comp child at index i among comp children and returns it typed as
        // object. The caller has to cast the result to CTComplementTransform.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewComp(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(CompQName, i);
                // The cast runs only for a non-null result, so a null coming back from the store
                // is returned as null instead of going through the runtime cast.
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, ComplementTransformClass());
                }
                return result;
            }
        }

        // Appends a blank comp child and returns it after the same null-guarded runtime cast that
        // insertNewComp uses.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewComp()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(CompQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, ComplementTransformClass());
                }
                return result;
            }
        }

        // Removes the i-th comp child. No class lookup is needed, because only the name and the
        // index reach the store.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeComp(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(CompQName, i);
            }
        }

        // Builds the inverse-transform list through InvListClass() and cljn. Like comp, its
        // element type is handled only through runtime class objects.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseTransform;>;")]
        public virtual java.util.List getInvList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(InvListClass());
                result = cljn(this);
            }
            return ToList(result);
        }

        // Returns the inv children as an array of the class from InverseTransformClass(), typed as
        // object. Example: with no inv children the result is a zero-length array of that class,
        // not null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getInvArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(InvQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), InverseTransformClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts inv children by InvQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfInvArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(InvQName);
            }
        }

        // Checks a non-null argument against InverseTransformArrayClass() and then makes the inv
        // children match it. Null passes through both the check and the conversion unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setInvArray(object ctitarr)
        {
            if (ctitarr != null)
            {
                // The cast result is not kept; the call only makes sure that the argument really
                // is an array of the inverse transform class.
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctitarr, InverseTransformArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctitarr), InvQName);
            }
        }

        // Inserts a blank inv child at position i among inv children. A non-null result is cast
        // through InverseTransformClass() before it is returned as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewInv(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(InvQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, InverseTransformClass());
                }
                return result;
            }
        }

        // Appends a blank inv child at the end of the inv children and returns it after the
        // null-guarded cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewInv()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(InvQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, InverseTransformClass());
                }
                return result;
            }
        }

        // Removes the inv child at index i. Later inv children each move down one position.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeInv(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(InvQName, i);
            }
        }

        // Builds the grayscale-transform list through GrayListClass() and cljo. The conversion is
        // done outside the lock, as in the other list getters.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGrayscaleTransform;>;")]
        public virtual java.util.List getGrayList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GrayListClass());
                result = cljo(this);
            }
            return ToList(result);
        }

        // Snapshots the gray children into an array of the class from GrayscaleTransformClass(),
        // sized to the count found under the lock. Example: one gray child gives a one-element
        // array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getGrayArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GrayQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), GrayscaleTransformClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts gray children. This matches the length of the array from getGrayArray taken at
        // the same moment.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfGrayArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(GrayQName);
            }
        }

        // Makes the gray children match the given array, after a runtime check that a non-null
        // argument is an array of the grayscale transform class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setGrayArray(object ctgtarr)
        {
            if (ctgtarr != null)
            {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctgtarr, GrayscaleTransformArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctgtarr), GrayQName);
            }
        }

        // Inserts a blank gray child at index i among gray children and returns it through the
        // null-guarded runtime cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewGray(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(GrayQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, GrayscaleTransformClass());
                }
                return result;
            }
        }

        // Appends a blank gray child and returns it, cast to the class from
        // GrayscaleTransformClass() when it is not null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewGray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(GrayQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, GrayscaleTransformClass());
                }
                return result;
            }
        }

        // Removes the i-th gray child by GrayQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeGray(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(GrayQName, i);
            }
        }

        // Builds the alpha list through AlphaListClass() and cljp. The signature records
        // CTPositiveFixedPercentage, the same element type as tint and shade.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedPercentage;>;")]
        public virtual java.util.List getAlphaList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaListClass());
                result = cljp(this);
            }
            return ToList(result);
        }

        // Returns a new array of the alpha children only. Tint and shade children of the same type
        // are excluded, because the lookup uses AlphaQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage[] getAlphaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(AlphaQName, targetList);
                CTPositiveFixedPercentage[] result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts alpha children under the lock without allocating an array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfAlphaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(AlphaQName);
            }
        }

        // Makes the alpha children match the array through arraySetterHelper. Example: a
        // two-element array on top of five existing alphas leaves two.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAlphaArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctpfparr, AlphaQName);
            }
        }

        // Inserts a blank alpha at index i among alpha children, cast directly to
        // CTPositiveFixedPercentage.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage insertNewAlpha(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().insert_element_user(AlphaQName, i);
            }
        }

        // Appends a blank alpha after the existing alpha children and returns it for the caller to
        // fill.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositiveFixedPercentage addNewAlpha()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().add_element_user(AlphaQName);
            }
        }

        // Removes the i-th alpha child. Later alpha indices each drop by one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeAlpha(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(AlphaQName, i);
            }
        }

        // Builds the alphaOff list through AlphaOffListClass() and cljq. Its element type is
        // CTFixedPercentage rather than the positive type used by alpha.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTFixedPercentage;>;")]
        public virtual java.util.List getAlphaOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaOffListClass());
                result = cljq(this);
            }
            return ToList(result);
        }

        // Returns a new CTFixedPercentage array of the alphaOff children, sized to the count at
        // call time.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTFixedPercentage[] getAlphaOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(AlphaOffQName, targetList);
                CTFixedPercentage[] result = new CTFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts alphaOff children by AlphaOffQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfAlphaOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(AlphaOffQName);
            }
        }

        // Makes the alphaOff children match an array of CTFixedPercentage values through
        // arraySetterHelper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAlphaOffArray(CTFixedPercentage[] ctfparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctfparr, AlphaOffQName);
            }
        }

        // Inserts a blank alphaOff child at position i among alphaOff children and casts it
        // directly to CTFixedPercentage.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTFixedPercentage insertNewAlphaOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTFixedPercentage)get_store().insert_element_user(AlphaOffQName, i);
            }
        }

        // Appends a blank alphaOff child after the existing ones.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTFixedPercentage addNewAlphaOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTFixedPercentage)get_store().add_element_user(AlphaOffQName);
            }
        }

        // Removes the alphaOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeAlphaOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(AlphaOffQName, i);
            }
        }

        // Builds the alphaMod list through AlphaModListClass() and cljr. The element type is
        // CTPositivePercentage, which it shares with hueMod.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
        public virtual java.util.List getAlphaModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(AlphaModListClass());
                result = cljr(this);
            }
            return ToList(result);
        }

        // Returns a new CTPositivePercentage array holding only the alphaMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage[] getAlphaModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(AlphaModQName, targetList);
                CTPositivePercentage[] result = new CTPositivePercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts alphaMod children under the lock.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfAlphaModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(AlphaModQName);
            }
        }

        // Makes the alphaMod children match the given CTPositivePercentage array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAlphaModArray(CTPositivePercentage[] ctpparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctpparr, AlphaModQName);
            }
        }

        // Inserts a blank alphaMod child at index i among alphaMod children and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage insertNewAlphaMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositivePercentage)get_store().insert_element_user(AlphaModQName, i);
            }
        }

        // Appends a blank alphaMod child and returns it cast to CTPositivePercentage.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage addNewAlphaMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositivePercentage)get_store().add_element_user(AlphaModQName);
            }
        }

        // Removes the i-th alphaMod child. Other element names are not affected.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeAlphaMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(AlphaModQName, i);
            }
        }

        // Builds the list of hue elements through HueListClass() and cljs. These are the
        // CTPositiveFixedAngle children, which are separate from the hue attribute that getHue2
        // reads by Hue2QName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositiveFixedAngle;>;")]
        public virtual java.util.List getHueList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueListClass());
                result = cljs(this);
            }
            return ToList(result);
        }

        // Returns the hue children as an array of the class from PositiveFixedAngleClass(), typed
        // as object. The caller casts the result to a CTPositiveFixedAngle array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getHueArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(HueQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), PositiveFixedAngleClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts hue child elements. The hue attribute is not included, because the count goes by
        // HueQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfHueArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(HueQName);
            }
        }

        // Checks a non-null argument against PositiveFixedAngleArrayClass() and then makes the hue
        // children match it. The hue attribute is not touched.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setHueArray(object ctpfaarr)
        {
            if (ctpfaarr != null)
            {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctpfaarr, PositiveFixedAngleArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctpfaarr), HueQName);
            }
        }

        // Inserts a blank hue element at index i among hue elements. A non-null result is cast
        // through PositiveFixedAngleClass().
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewHue(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(HueQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, PositiveFixedAngleClass());
                }
                return result;
            }
        }

        // Appends a blank hue element and returns it after the null-guarded runtime cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewHue()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(HueQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, PositiveFixedAngleClass());
                }
                return result;
            }
        }

        // Removes the i-th hue element. The hue attribute stays as it is.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeHue(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(HueQName, i);
            }
        }

        // Builds the hueOff list through HueOffListClass() and cljt. The element type is CTAngle,
        // a different class from the CTPositiveFixedAngle used by hue.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTAngle;>;")]
        public virtual java.util.List getHueOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueOffListClass());
                result = cljt(this);
            }
            return ToList(result);
        }

        // Returns the hueOff children as an array of the class from AngleClass(), typed as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getHueOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(HueOffQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), AngleClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts hueOff children by HueOffQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfHueOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(HueOffQName);
            }
        }

        // Checks a non-null argument against AngleArrayClass() and makes the hueOff children match
        // it. An array of CTPositiveFixedAngle values would fail this check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setHueOffArray(object ctaarr)
        {
            if (ctaarr != null)
            {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctaarr, AngleArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctaarr), HueOffQName);
            }
        }

        // Inserts a blank hueOff child at position i and returns it cast through AngleClass() when
        // it is not null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewHueOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(HueOffQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, AngleClass());
                }
                return result;
            }
        }

        // Appends a blank hueOff child after the existing ones and returns it as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewHueOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(HueOffQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, AngleClass());
                }
                return result;
            }
        }

        // Removes the hueOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeHueOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(HueOffQName, i);
            }
        }

        // Builds the hueMod list through HueModListClass() and clju. Its CTPositivePercentage type
        // is handled directly, with no runtime class lookup, unlike hue and hueOff.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPositivePercentage;>;")]
        public virtual java.util.List getHueModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(HueModListClass());
                result = clju(this);
            }
            return ToList(result);
        }

        // Returns a new CTPositivePercentage array of the hueMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage[] getHueModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(HueModQName, targetList);
                CTPositivePercentage[] result = new CTPositivePercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts hueMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfHueModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(HueModQName);
            }
        }

        // Makes the hueMod children match the given array through arraySetterHelper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setHueModArray(CTPositivePercentage[] ctpparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctpparr, HueModQName);
            }
        }

        // Inserts a blank hueMod child at index i among hueMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage insertNewHueMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositivePercentage)get_store().insert_element_user(HueModQName, i);
            }
        }

        // Appends a blank hueMod child and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPositivePercentage addNewHueMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPositivePercentage)get_store().add_element_user(HueModQName);
            }
        }

        // Removes the hueMod child at index i. Later hueMod children each move down one position.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeHueMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(HueModQName, i);
            }
        }

        // Builds the sat element list through SatListClass() and cljv, with CTPercentage elements.
        // The sat attribute read by getSat2 is kept separately under Sat2QName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getSatList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatListClass());
                result = cljv(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the sat elements only. The sat attribute is not part
        // of it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getSatArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(SatQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts sat child elements by SatQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfSatArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(SatQName);
            }
        }

        // Makes the sat children match the given CTPercentage array. Example: an empty array
        // removes every sat element and leaves the sat attribute alone.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSatArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, SatQName);
            }
        }

        // Inserts a blank sat element at index i among sat elements.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewSat(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(SatQName, i);
            }
        }

        // Appends a blank sat element after the existing ones.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewSat()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(SatQName);
            }
        }

        // Removes the i-th sat element.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeSat(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(SatQName, i);
            }
        }

        // Builds the satOff list through SatOffListClass() and cljw.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getSatOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatOffListClass());
                result = cljw(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the satOff children, sized to the count at call
        // time.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getSatOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(SatOffQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts satOff children under the lock.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfSatOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(SatOffQName);
            }
        }

        // Makes the satOff children match the array through arraySetterHelper keyed by
        // SatOffQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSatOffArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, SatOffQName);
            }
        }

        // Inserts a blank satOff child at position i among satOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewSatOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(SatOffQName, i);
            }
        }

        // Appends a blank satOff child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewSatOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(SatOffQName);
            }
        }

        // Removes the satOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeSatOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(SatOffQName, i);
            }
        }

        // Builds the satMod list through SatModListClass() and cljx.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getSatModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(SatModListClass());
                result = cljx(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the satMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getSatModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(SatModQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts satMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfSatModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(SatModQName);
            }
        }

        // Makes the satMod children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSatModArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, SatModQName);
            }
        }

        // Inserts a blank satMod child at index i and returns it cast to CTPercentage.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewSatMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(SatModQName, i);
            }
        }

        // Appends a blank satMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewSatMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(SatModQName);
            }
        }

        // Removes the i-th satMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeSatMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(SatModQName, i);
            }
        }

        // Builds the lum element list through LumListClass() and cljy. The lum attribute is kept
        // separately under Lum2QName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getLumList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumListClass());
                result = cljy(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the lum elements. The lum attribute is not included.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getLumArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(LumQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts lum child elements by LumQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfLumArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(LumQName);
            }
        }

        // Makes the lum elements match the array and leaves the lum attribute unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLumArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, LumQName);
            }
        }

        // Inserts a blank lum element at index i among lum elements.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewLum(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(LumQName, i);
            }
        }

        // Appends a blank lum element.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewLum()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(LumQName);
            }
        }

        // Removes the i-th lum element.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeLum(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(LumQName, i);
            }
        }

        // Builds the lumOff list through LumOffListClass() and cljz.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getLumOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumOffListClass());
                result = cljz(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the lumOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getLumOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(LumOffQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts lumOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfLumOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(LumOffQName);
            }
        }

        // Makes the lumOff children match the array through arraySetterHelper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLumOffArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, LumOffQName);
            }
        }

        // Inserts a blank lumOff child at position i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewLumOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(LumOffQName, i);
            }
        }

        // Appends a blank lumOff child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewLumOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(LumOffQName);
            }
        }

        // Removes the lumOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeLumOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(LumOffQName, i);
            }
        }

        // Builds the lumMod list through LumModListClass() and clka.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getLumModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(LumModListClass());
                result = clka(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the lumMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getLumModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(LumModQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts lumMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfLumModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(LumModQName);
            }
        }

        // Makes the lumMod children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLumModArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, LumModQName);
            }
        }

        // Inserts a blank lumMod child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewLumMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(LumModQName, i);
            }
        }

        // Appends a blank lumMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewLumMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(LumModQName);
            }
        }

        // Removes the i-th lumMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeLumMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(LumModQName, i);
            }
        }

        // Builds the red list through RedListClass() and clkb. Red, green and blue, with their Off
        // and Mod variants, form nine groups that all use CTPercentage and differ only in their
        // QName and list helper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getRedList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedListClass());
                result = clkb(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the red children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getRedArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(RedQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts red children by RedQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfRedArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(RedQName);
            }
        }

        // Makes the red children match the array. redOff and redMod children are separate names
        // and are not touched.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setRedArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, RedQName);
            }
        }

        // Inserts a blank red child at index i among red children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewRed(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(RedQName, i);
            }
        }

        // Appends a blank red child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewRed()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(RedQName);
            }
        }

        // Removes the i-th red child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeRed(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(RedQName, i);
            }
        }

        // Builds the redOff list through RedOffListClass() and clkc.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getRedOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedOffListClass());
                result = clkc(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the redOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getRedOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(RedOffQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts redOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfRedOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(RedOffQName);
            }
        }

        // Makes the redOff children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setRedOffArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, RedOffQName);
            }
        }

        // Inserts a blank redOff child at position i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewRedOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(RedOffQName, i);
            }
        }

        // Appends a blank redOff child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewRedOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(RedOffQName);
            }
        }

        // Removes the redOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeRedOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(RedOffQName, i);
            }
        }

        // Builds the redMod list through RedModListClass() and clkd.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getRedModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(RedModListClass());
                result = clkd(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the redMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getRedModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(RedModQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts redMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfRedModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(RedModQName);
            }
        }

        // Makes the redMod children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setRedModArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, RedModQName);
            }
        }

        // Inserts a blank redMod child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewRedMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(RedModQName, i);
            }
        }

        // Appends a blank redMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewRedMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(RedModQName);
            }
        }

        // Removes the i-th redMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeRedMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(RedModQName, i);
            }
        }

        // Builds the green list through GreenListClass() and clke.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getGreenList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenListClass());
                result = clke(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the green children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getGreenArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GreenQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts green children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfGreenArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(GreenQName);
            }
        }

        // Makes the green children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setGreenArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, GreenQName);
            }
        }

        // Inserts a blank green child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewGreen(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(GreenQName, i);
            }
        }

        // Appends a blank green child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewGreen()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(GreenQName);
            }
        }

        // Removes the i-th green child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeGreen(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(GreenQName, i);
            }
        }

        // Builds the greenOff list through GreenOffListClass() and clkf.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getGreenOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenOffListClass());
                result = clkf(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the greenOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getGreenOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GreenOffQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts greenOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfGreenOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(GreenOffQName);
            }
        }

        // Makes the greenOff children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setGreenOffArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, GreenOffQName);
            }
        }

        // Inserts a blank greenOff child at position i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewGreenOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(GreenOffQName, i);
            }
        }

        // Appends a blank greenOff child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewGreenOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(GreenOffQName);
            }
        }

        // Removes the greenOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeGreenOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(GreenOffQName, i);
            }
        }

        // Builds the greenMod list through GreenModListClass() and clkg.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getGreenModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GreenModListClass());
                result = clkg(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the greenMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getGreenModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GreenModQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts greenMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfGreenModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(GreenModQName);
            }
        }

        // Makes the greenMod children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setGreenModArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, GreenModQName);
            }
        }

        // Inserts a blank greenMod child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewGreenMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(GreenModQName, i);
            }
        }

        // Appends a blank greenMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewGreenMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(GreenModQName);
            }
        }

        // Removes the i-th greenMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeGreenMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(GreenModQName, i);
            }
        }

        // Builds the blue list through BlueListClass() and clkh.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getBlueList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueListClass());
                result = clkh(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the blue children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getBlueArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(BlueQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts blue children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfBlueArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(BlueQName);
            }
        }

        // Makes the blue children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setBlueArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, BlueQName);
            }
        }

        // Inserts a blank blue child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewBlue(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(BlueQName, i);
            }
        }

        // Appends a blank blue child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewBlue()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(BlueQName);
            }
        }

        // Removes the i-th blue child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeBlue(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(BlueQName, i);
            }
        }

        // Builds the blueOff list through BlueOffListClass() and clki.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getBlueOffList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueOffListClass());
                result = clki(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the blueOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getBlueOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(BlueOffQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts blueOff children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfBlueOffArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(BlueOffQName);
            }
        }

        // Makes the blueOff children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setBlueOffArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, BlueOffQName);
            }
        }

        // Inserts a blank blueOff child at position i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewBlueOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(BlueOffQName, i);
            }
        }

        // Appends a blank blueOff child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewBlueOff()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(BlueOffQName);
            }
        }

        // Removes the blueOff child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeBlueOff(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(BlueOffQName, i);
            }
        }

        // Builds the blueMod list through BlueModListClass() and clkj.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTPercentage;>;")]
        public virtual java.util.List getBlueModList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(BlueModListClass());
                result = clkj(this);
            }
            return ToList(result);
        }

        // Returns a new CTPercentage array of the blueMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage[] getBlueModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(BlueModQName, targetList);
                CTPercentage[] result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        // Counts blueMod children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfBlueModArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(BlueModQName);
            }
        }

        // Makes the blueMod children match the given array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setBlueModArray(CTPercentage[] ctparr)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ctparr, BlueModQName);
            }
        }

        // Inserts a blank blueMod child at index i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage insertNewBlueMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().insert_element_user(BlueModQName, i);
            }
        }

        // Appends a blank blueMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTPercentage addNewBlueMod()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (CTPercentage)get_store().add_element_user(BlueModQName);
            }
        }

        // Removes the i-th blueMod child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeBlueMod(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(BlueModQName, i);
            }
        }

        // Builds the gamma list through GammaListClass() and clkk. The CTGammaTransform type is
        // reached only through runtime class lookups.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTGammaTransform;>;")]
        public virtual java.util.List getGammaList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GammaListClass());
                result = clkk(this);
            }
            return ToList(result);
        }

        // Returns the gamma children as an array of the class from GammaTransformClass(), typed as
        // object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getGammaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GammaQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), GammaTransformClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts gamma children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfGammaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(GammaQName);
            }
        }

        // Checks a non-null argument against GammaTransformArrayClass() and then makes the gamma
        // children match it. Null skips the check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setGammaArray(object ctgtarr)
        {
            if (ctgtarr != null)
            {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctgtarr, GammaTransformArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctgtarr), GammaQName);
            }
        }

        // Inserts a blank gamma child at index i and casts a non-null result through
        // GammaTransformClass().
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewGamma(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(GammaQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, GammaTransformClass());
                }
                return result;
            }
        }

        // Appends a blank gamma child and returns it after the null-guarded cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewGamma()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(GammaQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, GammaTransformClass());
                }
                return result;
            }
        }

        // Removes the i-th gamma child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeGamma(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(GammaQName, i);
            }
        }

        // Builds the invGamma list through InvGammaListClass() and clkl, with
        // CTInverseGammaTransform elements.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/main/CTInverseGammaTransform;>;")]
        public virtual java.util.List getInvGammaList()
        {
            object obj = this.monitor();
            object result;
            lock (obj)
            {
                check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(InvGammaListClass());
                result = clkl(this);
            }
            return ToList(result);
        }

        // Returns the invGamma children as an array of the class from
        // InverseGammaTransformClass(), typed as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getInvGammaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                java.util.ArrayList targetList = new java.util.ArrayList();
                get_store().find_all_element_users(InvGammaQName, targetList);
                object result = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), InverseGammaTransformClass());
                targetList.toArray(ToObjectArray(result));
                return result;
            }
        }

        // Counts invGamma children. gamma children are not included, because the key is
        // InvGammaQName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfInvGammaArray()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return get_store().count_elements(InvGammaQName);
            }
        }

        // Checks a non-null argument against InverseGammaTransformArrayClass() and makes the
        // invGamma children match it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setInvGammaArray(object ctigtarr)
        {
            if (ctigtarr != null)
            {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctigtarr, InverseGammaTransformArrayClass());
            }
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                arraySetterHelper(ToXmlObjectArray(ctigtarr), InvGammaQName);
            }
        }

        // Inserts a blank invGamma child at index i and returns it through the null-guarded
        // runtime cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewInvGamma(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().insert_element_user(InvGammaQName, i);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, InverseGammaTransformClass());
                }
                return result;
            }
        }

        // Appends a blank invGamma child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewInvGamma()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                object result = get_store().add_element_user(InvGammaQName);
                if (result != null)
                {
                    result = IKVM.Runtime.ByteCodeHelper.DynamicCast(result, InverseGammaTransformClass());
                }
                return result;
            }
        }

        // Removes the i-th invGamma child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeInvGamma(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                get_store().remove_element(InvGammaQName, i);
            }
        }

        // Reads the hue attribute as an int. When the attribute is absent the method returns 0, so
        // callers cannot tell a missing attribute from an explicit 0 here and should use xgetHue2
        // for that.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getHue2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Hue2QName);
                if (target == null)
                {
                    return 0;
                }
                return target.getIntValue();
            }
        }

        // Returns the hue attribute as STPositiveFixedAngle, or null when it is absent, because
        // the cast lets a null lookup result through unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual STPositiveFixedAngle xgetHue2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (STPositiveFixedAngle)get_store().find_attribute_user(Hue2QName);
            }
        }

        // Writes the hue attribute, creating it first if it is missing. After the call, getHue2
        // returns i. Example: setHue2(5) on an element without the attribute adds it and stores 5.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setHue2(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Hue2QName);
                if (target == null)
                {
                    // add_attribute_user runs only after find_attribute_user has found nothing. An
                    // existing attribute is reused rather than added a second time.
                    target = (org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(Hue2QName);
                }
                target.setIntValue(i);
            }
        }

        // Copies the value of the given STPositiveFixedAngle into the hue attribute, creating the
        // attribute first if it is missing. The object stored in the element is the attribute's
        // own target, not stpfa.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xsetHue2(STPositiveFixedAngle stpfa)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                STPositiveFixedAngle target = (STPositiveFixedAngle)get_store().find_attribute_user(Hue2QName);
                if (target == null)
                {
                    target = (STPositiveFixedAngle)get_store().add_attribute_user(Hue2QName);
                }
                ((org.apache.xmlbeans.XmlObject)target).set(stpfa);
            }
        }

        // Reads the sat attribute as an int, with 0 when it is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getSat2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Sat2QName);
                if (target == null)
                {
                    return 0;
                }
                return target.getIntValue();
            }
        }

        // Returns the sat attribute as STPercentage, or null when it is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual STPercentage xgetSat2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (STPercentage)get_store().find_attribute_user(Sat2QName);
            }
        }

        // Writes the sat attribute, adding it if it is missing, so that a later getSat2 returns i.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSat2(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Sat2QName);
                if (target == null)
                {
                    target = (org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(Sat2QName);
                }
                target.setIntValue(i);
            }
        }

        // Copies the value of the given STPercentage into the sat attribute, creating the
        // attribute first if it is missing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xsetSat2(STPercentage stp)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                STPercentage target = (STPercentage)get_store().find_attribute_user(Sat2QName);
                if (target == null)
                {
                    target = (STPercentage)get_store().add_attribute_user(Sat2QName);
                }
                ((org.apache.xmlbeans.XmlObject)target).set(stp);
            }
        }

        // Reads the lum attribute as an int, with 0 when it is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getLum2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Lum2QName);
                if (target == null)
                {
                    return 0;
                }
                return target.getIntValue();
            }
        }

        // Returns the lum attribute as STPercentage, or null when it is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual STPercentage xgetLum2()
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                return (STPercentage)get_store().find_attribute_user(Lum2QName);
            }
        }

        // Writes the lum attribute, adding it if it is missing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLum2(int i)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = (org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(Lum2QName);
                if (target == null)
                {
                    target = (org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(Lum2QName);
                }
                target.setIntValue(i);
            }
        }

        // Copies the value of the given STPercentage into the lum attribute, creating it first if
        // it is missing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void xsetLum2(STPercentage stp)
        {
            object obj = this.monitor();
            lock (obj)
            {
                check_orphaned();
                STPercentage target = (STPercentage)get_store().find_attribute_user(Lum2QName);
                if (target == null)
                {
                    target = (STPercentage)get_store().add_attribute_user(Lum2QName);
                }
                ((org.apache.xmlbeans.XmlObject)target).set(stp);
            }
        }

        // Turns the object from a list helper into a java.util.List. Null stays null, and any
        // other non-list value throws IncompatibleClassChangeError rather than
        // InvalidCastException.
        private static java.util.List ToList(object value)
        {
            if (value == null)
            {
                return null;
            }
            java.util.List list = value as java.util.List;
            if (list == null)
            {
                throw new java.lang.IncompatibleClassChangeError();
            }
            return list;
        }

        // Views a runtime-created array as object[] so that ArrayList.toArray can fill it. Null
        // stays null, and a value that is not an object[] throws IncompatibleClassChangeError.
        private static object[] ToObjectArray(object value)
        {
            if (value == null)
            {
                return null;
            }
            object[] array = value as object[];
            if (array == null)
            {
                throw new java.lang.IncompatibleClassChangeError();
            }
            return array;
        }

        // Gives an already type-checked argument the static XmlObject[] type that
        // arraySetterHelper needs. Null stays null, and any other type throws
        // IncompatibleClassChangeError.
        private static org.apache.xmlbeans.XmlObject[] ToXmlObjectArray(object value)
        {
            if (value == null)
            {
                return null;
            }
            org.apache.xmlbeans.XmlObject[] array = value as org.apache.xmlbeans.XmlObject[];
            if (array == null)
            {
                throw new java.lang.IncompatibleClassChangeError();
            }
            return array;
        }

        // The element QNames are assigned once in the static constructor. Each one is the only key
        // its group's seven accessors use with the store.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName TintQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName ShadeQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName CompQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName InvQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName GrayQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName AlphaQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName AlphaOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName AlphaModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName HueQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName HueOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName HueModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName SatQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName SatOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName SatModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName LumQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName LumOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName LumModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName RedQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName RedOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName RedModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName GreenQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName GreenOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName GreenModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName BlueQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName BlueOffQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName BlueModQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName GammaQName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName InvGammaQName;

        // Hue2QName, Sat2QName and Lum2QName are used only by the attribute accessors. The element
        // accessors for hue, sat and lum use HueQName, SatQName and LumQName instead.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName Hue2QName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName Sat2QName;

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName Lum2QName;

        [SpecialName]
        private static ikvm.@internal.CallerID callerId;

        // Holds the resolved helper list class, which stays null until TintListClass() first runs.
        internal static java.lang.Class tintListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> tintListConstructor;

        // Resolves the class by name through DynamicClassLiteral the first time it is called and
        // caches it in tintListClass. Later calls return the cached Class without looking it up
        // again.
        internal static java.lang.Class TintListClass()
        {
            if (tintListClass == null)
            {
                tintListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1TintList", alsv());
            }
            return tintListClass;
        }

        internal static java.lang.Class shadeListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> shadeListConstructor;

        // Resolves and caches the helper list class for shade children the first time it is
        // needed, in the same way as TintListClass.
        internal static java.lang.Class ShadeListClass()
        {
            if (shadeListClass == null)
            {
                shadeListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1ShadeList", alsv());
            }
            return shadeListClass;
        }

        internal static java.lang.Class compListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> compListConstructor;

        // Resolves and caches the helper list class for comp children on first use.
        internal static java.lang.Class CompListClass()
        {
            if (compListClass == null)
            {
                compListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1CompList", alsv());
            }
            return compListClass;
        }

        internal static java.lang.Class complementTransformClass;

        // Resolves CTComplementTransform by name and caches it. getCompArray uses it to create
        // arrays, and insertNewComp and addNewComp use it for their casts.
        internal static java.lang.Class ComplementTransformClass()
        {
            if (complementTransformClass == null)
            {
                complementTransformClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform", alsv());
            }
            return complementTransformClass;
        }

        internal static java.lang.Class complementTransformArrayClass;

        // Resolves the array class of CTComplementTransform, written in the JVM's array class-name
        // form "[L...;". setCompArray checks its argument against this class.
        internal static java.lang.Class ComplementTransformArrayClass()
        {
            if (complementTransformArrayClass == null)
            {
                complementTransformArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTComplementTransform;", alsv());
            }
            return complementTransformArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> complementTransformHandle;

        internal static java.lang.Class invListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> invListConstructor;

        // Resolves and caches the helper list class for inv children on first use.
        internal static java.lang.Class InvListClass()
        {
            if (invListClass == null)
            {
                invListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1InvList", alsv());
            }
            return invListClass;
        }

        internal static java.lang.Class inverseTransformClass;

        // Resolves and caches CTInverseTransform, which is the element class for the inv arrays
        // and casts.
        internal static java.lang.Class InverseTransformClass()
        {
            if (inverseTransformClass == null)
            {
                inverseTransformClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform", alsv());
            }
            return inverseTransformClass;
        }

        internal static java.lang.Class inverseTransformArrayClass;

        // Resolves and caches the CTInverseTransform array class that setInvArray checks against.
        internal static java.lang.Class InverseTransformArrayClass()
        {
            if (inverseTransformArrayClass == null)
            {
                inverseTransformArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseTransform;", alsv());
            }
            return inverseTransformArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> inverseTransformHandle;

        internal static java.lang.Class grayListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> grayListConstructor;

        // Resolves and caches the helper list class for gray children on first use.
        internal static java.lang.Class GrayListClass()
        {
            if (grayListClass == null)
            {
                grayListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GrayList", alsv());
            }
            return grayListClass;
        }

        internal static java.lang.Class grayscaleTransformClass;

        // Resolves and caches CTGrayscaleTransform for the gray arrays and casts.
        internal static java.lang.Class GrayscaleTransformClass()
        {
            if (grayscaleTransformClass == null)
            {
                grayscaleTransformClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform", alsv());
            }
            return grayscaleTransformClass;
        }

        internal static java.lang.Class grayscaleTransformArrayClass;

        // Resolves and caches the CTGrayscaleTransform array class that setGrayArray checks
        // against.
        internal static java.lang.Class GrayscaleTransformArrayClass()
        {
            if (grayscaleTransformArrayClass == null)
            {
                grayscaleTransformArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGrayscaleTransform;", alsv());
            }
            return grayscaleTransformArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> grayscaleTransformHandle;

        internal static java.lang.Class alphaListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> alphaListConstructor;

        // Resolves and caches the helper list class for alpha children on first use.
        internal static java.lang.Class AlphaListClass()
        {
            if (alphaListClass == null)
            {
                alphaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaList", alsv());
            }
            return alphaListClass;
        }

        internal static java.lang.Class alphaOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> alphaOffListConstructor;

        // Resolves and caches the helper list class for alphaOff children.
        internal static java.lang.Class AlphaOffListClass()
        {
            if (alphaOffListClass == null)
            {
                alphaOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaOffList", alsv());
            }
            return alphaOffListClass;
        }

        internal static java.lang.Class alphaModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> alphaModListConstructor;

        // Resolves and caches the helper list class for alphaMod children.
        internal static java.lang.Class AlphaModListClass()
        {
            if (alphaModListClass == null)
            {
                alphaModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1AlphaModList", alsv());
            }
            return alphaModListClass;
        }

        internal static java.lang.Class hueListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> hueListConstructor;

        // Resolves and caches the helper list class for hue elements.
        internal static java.lang.Class HueListClass()
        {
            if (hueListClass == null)
            {
                hueListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueList", alsv());
            }
            return hueListClass;
        }

        internal static java.lang.Class positiveFixedAngleClass;

        // Resolves and caches CTPositiveFixedAngle for the hue arrays and casts.
        internal static java.lang.Class PositiveFixedAngleClass()
        {
            if (positiveFixedAngleClass == null)
            {
                positiveFixedAngleClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle", alsv());
            }
            return positiveFixedAngleClass;
        }

        internal static java.lang.Class positiveFixedAngleArrayClass;

        // Resolves and caches the CTPositiveFixedAngle array class that setHueArray checks
        // against.
        internal static java.lang.Class PositiveFixedAngleArrayClass()
        {
            if (positiveFixedAngleArrayClass == null)
            {
                positiveFixedAngleArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTPositiveFixedAngle;", alsv());
            }
            return positiveFixedAngleArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> positiveFixedAngleHandle;

        internal static java.lang.Class hueOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> hueOffListConstructor;

        // Resolves and caches the helper list class for hueOff children.
        internal static java.lang.Class HueOffListClass()
        {
            if (hueOffListClass == null)
            {
                hueOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueOffList", alsv());
            }
            return hueOffListClass;
        }

        internal static java.lang.Class angleClass;

        // Resolves and caches CTAngle for the hueOff arrays and casts.
        internal static java.lang.Class AngleClass()
        {
            if (angleClass == null)
            {
                angleClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTAngle", alsv());
            }
            return angleClass;
        }

        internal static java.lang.Class angleArrayClass;

        // Resolves and caches the CTAngle array class that setHueOffArray checks against.
        internal static java.lang.Class AngleArrayClass()
        {
            if (angleArrayClass == null)
            {
                angleArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTAngle;", alsv());
            }
            return angleArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> angleHandle;

        internal static java.lang.Class hueModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> hueModListConstructor;

        // Resolves and caches the helper list class for hueMod children.
        internal static java.lang.Class HueModListClass()
        {
            if (hueModListClass == null)
            {
                hueModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1HueModList", alsv());
            }
            return hueModListClass;
        }

        internal static java.lang.Class satListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> satListConstructor;

        // Resolves and caches the helper list class for sat elements.
        internal static java.lang.Class SatListClass()
        {
            if (satListClass == null)
            {
                satListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatList", alsv());
            }
            return satListClass;
        }

        internal static java.lang.Class satOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> satOffListConstructor;

        internal static java.lang.Class SatOffListClass()
        {
            if (satOffListClass == null)
            {
                satOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatOffList", alsv());
            }
            return satOffListClass;
        }

        internal static java.lang.Class satModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> satModListConstructor;

        internal static java.lang.Class SatModListClass()
        {
            if (satModListClass == null)
            {
                satModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1SatModList", alsv());
            }
            return satModListClass;
        }

        internal static java.lang.Class lumListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> lumListConstructor;

        // Resolves and caches the helper list class for lum elements.
        internal static java.lang.Class LumListClass()
        {
            if (lumListClass == null)
            {
                lumListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumList", alsv());
            }
            return lumListClass;
        }

        internal static java.lang.Class lumOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> lumOffListConstructor;

        internal static java.lang.Class LumOffListClass()
        {
            if (lumOffListClass == null)
            {
                lumOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumOffList", alsv());
            }
            return lumOffListClass;
        }

        internal static java.lang.Class lumModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> lumModListConstructor;

        internal static java.lang.Class LumModListClass()
        {
            if (lumModListClass == null)
            {
                lumModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1LumModList", alsv());
            }
            return lumModListClass;
        }

        internal static java.lang.Class redListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> redListConstructor;

        // Resolves and caches the helper list class for red children. The green and blue resolvers
        // below follow the same pattern.
        internal static java.lang.Class RedListClass()
        {
            if (redListClass == null)
            {
                redListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedList", alsv());
            }
            return redListClass;
        }

        internal static java.lang.Class redOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> redOffListConstructor;

        internal static java.lang.Class RedOffListClass()
        {
            if (redOffListClass == null)
            {
                redOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedOffList", alsv());
            }
            return redOffListClass;
        }

        internal static java.lang.Class redModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> redModListConstructor;

        internal static java.lang.Class RedModListClass()
        {
            if (redModListClass == null)
            {
                redModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1RedModList", alsv());
            }
            return redModListClass;
        }

        internal static java.lang.Class greenListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> greenListConstructor;

        internal static java.lang.Class GreenListClass()
        {
            if (greenListClass == null)
            {
                greenListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenList", alsv());
            }
            return greenListClass;
        }

        internal static java.lang.Class greenOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> greenOffListConstructor;

        internal static java.lang.Class GreenOffListClass()
        {
            if (greenOffListClass == null)
            {
                greenOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenOffList", alsv());
            }
            return greenOffListClass;
        }

        internal static java.lang.Class greenModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> greenModListConstructor;

        internal static java.lang.Class GreenModListClass()
        {
            if (greenModListClass == null)
            {
                greenModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GreenModList", alsv());
            }
            return greenModListClass;
        }

        internal static java.lang.Class blueListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> blueListConstructor;

        internal static java.lang.Class BlueListClass()
        {
            if (blueListClass == null)
            {
                blueListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueList", alsv());
            }
            return blueListClass;
        }

        internal static java.lang.Class blueOffListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> blueOffListConstructor;

        internal static java.lang.Class BlueOffListClass()
        {
            if (blueOffListClass == null)
            {
                blueOffListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueOffList", alsv());
            }
            return blueOffListClass;
        }

        internal static java.lang.Class blueModListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> blueModListConstructor;

        internal static java.lang.Class BlueModListClass()
        {
            if (blueModListClass == null)
            {
                blueModListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1BlueModList", alsv());
            }
            return blueModListClass;
        }

        internal static java.lang.Class gammaListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> gammaListConstructor;

        // Resolves and caches the helper list class for gamma children.
        internal static java.lang.Class GammaListClass()
        {
            if (gammaListClass == null)
            {
                gammaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1GammaList", alsv());
            }
            return gammaListClass;
        }

        internal static java.lang.Class gammaTransformClass;

        // Resolves and caches CTGammaTransform for the gamma arrays and casts.
        internal static java.lang.Class GammaTransformClass()
        {
            if (gammaTransformClass == null)
            {
                gammaTransformClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform", alsv());
            }
            return gammaTransformClass;
        }

        internal static java.lang.Class gammaTransformArrayClass;

        // Resolves and caches the CTGammaTransform array class that setGammaArray checks against.
        internal static java.lang.Class GammaTransformArrayClass()
        {
            if (gammaTransformArrayClass == null)
            {
                gammaTransformArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTGammaTransform;", alsv());
            }
            return gammaTransformArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> gammaTransformHandle;

        internal static java.lang.Class invGammaListClass;

        internal static IKVM.Runtime.MH<CTHslColorImpl, object> invGammaListConstructor;

        // Resolves and caches the helper list class for invGamma children.
        internal static java.lang.Class InvGammaListClass()
        {
            if (invGammaListClass == null)
            {
                invGammaListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.impl.CTHslColorImpl$1InvGammaList", alsv());
            }
            return invGammaListClass;
        }

        internal static java.lang.Class inverseGammaTransformClass;

        // Resolves and caches CTInverseGammaTransform for the invGamma arrays and casts.
        internal static java.lang.Class InverseGammaTransformClass()
        {
            if (inverseGammaTransformClass == null)
            {
                inverseGammaTransformClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform", alsv());
            }
            return inverseGammaTransformClass;
        }

        internal static java.lang.Class inverseGammaTransformArrayClass;

        // Resolves and caches the CTInverseGammaTransform array class that setInvGammaArray checks
        // against.
        internal static java.lang.Class InverseGammaTransformArrayClass()
        {
            if (inverseGammaTransformArrayClass == null)
            {
                inverseGammaTransformArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.main.CTInverseGammaTransform;", alsv());
            }
            return inverseGammaTransformArrayClass;
        }

        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> inverseGammaTransformHandle;

        // Runs once before any member of the class is used. Every store call needs a non-null
        // QName key, so all the QNames are assigned here, before any accessor can run.
        static CTHslColorImpl()
        {
            // Called before any QName is built, so whatever the base class prepares through bacy
            // is in place before this class's fields are set.
            org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // All 28 element QNames share the same namespace URI and differ only in local name. A
            // wrong local name here would make its group of accessors read and write a different
            // element.
            TintQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "tint");
            ShadeQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "shade");
            CompQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "comp");
            InvQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "inv");
            GrayQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gray");
            AlphaQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alpha");
            AlphaOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaOff");
            AlphaModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "alphaMod");
            HueQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hue");
            HueOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueOff");
            HueModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "hueMod");
            SatQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "sat");
            SatOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satOff");
            SatModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "satMod");
            LumQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lum");
            LumOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumOff");
            LumModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "lumMod");
            RedQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "red");
            RedOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redOff");
            RedModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "redMod");
            GreenQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "green");
            GreenOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenOff");
            GreenModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "greenMod");
            BlueQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blue");
            BlueOffQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueOff");
            BlueModQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "blueMod");
            GammaQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "gamma");
            InvGammaQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/main", "invGamma");
            // The attribute QNames use the same local names as the hue, sat and lum element QNames
            // but are separate objects, used only by the Hue2, Sat2 and Lum2 accessors.
            Hue2QName = new javax.xml.@namespace.QName("", "hue");
            Sat2QName = new javax.xml.@namespace.QName("", "sat");
            Lum2QName = new javax.xml.@namespace.QName("", "lum");
        }
    }
}
