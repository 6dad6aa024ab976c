/*
 * Exposes a DrawingML preset-colour element through an XmlBeans store. Each of the 28 repeatable
 * child transforms, tint and shade through gamma and invGamma, gets the same set of accessors:
 * list view, array snapshot, count, whole-array replace, indexed insert, append and indexed
 * remove. The val attribute gets typed and XmlBeans-level getters and setters plus unset. Every
 * method takes the lock from monitor(), calls check_orphaned(), and only then reaches get_store(),
 * which holds all element and attribute data. Indexes passed to insert and remove methods count
 * only the children that share one element name.
 */
using QName = javax.xml.@namespace.QName;
using XmlObject = org.apache.xmlbeans.XmlObject;
using SimpleValue = org.apache.xmlbeans.SimpleValue;

namespace org.openxmlformats.schemas.drawingml.x2006.main.impl
{
    public partial class CTPresetColorImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTPresetColor
    {
        /// <summary>
        /// Qualifies every child element name below. The store matches elements by namespace and
        /// local name together, so if this string differs from the document's namespace, every
        /// find, count and remove call finds nothing.
        /// </summary>
        private const string DrawingMlNamespace = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// Lookup keys for the repeatable child elements, one per transform group. Local names are
        /// case-sensitive, so "alphaOff" and "alphaoff" would be different keys. The store receives
        /// only the key, so a wrong local name here makes that group look empty.
        /// </summary>
        private static readonly QName TINT = new QName(DrawingMlNamespace, "tint");
        private static readonly QName SHADE = new QName(DrawingMlNamespace, "shade");
        private static readonly QName COMP = new QName(DrawingMlNamespace, "comp");
        private static readonly QName INV = new QName(DrawingMlNamespace, "inv");
        private static readonly QName GRAY = new QName(DrawingMlNamespace, "gray");
        private static readonly QName ALPHA = new QName(DrawingMlNamespace, "alpha");
        private static readonly QName ALPHAOFF = new QName(DrawingMlNamespace, "alphaOff");
        private static readonly QName ALPHAMOD = new QName(DrawingMlNamespace, "alphaMod");
        private static readonly QName HUE = new QName(DrawingMlNamespace, "hue");
        private static readonly QName HUEOFF = new QName(DrawingMlNamespace, "hueOff");
        private static readonly QName HUEMOD = new QName(DrawingMlNamespace, "hueMod");
        private static readonly QName SAT = new QName(DrawingMlNamespace, "sat");
        private static readonly QName SATOFF = new QName(DrawingMlNamespace, "satOff");
        private static readonly QName SATMOD = new QName(DrawingMlNamespace, "satMod");
        private static readonly QName LUM = new QName(DrawingMlNamespace, "lum");
        private static readonly QName LUMOFF = new QName(DrawingMlNamespace, "lumOff");
        private static readonly QName LUMMOD = new QName(DrawingMlNamespace, "lumMod");
        private static readonly QName RED = new QName(DrawingMlNamespace, "red");
        private static readonly QName REDOFF = new QName(DrawingMlNamespace, "redOff");
        private static readonly QName REDMOD = new QName(DrawingMlNamespace, "redMod");
        private static readonly QName GREEN = new QName(DrawingMlNamespace, "green");
        private static readonly QName GREENOFF = new QName(DrawingMlNamespace, "greenOff");
        private static readonly QName GREENMOD = new QName(DrawingMlNamespace, "greenMod");
        private static readonly QName BLUE = new QName(DrawingMlNamespace, "blue");
        private static readonly QName BLUEOFF = new QName(DrawingMlNamespace, "blueOff");
        private static readonly QName BLUEMOD = new QName(DrawingMlNamespace, "blueMod");
        private static readonly QName GAMMA = new QName(DrawingMlNamespace, "gamma");
        private static readonly QName INVGAMMA = new QName(DrawingMlNamespace, "invGamma");
        /// <summary>
        /// The attribute key is built without DrawingMlNamespace, unlike the element keys above.
        /// Every val accessor at the end of the class finds, adds and removes the attribute through
        /// this single key.
        /// </summary>
        private static readonly QName VAL = new QName("", "val");

        // tint

        public virtual java.util.List getTintList()
        {
            // monitor() is the object XmlBeans uses to serialize access to a document's store.
            // Locking it makes this call wait for any other object of the same document that holds
            // the lock, not only for this instance.
            lock (monitor())
            {
                // check_orphaned throws when this object no longer belongs to a live store, for
                // example after its element was removed from the document. It must come before
                // get_store(), so that a stale reference fails at once instead of reading or
                // writing a detached tree.
                check_orphaned();
                // Builds a new list wrapper around this instance on every call and reads no tint
                // elements here. Two calls therefore return two distinct list objects over the
                // same parent.
                return new TintList(this);
            }
        }

        /// <summary>
        /// Unlike the list getter, this copies references to the current tint children into an
        /// array owned by the caller. Later adds or removes on this element do not resize an array
        /// already returned.
        /// </summary>
        public virtual CTPositiveFixedPercentage[] getTintArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // The store appends every child named TINT to this temporary list, in document
                // order.
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(TINT, targetList);
                // The array is sized exactly to the match count, so toArray fills it in place and
                // its return value can be ignored. With three tint children, the length is 3 and
                // the elements sit at indexes 0, 1 and 2. With none, the result is an empty array,
                // not null.
                var result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Counts only children named TINT. A shade or alpha sibling does not change the result,
        /// which is also the upper bound for the index accepted by insertNewTint.
        /// </summary>
        public virtual int sizeOfTintArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(TINT);
            }
        }

        /// <summary>
        /// Replaces the whole tint group with the array's elements, in array order.
        /// </summary>
        public virtual void setTintArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // arraySetterHelper makes the number of TINT children equal the array length,
                // adding or removing elements as needed, and sets each one from the matching array
                // slot. With four existing tints and a two-element array, two tints remain,
                // holding the array's values.
                arraySetterHelper(ctpfparr, TINT);
            }
        }

        /// <summary>
        /// The index counts tint elements only. With two existing tints, i = 0 puts the new one
        /// first and i = 2 places it after both. Valid values run from 0 to sizeOfTintArray().
        /// </summary>
        public virtual CTPositiveFixedPercentage insertNewTint(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // The new element is empty. The caller fills it through the returned object, which
                // is already attached to the document.
                return (CTPositiveFixedPercentage)get_store().insert_element_user(TINT, i);
            }
        }

        /// <summary>
        /// Places a new empty tint after the existing ones, the same as
        /// insertNewTint(sizeOfTintArray()) but without an index to get wrong.
        /// </summary>
        public virtual CTPositiveFixedPercentage addNewTint()
        {
            lock (monitor())
            {
                check_orphaned();
                return (CTPositiveFixedPercentage)get_store().add_element_user(TINT);
            }
        }

        /// <summary>
        /// Removes the i-th tint, counting only tint children. Later tints shift down by one:
        /// removing index 0 of three moves the former index 1 to index 0. An index taken before the
        /// call must be recomputed afterwards.
        /// </summary>
        public virtual void removeTint(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(TINT, i);
            }
        }

        // shade

        public virtual java.util.List getShadeList()
        {
            // Same pattern as the tint group, keyed by SHADE. The list wrapper takes this parent,
            // and each call yields a new wrapper.
            lock (monitor())
            {
                check_orphaned();
                return new ShadeList(this);
            }
        }

        /// <summary>
        /// Snapshot of the shade children. Shades share the CTPositiveFixedPercentage type with
        /// tint and alpha, but each group is collected only by its own QName, so a tint never
        /// appears here.
        /// </summary>
        public virtual CTPositiveFixedPercentage[] getShadeArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only elements named SHADE are collected, so the resulting length equals
                // sizeOfShadeArray() taken under the same lock.
                get_store().find_all_element_users(SHADE, targetList);
                var result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfShadeArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // The count is read while the lock is held, but it can change as soon as the
                // method returns if another thread edits the document.
                return get_store().count_elements(SHADE);
            }
        }

        public virtual void setShadeArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every shade child with the given array, sizing the group to the array
                // length as in setTintArray.
                arraySetterHelper(ctpfparr, SHADE);
            }
        }

        public virtual CTPositiveFixedPercentage insertNewShade(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts shade elements only. With one existing shade, i may be 0, which puts
                // the new one first, or 1, which appends it.
                return (CTPositiveFixedPercentage)get_store().insert_element_user(SHADE, i);
            }
        }

        public virtual CTPositiveFixedPercentage addNewShade()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty shade after existing shades. The cast relies on the store
                // creating the CTPositiveFixedPercentage type for SHADE.
                return (CTPositiveFixedPercentage)get_store().add_element_user(SHADE);
            }
        }

        public virtual void removeShade(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th shade. Indexes of shades after it drop by one.
                get_store().remove_element(SHADE, i);
            }
        }

        // comp

        public virtual java.util.List getCompList()
        {
            // List view for the comp group. The wrapper is constructed here, and reading its
            // elements happens later through that object.
            lock (monitor())
            {
                check_orphaned();
                return new CompList(this);
            }
        }

        /// <summary>
        /// The declared return type is object even though the value is a CTComplementTransform
        /// array. Callers must cast to CTComplementTransform[] to index it.
        /// </summary>
        public virtual object getCompArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(COMP, targetList);
                // The exact-size array lets toArray fill it in place. Zero comp children give a
                // zero-length array.
                var result = new CTComplementTransform[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfCompArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts comp children only, and bounds the index accepted by insertNewComp.
                return get_store().count_elements(COMP);
            }
        }

        /// <summary>
        /// Takes object but requires a CTComplementTransform array. Any other array type fails at
        /// the cast below.
        /// </summary>
        public virtual void setCompArray(object ctctarr)
        {
            // The cast runs before the lock is taken. An argument of the wrong type throws
            // InvalidCastException before any store access, so the comp group is left unchanged.
            var targets = (CTComplementTransform[])ctctarr;
            lock (monitor())
            {
                check_orphaned();
                // Resizes the comp group to the array length and copies each slot into its
                // element, in order.
                arraySetterHelper(targets, COMP);
            }
        }

        public virtual object insertNewComp(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // The new comp element is cast to its own type and then returned as object.
                // Callers cast again to reach its members.
                return (CTComplementTransform)get_store().insert_element_user(COMP, i);
            }
        }

        public virtual object addNewComp()
        {
            lock (monitor())
            {
                check_orphaned();
                // Adds an empty comp after existing comp children and returns it typed as object.
                return (CTComplementTransform)get_store().add_element_user(COMP);
            }
        }

        public virtual void removeComp(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th comp child. Later comp indexes decrease by one.
                get_store().remove_element(COMP, i);
            }
        }

        // inv

        public virtual java.util.List getInvList()
        {
            // Wrapper list over the inv group, built fresh on each call.
            lock (monitor())
            {
                check_orphaned();
                return new InvList(this);
            }
        }

        /// <summary>
        /// Returns a CTInverseTransform array typed as object, holding the inv children in document
        /// order.
        /// </summary>
        public virtual object getInvArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Collects only INV children. A fresh ArrayList per call keeps concurrent callers
                // from sharing a buffer.
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(INV, targetList);
                var result = new CTInverseTransform[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfInvArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts inv children. Range for insertNewInv is 0 to this value.
                return get_store().count_elements(INV);
            }
        }

        public virtual void setInvArray(object ctitarr)
        {
            // Cast before locking. A mismatched array type throws here and leaves the document
            // unchanged.
            var targets = (CTInverseTransform[])ctitarr;
            lock (monitor())
            {
                check_orphaned();
                // Replaces the inv group: its length becomes the array length, with each element
                // set from the matching slot.
                arraySetterHelper(targets, INV);
            }
        }

        public virtual object insertNewInv(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index i counts inv elements only. The returned element is new and empty.
                return (CTInverseTransform)get_store().insert_element_user(INV, i);
            }
        }

        public virtual object addNewInv()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty inv after existing inv children.
                return (CTInverseTransform)get_store().add_element_user(INV);
            }
        }

        public virtual void removeInv(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th inv child. Later inv indexes shift down by one.
                get_store().remove_element(INV, i);
            }
        }

        // gray

        public virtual java.util.List getGrayList()
        {
            // List wrapper for the gray group, constructed over this instance on every call.
            lock (monitor())
            {
                check_orphaned();
                return new GrayList(this);
            }
        }

        /// <summary>
        /// Snapshot typed as object. The runtime value is a CTGrayscaleTransform array.
        /// </summary>
        public virtual object getGrayArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GRAY, targetList);
                // Exact sizing means toArray writes straight into result. Three gray children give
                // a length-3 array.
                var result = new CTGrayscaleTransform[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfGrayArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Number of gray children, read under the document lock.
                return get_store().count_elements(GRAY);
            }
        }

        public virtual void setGrayArray(object ctgtarr)
        {
            // Casting outside the lock means an argument of the wrong type fails before any store
            // work.
            var targets = (CTGrayscaleTransform[])ctgtarr;
            lock (monitor())
            {
                check_orphaned();
                // Same replace-whole-group behaviour as setCompArray, keyed by GRAY.
                arraySetterHelper(targets, GRAY);
            }
        }

        public virtual object insertNewGray(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts gray elements only. With zero grays, the only valid index is 0.
                return (CTGrayscaleTransform)get_store().insert_element_user(GRAY, i);
            }
        }

        public virtual object addNewGray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Returns the new, empty gray element as object. Cast to CTGrayscaleTransform to
                // use it.
                return (CTGrayscaleTransform)get_store().add_element_user(GRAY);
            }
        }

        public virtual void removeGray(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th gray. Indexes of later grays decrease.
                get_store().remove_element(GRAY, i);
            }
        }

        // alpha

        public virtual java.util.List getAlphaList()
        {
            // List wrapper for alpha, created per call over this parent.
            lock (monitor())
            {
                check_orphaned();
                return new AlphaList(this);
            }
        }

        /// <summary>
        /// Alpha uses CTPositiveFixedPercentage, like tint and shade, and returns a typed array
        /// rather than object.
        /// </summary>
        public virtual CTPositiveFixedPercentage[] getAlphaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collects only ALPHA children, not alphaOff or alphaMod, which have their own
                // keys.
                get_store().find_all_element_users(ALPHA, targetList);
                var result = new CTPositiveFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfAlphaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts alpha children, bounding insertNewAlpha's index from 0 to this value.
                return get_store().count_elements(ALPHA);
            }
        }

        public virtual void setAlphaArray(CTPositiveFixedPercentage[] ctpfparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the alpha group with the given array, adding or dropping elements until
                // the counts match.
                arraySetterHelper(ctpfparr, ALPHA);
            }
        }

        public virtual CTPositiveFixedPercentage insertNewAlpha(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i indexes among alpha elements only. With two alphas, i = 1 places the new one
                // between them.
                return (CTPositiveFixedPercentage)get_store().insert_element_user(ALPHA, i);
            }
        }

        public virtual CTPositiveFixedPercentage addNewAlpha()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends a new empty alpha after existing alpha children.
                return (CTPositiveFixedPercentage)get_store().add_element_user(ALPHA);
            }
        }

        public virtual void removeAlpha(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th alpha. Later alphas move down one index.
                get_store().remove_element(ALPHA, i);
            }
        }

        // alphaOff

        public virtual java.util.List getAlphaOffList()
        {
            // List wrapper for alphaOff, over this instance.
            lock (monitor())
            {
                check_orphaned();
                return new AlphaOffList(this);
            }
        }

        /// <summary>
        /// alphaOff children use CTFixedPercentage, unlike alpha's CTPositiveFixedPercentage, so
        /// this array has its own element type.
        /// </summary>
        public virtual CTFixedPercentage[] getAlphaOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only ALPHAOFF elements are gathered. Sizing the array to the list lets toArray
                // fill it directly.
                get_store().find_all_element_users(ALPHAOFF, targetList);
                var result = new CTFixedPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfAlphaOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of alphaOff children under the document lock.
                return get_store().count_elements(ALPHAOFF);
            }
        }

        public virtual void setAlphaOffArray(CTFixedPercentage[] ctfparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every alphaOff child with the array contents, in order.
                arraySetterHelper(ctfparr, ALPHAOFF);
            }
        }

        public virtual CTFixedPercentage insertNewAlphaOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts alphaOff elements only. Valid range is 0 to sizeOfAlphaOffArray().
                return (CTFixedPercentage)get_store().insert_element_user(ALPHAOFF, i);
            }
        }

        public virtual CTFixedPercentage addNewAlphaOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Adds an empty alphaOff after the existing ones.
                return (CTFixedPercentage)get_store().add_element_user(ALPHAOFF);
            }
        }

        public virtual void removeAlphaOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th alphaOff. Later ones shift down.
                get_store().remove_element(ALPHAOFF, i);
            }
        }

        // alphaMod

        public virtual java.util.List getAlphaModList()
        {
            // List wrapper for alphaMod, built per call.
            lock (monitor())
            {
                check_orphaned();
                return new AlphaModList(this);
            }
        }

        /// <summary>
        /// alphaMod children are CTPositivePercentage, the same type used by hueMod.
        /// </summary>
        public virtual CTPositivePercentage[] getAlphaModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the ALPHAMOD key only, so hueMod elements of the same type are
                // never mixed in.
                get_store().find_all_element_users(ALPHAMOD, targetList);
                var result = new CTPositivePercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfAlphaModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts alphaMod children only.
                return get_store().count_elements(ALPHAMOD);
            }
        }

        public virtual void setAlphaModArray(CTPositivePercentage[] ctpparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the alphaMod group to the array length and copies each slot.
                arraySetterHelper(ctpparr, ALPHAMOD);
            }
        }

        public virtual CTPositivePercentage insertNewAlphaMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts alphaMod elements. i equal to the count appends.
                return (CTPositivePercentage)get_store().insert_element_user(ALPHAMOD, i);
            }
        }

        public virtual CTPositivePercentage addNewAlphaMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty alphaMod.
                return (CTPositivePercentage)get_store().add_element_user(ALPHAMOD);
            }
        }

        public virtual void removeAlphaMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th alphaMod. Later indexes decrease by one.
                get_store().remove_element(ALPHAMOD, i);
            }
        }

        // hue

        public virtual java.util.List getHueList()
        {
            // List wrapper for hue, fresh each call.
            lock (monitor())
            {
                check_orphaned();
                return new HueList(this);
            }
        }

        /// <summary>
        /// Returns a CTPositiveFixedAngle array typed as object, so callers must cast it.
        /// </summary>
        public virtual object getHueArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(HUE, targetList);
                // The exact-length array is filled in place. Zero hue children give a zero-length
                // array, not null.
                var result = new CTPositiveFixedAngle[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfHueArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of hue children, used as the upper bound for insertNewHue.
                return get_store().count_elements(HUE);
            }
        }

        public virtual void setHueArray(object ctpfaarr)
        {
            // The cast precedes the lock. A wrong array type throws before the store is touched.
            var targets = (CTPositiveFixedAngle[])ctpfaarr;
            lock (monitor())
            {
                check_orphaned();
                // Replaces the hue group with the array's elements, in order.
                arraySetterHelper(targets, HUE);
            }
        }

        public virtual object insertNewHue(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts hue elements only. The new element is returned as object.
                return (CTPositiveFixedAngle)get_store().insert_element_user(HUE, i);
            }
        }

        public virtual object addNewHue()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty hue and returns it as object.
                return (CTPositiveFixedAngle)get_store().add_element_user(HUE);
            }
        }

        public virtual void removeHue(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th hue. Later hue indexes shift down.
                get_store().remove_element(HUE, i);
            }
        }

        // hueOff

        public virtual java.util.List getHueOffList()
        {
            // List wrapper for hueOff over this instance.
            lock (monitor())
            {
                check_orphaned();
                return new HueOffList(this);
            }
        }

        /// <summary>
        /// hueOff children are CTAngle, not the positive-only angle type used by hue. The value is
        /// returned as object.
        /// </summary>
        public virtual object getHueOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(HUEOFF, targetList);
                // Sized to the match count so toArray fills it directly.
                var result = new CTAngle[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfHueOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts hueOff children only.
                return get_store().count_elements(HUEOFF);
            }
        }

        public virtual void setHueOffArray(object ctaarr)
        {
            // Cast outside the lock, so a mismatched type fails before any change.
            var targets = (CTAngle[])ctaarr;
            lock (monitor())
            {
                check_orphaned();
                // Resizes the hueOff group to the array length and sets each element from its
                // slot.
                arraySetterHelper(targets, HUEOFF);
            }
        }

        public virtual object insertNewHueOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts hueOff elements. Valid range is 0 to sizeOfHueOffArray().
                return (CTAngle)get_store().insert_element_user(HUEOFF, i);
            }
        }

        public virtual object addNewHueOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty hueOff, returned as object.
                return (CTAngle)get_store().add_element_user(HUEOFF);
            }
        }

        public virtual void removeHueOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th hueOff.
                get_store().remove_element(HUEOFF, i);
            }
        }

        // hueMod

        public virtual java.util.List getHueModList()
        {
            // List wrapper for hueMod, created per call.
            lock (monitor())
            {
                check_orphaned();
                return new HueModList(this);
            }
        }

        /// <summary>
        /// Typed CTPositivePercentage array of hueMod children, copied at call time.
        /// </summary>
        public virtual CTPositivePercentage[] getHueModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only HUEMOD children are gathered, never alphaMod ones of the same type.
                get_store().find_all_element_users(HUEMOD, targetList);
                var result = new CTPositivePercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfHueModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of hueMod children.
                return get_store().count_elements(HUEMOD);
            }
        }

        public virtual void setHueModArray(CTPositivePercentage[] ctpparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every hueMod child with the array contents.
                arraySetterHelper(ctpparr, HUEMOD);
            }
        }

        public virtual CTPositivePercentage insertNewHueMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts hueMod elements only.
                return (CTPositivePercentage)get_store().insert_element_user(HUEMOD, i);
            }
        }

        public virtual CTPositivePercentage addNewHueMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty hueMod.
                return (CTPositivePercentage)get_store().add_element_user(HUEMOD);
            }
        }

        public virtual void removeHueMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th hueMod. Later ones shift down.
                get_store().remove_element(HUEMOD, i);
            }
        }

        // sat

        public virtual java.util.List getSatList()
        {
            // List wrapper for sat over this parent.
            lock (monitor())
            {
                check_orphaned();
                return new SatList(this);
            }
        }

        /// <summary>
        /// Copies sat children into a CTPercentage array. Each red, green, blue and luminance group
        /// below uses this same element type.
        /// </summary>
        public virtual CTPercentage[] getSatArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Because many groups share CTPercentage, only the SAT key keeps satOff, satMod
                // and lum elements out of this result.
                get_store().find_all_element_users(SAT, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfSatArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Counts sat children only.
                return get_store().count_elements(SAT);
            }
        }

        public virtual void setSatArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the sat group with the array, adding or removing elements to match its
                // length.
                arraySetterHelper(ctparr, SAT);
            }
        }

        public virtual CTPercentage insertNewSat(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts sat elements. With one sat, i = 0 inserts before it and i = 1 after it.
                return (CTPercentage)get_store().insert_element_user(SAT, i);
            }
        }

        public virtual CTPercentage addNewSat()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty sat.
                return (CTPercentage)get_store().add_element_user(SAT);
            }
        }

        public virtual void removeSat(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th sat.
                get_store().remove_element(SAT, i);
            }
        }

        // satOff

        public virtual java.util.List getSatOffList()
        {
            // List wrapper for satOff, built per call.
            lock (monitor())
            {
                check_orphaned();
                return new SatOffList(this);
            }
        }

        /// <summary>
        /// Array snapshot of satOff children, typed CTPercentage.
        /// </summary>
        public virtual CTPercentage[] getSatOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the SATOFF key only.
                get_store().find_all_element_users(SATOFF, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfSatOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of satOff children.
                return get_store().count_elements(SATOFF);
            }
        }

        public virtual void setSatOffArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every satOff child, in array order.
                arraySetterHelper(ctparr, SATOFF);
            }
        }

        public virtual CTPercentage insertNewSatOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts satOff elements.
                return (CTPercentage)get_store().insert_element_user(SATOFF, i);
            }
        }

        public virtual CTPercentage addNewSatOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty satOff.
                return (CTPercentage)get_store().add_element_user(SATOFF);
            }
        }

        public virtual void removeSatOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th satOff. Later ones move down one index.
                get_store().remove_element(SATOFF, i);
            }
        }

        // satMod

        public virtual java.util.List getSatModList()
        {
            // List wrapper for satMod.
            lock (monitor())
            {
                check_orphaned();
                return new SatModList(this);
            }
        }

        /// <summary>
        /// Snapshot of satMod children at call time.
        /// </summary>
        public virtual CTPercentage[] getSatModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only SATMOD elements are gathered. The array length equals the count.
                get_store().find_all_element_users(SATMOD, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfSatModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of satMod children.
                return get_store().count_elements(SATMOD);
            }
        }

        public virtual void setSatModArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the satMod group to the array and copies each slot.
                arraySetterHelper(ctparr, SATMOD);
            }
        }

        public virtual CTPercentage insertNewSatMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts satMod elements only.
                return (CTPercentage)get_store().insert_element_user(SATMOD, i);
            }
        }

        public virtual CTPercentage addNewSatMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty satMod.
                return (CTPercentage)get_store().add_element_user(SATMOD);
            }
        }

        public virtual void removeSatMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th satMod.
                get_store().remove_element(SATMOD, i);
            }
        }

        // lum

        public virtual java.util.List getLumList()
        {
            // List wrapper for lum over this instance.
            lock (monitor())
            {
                check_orphaned();
                return new LumList(this);
            }
        }

        /// <summary>
        /// CTPercentage snapshot of lum children.
        /// </summary>
        public virtual CTPercentage[] getLumArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the LUM key, so lumOff and lumMod are excluded.
                get_store().find_all_element_users(LUM, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfLumArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of lum children.
                return get_store().count_elements(LUM);
            }
        }

        public virtual void setLumArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the lum group with the given array.
                arraySetterHelper(ctparr, LUM);
            }
        }

        public virtual CTPercentage insertNewLum(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts lum elements. Valid range is 0 to sizeOfLumArray().
                return (CTPercentage)get_store().insert_element_user(LUM, i);
            }
        }

        public virtual CTPercentage addNewLum()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty lum.
                return (CTPercentage)get_store().add_element_user(LUM);
            }
        }

        public virtual void removeLum(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th lum.
                get_store().remove_element(LUM, i);
            }
        }

        // lumOff

        public virtual java.util.List getLumOffList()
        {
            // List wrapper for lumOff, new each call.
            lock (monitor())
            {
                check_orphaned();
                return new LumOffList(this);
            }
        }

        /// <summary>
        /// Snapshot of lumOff children.
        /// </summary>
        public virtual CTPercentage[] getLumOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only LUMOFF elements are collected.
                get_store().find_all_element_users(LUMOFF, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfLumOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of lumOff children.
                return get_store().count_elements(LUMOFF);
            }
        }

        public virtual void setLumOffArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every lumOff child with the array contents.
                arraySetterHelper(ctparr, LUMOFF);
            }
        }

        public virtual CTPercentage insertNewLumOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts lumOff elements only.
                return (CTPercentage)get_store().insert_element_user(LUMOFF, i);
            }
        }

        public virtual CTPercentage addNewLumOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty lumOff.
                return (CTPercentage)get_store().add_element_user(LUMOFF);
            }
        }

        public virtual void removeLumOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th lumOff. Later indexes shift down.
                get_store().remove_element(LUMOFF, i);
            }
        }

        // lumMod

        public virtual java.util.List getLumModList()
        {
            // List wrapper for lumMod.
            lock (monitor())
            {
                check_orphaned();
                return new LumModList(this);
            }
        }

        /// <summary>
        /// Snapshot of lumMod children.
        /// </summary>
        public virtual CTPercentage[] getLumModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the LUMMOD key.
                get_store().find_all_element_users(LUMMOD, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfLumModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of lumMod children.
                return get_store().count_elements(LUMMOD);
            }
        }

        public virtual void setLumModArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the lumMod group to the array length.
                arraySetterHelper(ctparr, LUMMOD);
            }
        }

        public virtual CTPercentage insertNewLumMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts lumMod elements only.
                return (CTPercentage)get_store().insert_element_user(LUMMOD, i);
            }
        }

        public virtual CTPercentage addNewLumMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty lumMod.
                return (CTPercentage)get_store().add_element_user(LUMMOD);
            }
        }

        public virtual void removeLumMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th lumMod.
                get_store().remove_element(LUMMOD, i);
            }
        }

        // red

        public virtual java.util.List getRedList()
        {
            // List wrapper for red, built over this instance.
            lock (monitor())
            {
                check_orphaned();
                return new RedList(this);
            }
        }

        /// <summary>
        /// Snapshot of red children as CTPercentage.
        /// </summary>
        public virtual CTPercentage[] getRedArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only RED elements are gathered, not redOff or redMod.
                get_store().find_all_element_users(RED, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfRedArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of red children.
                return get_store().count_elements(RED);
            }
        }

        public virtual void setRedArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the red group with the array's elements.
                arraySetterHelper(ctparr, RED);
            }
        }

        public virtual CTPercentage insertNewRed(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts red elements only.
                return (CTPercentage)get_store().insert_element_user(RED, i);
            }
        }

        public virtual CTPercentage addNewRed()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty red.
                return (CTPercentage)get_store().add_element_user(RED);
            }
        }

        public virtual void removeRed(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th red.
                get_store().remove_element(RED, i);
            }
        }

        // redOff

        public virtual java.util.List getRedOffList()
        {
            // List wrapper for redOff.
            lock (monitor())
            {
                check_orphaned();
                return new RedOffList(this);
            }
        }

        /// <summary>
        /// Snapshot of redOff children.
        /// </summary>
        public virtual CTPercentage[] getRedOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the REDOFF key.
                get_store().find_all_element_users(REDOFF, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfRedOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of redOff children.
                return get_store().count_elements(REDOFF);
            }
        }

        public virtual void setRedOffArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every redOff child.
                arraySetterHelper(ctparr, REDOFF);
            }
        }

        public virtual CTPercentage insertNewRedOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts redOff elements.
                return (CTPercentage)get_store().insert_element_user(REDOFF, i);
            }
        }

        public virtual CTPercentage addNewRedOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty redOff.
                return (CTPercentage)get_store().add_element_user(REDOFF);
            }
        }

        public virtual void removeRedOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th redOff.
                get_store().remove_element(REDOFF, i);
            }
        }

        // redMod

        public virtual java.util.List getRedModList()
        {
            // List wrapper for redMod.
            lock (monitor())
            {
                check_orphaned();
                return new RedModList(this);
            }
        }

        /// <summary>
        /// Snapshot of redMod children.
        /// </summary>
        public virtual CTPercentage[] getRedModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only REDMOD elements are collected.
                get_store().find_all_element_users(REDMOD, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfRedModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of redMod children.
                return get_store().count_elements(REDMOD);
            }
        }

        public virtual void setRedModArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the redMod group to the array.
                arraySetterHelper(ctparr, REDMOD);
            }
        }

        public virtual CTPercentage insertNewRedMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts redMod elements only.
                return (CTPercentage)get_store().insert_element_user(REDMOD, i);
            }
        }

        public virtual CTPercentage addNewRedMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty redMod.
                return (CTPercentage)get_store().add_element_user(REDMOD);
            }
        }

        public virtual void removeRedMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th redMod.
                get_store().remove_element(REDMOD, i);
            }
        }

        // green

        public virtual java.util.List getGreenList()
        {
            // List wrapper for green.
            lock (monitor())
            {
                check_orphaned();
                return new GreenList(this);
            }
        }

        /// <summary>
        /// Snapshot of green children.
        /// </summary>
        public virtual CTPercentage[] getGreenArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the GREEN key, excluding greenOff and greenMod.
                get_store().find_all_element_users(GREEN, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfGreenArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of green children.
                return get_store().count_elements(GREEN);
            }
        }

        public virtual void setGreenArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the green group with the array.
                arraySetterHelper(ctparr, GREEN);
            }
        }

        public virtual CTPercentage insertNewGreen(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts green elements.
                return (CTPercentage)get_store().insert_element_user(GREEN, i);
            }
        }

        public virtual CTPercentage addNewGreen()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty green.
                return (CTPercentage)get_store().add_element_user(GREEN);
            }
        }

        public virtual void removeGreen(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th green.
                get_store().remove_element(GREEN, i);
            }
        }

        // greenOff

        public virtual java.util.List getGreenOffList()
        {
            // List wrapper for greenOff.
            lock (monitor())
            {
                check_orphaned();
                return new GreenOffList(this);
            }
        }

        /// <summary>
        /// Snapshot of greenOff children.
        /// </summary>
        public virtual CTPercentage[] getGreenOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only GREENOFF elements are gathered.
                get_store().find_all_element_users(GREENOFF, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfGreenOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of greenOff children.
                return get_store().count_elements(GREENOFF);
            }
        }

        public virtual void setGreenOffArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every greenOff child.
                arraySetterHelper(ctparr, GREENOFF);
            }
        }

        public virtual CTPercentage insertNewGreenOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts greenOff elements only.
                return (CTPercentage)get_store().insert_element_user(GREENOFF, i);
            }
        }

        public virtual CTPercentage addNewGreenOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty greenOff.
                return (CTPercentage)get_store().add_element_user(GREENOFF);
            }
        }

        public virtual void removeGreenOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th greenOff.
                get_store().remove_element(GREENOFF, i);
            }
        }

        // greenMod

        public virtual java.util.List getGreenModList()
        {
            // List wrapper for greenMod.
            lock (monitor())
            {
                check_orphaned();
                return new GreenModList(this);
            }
        }

        /// <summary>
        /// Snapshot of greenMod children.
        /// </summary>
        public virtual CTPercentage[] getGreenModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the GREENMOD key.
                get_store().find_all_element_users(GREENMOD, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfGreenModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of greenMod children.
                return get_store().count_elements(GREENMOD);
            }
        }

        public virtual void setGreenModArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the greenMod group to the array length.
                arraySetterHelper(ctparr, GREENMOD);
            }
        }

        public virtual CTPercentage insertNewGreenMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts greenMod elements.
                return (CTPercentage)get_store().insert_element_user(GREENMOD, i);
            }
        }

        public virtual CTPercentage addNewGreenMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty greenMod.
                return (CTPercentage)get_store().add_element_user(GREENMOD);
            }
        }

        public virtual void removeGreenMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th greenMod.
                get_store().remove_element(GREENMOD, i);
            }
        }

        // blue

        public virtual java.util.List getBlueList()
        {
            // List wrapper for blue.
            lock (monitor())
            {
                check_orphaned();
                return new BlueList(this);
            }
        }

        /// <summary>
        /// Snapshot of blue children.
        /// </summary>
        public virtual CTPercentage[] getBlueArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only BLUE elements, not blueOff or blueMod.
                get_store().find_all_element_users(BLUE, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfBlueArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of blue children.
                return get_store().count_elements(BLUE);
            }
        }

        public virtual void setBlueArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces the blue group with the array.
                arraySetterHelper(ctparr, BLUE);
            }
        }

        public virtual CTPercentage insertNewBlue(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts blue elements only.
                return (CTPercentage)get_store().insert_element_user(BLUE, i);
            }
        }

        public virtual CTPercentage addNewBlue()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty blue.
                return (CTPercentage)get_store().add_element_user(BLUE);
            }
        }

        public virtual void removeBlue(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th blue.
                get_store().remove_element(BLUE, i);
            }
        }

        // blueOff

        public virtual java.util.List getBlueOffList()
        {
            // List wrapper for blueOff.
            lock (monitor())
            {
                check_orphaned();
                return new BlueOffList(this);
            }
        }

        /// <summary>
        /// Snapshot of blueOff children.
        /// </summary>
        public virtual CTPercentage[] getBlueOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Collected by the BLUEOFF key.
                get_store().find_all_element_users(BLUEOFF, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfBlueOffArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of blueOff children.
                return get_store().count_elements(BLUEOFF);
            }
        }

        public virtual void setBlueOffArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Replaces every blueOff child.
                arraySetterHelper(ctparr, BLUEOFF);
            }
        }

        public virtual CTPercentage insertNewBlueOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts blueOff elements.
                return (CTPercentage)get_store().insert_element_user(BLUEOFF, i);
            }
        }

        public virtual CTPercentage addNewBlueOff()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty blueOff.
                return (CTPercentage)get_store().add_element_user(BLUEOFF);
            }
        }

        public virtual void removeBlueOff(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th blueOff.
                get_store().remove_element(BLUEOFF, i);
            }
        }

        // blueMod

        public virtual java.util.List getBlueModList()
        {
            // List wrapper for blueMod.
            lock (monitor())
            {
                check_orphaned();
                return new BlueModList(this);
            }
        }

        /// <summary>
        /// Snapshot of blueMod children.
        /// </summary>
        public virtual CTPercentage[] getBlueModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                // Only BLUEMOD elements are gathered.
                get_store().find_all_element_users(BLUEMOD, targetList);
                var result = new CTPercentage[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfBlueModArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of blueMod children.
                return get_store().count_elements(BLUEMOD);
            }
        }

        public virtual void setBlueModArray(CTPercentage[] ctparr)
        {
            lock (monitor())
            {
                check_orphaned();
                // Sizes the blueMod group to the array.
                arraySetterHelper(ctparr, BLUEMOD);
            }
        }

        public virtual CTPercentage insertNewBlueMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts blueMod elements only.
                return (CTPercentage)get_store().insert_element_user(BLUEMOD, i);
            }
        }

        public virtual CTPercentage addNewBlueMod()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty blueMod.
                return (CTPercentage)get_store().add_element_user(BLUEMOD);
            }
        }

        public virtual void removeBlueMod(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th blueMod. Later blueMod indexes drop by one.
                get_store().remove_element(BLUEMOD, i);
            }
        }

        // gamma

        public virtual java.util.List getGammaList()
        {
            // List wrapper for gamma, fresh per call.
            lock (monitor())
            {
                check_orphaned();
                return new GammaList(this);
            }
        }

        /// <summary>
        /// Returns a CTGammaTransform array typed as object. Callers must cast it.
        /// </summary>
        public virtual object getGammaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(GAMMA, targetList);
                // Exact-length array filled in place. No gamma children gives a zero-length array.
                var result = new CTGammaTransform[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfGammaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of gamma children, bounding insertNewGamma's index.
                return get_store().count_elements(GAMMA);
            }
        }

        public virtual void setGammaArray(object ctgtarr)
        {
            // The cast runs before locking. A wrong array type throws without touching the store.
            var targets = (CTGammaTransform[])ctgtarr;
            lock (monitor())
            {
                check_orphaned();
                // Replaces the gamma group with the array, matching its length.
                arraySetterHelper(targets, GAMMA);
            }
        }

        public virtual object insertNewGamma(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // i counts gamma elements only. The result is returned as object.
                return (CTGammaTransform)get_store().insert_element_user(GAMMA, i);
            }
        }

        public virtual object addNewGamma()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty gamma, returned as object.
                return (CTGammaTransform)get_store().add_element_user(GAMMA);
            }
        }

        public virtual void removeGamma(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th gamma.
                get_store().remove_element(GAMMA, i);
            }
        }

        // invGamma

        public virtual java.util.List getInvGammaList()
        {
            // List wrapper for invGamma.
            lock (monitor())
            {
                check_orphaned();
                return new InvGammaList(this);
            }
        }

        /// <summary>
        /// Returns a CTInverseGammaTransform array typed as object.
        /// </summary>
        public virtual object getInvGammaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                var targetList = new java.util.ArrayList();
                get_store().find_all_element_users(INVGAMMA, targetList);
                // Sized to the match count so toArray fills it directly.
                var result = new CTInverseGammaTransform[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        public virtual int sizeOfInvGammaArray()
        {
            lock (monitor())
            {
                check_orphaned();
                // Count of invGamma children.
                return get_store().count_elements(INVGAMMA);
            }
        }

        public virtual void setInvGammaArray(object ctigtarr)
        {
            // Cast outside the lock, so a mismatched type fails before any change.
            var targets = (CTInverseGammaTransform[])ctigtarr;
            lock (monitor())
            {
                check_orphaned();
                // Replaces every invGamma child, in array order.
                arraySetterHelper(targets, INVGAMMA);
            }
        }

        public virtual object insertNewInvGamma(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Index counts invGamma elements only.
                return (CTInverseGammaTransform)get_store().insert_element_user(INVGAMMA, i);
            }
        }

        public virtual object addNewInvGamma()
        {
            lock (monitor())
            {
                check_orphaned();
                // Appends an empty invGamma, returned as object.
                return (CTInverseGammaTransform)get_store().add_element_user(INVGAMMA);
            }
        }

        public virtual void removeInvGamma(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the i-th invGamma. Later invGamma indexes shift down.
                get_store().remove_element(INVGAMMA, i);
            }
        }

        // val attribute

        public virtual STPresetColorVal.Enum getVal()
        {
            // The val accessors below all go through the single VAL key and follow the same
            // lock-then-check order as the element accessors.
            lock (monitor())
            {
                check_orphaned();
                // Returns the attribute's value holder, or null when the attribute is not present
                // on the element.
                var target = (SimpleValue)get_store().find_attribute_user(VAL);
                // An absent attribute yields null rather than a default enum value, so callers
                // must check before use.
                if (target == null)
                {
                    return null;
                }
                // Reads the stored value as its enumeration constant and casts it to the
                // preset-colour enum type.
                return (STPresetColorVal.Enum)target.getEnumValue();
            }
        }

        public virtual STPresetColorVal xgetVal()
        {
            lock (monitor())
            {
                check_orphaned();
                // Returns the schema-typed attribute object itself, or null when absent. Unlike
                // getVal, it does not convert the value to an enum constant.
                return (STPresetColorVal)get_store().find_attribute_user(VAL);
            }
        }

        public virtual void setVal(STPresetColorVal.Enum stpcve)
        {
            lock (monitor())
            {
                check_orphaned();
                // Looks up the existing attribute first, so that repeated calls overwrite one
                // attribute rather than adding another.
                var target = (SimpleValue)get_store().find_attribute_user(VAL);
                if (target == null)
                {
                    // Creates the attribute only when it is missing. After this, target refers to
                    // a live attribute either way.
                    target = (SimpleValue)get_store().add_attribute_user(VAL);
                }
                // Writes the enum constant into the attribute's value.
                target.setEnumValue(stpcve);
            }
        }

        public virtual void xsetVal(STPresetColorVal stpcv)
        {
            lock (monitor())
            {
                check_orphaned();
                // Same find-or-create pattern as setVal, typed as STPresetColorVal, so the next
                // step can copy a whole schema value.
                var target = (STPresetColorVal)get_store().find_attribute_user(VAL);
                if (target == null)
                {
                    // Creates the attribute only when absent, before the value is copied in.
                    target = (STPresetColorVal)get_store().add_attribute_user(VAL);
                }
                ((XmlObject)target).set(stpcv);
            }
        }

        public virtual void unsetVal()
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the val attribute from the element, after which getVal and xgetVal
                // return null until a setter adds it again.
                get_store().remove_attribute(VAL);
            }
        }
    }
}
