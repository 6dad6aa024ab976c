/*
 * Wraps a category-axis element in the chart namespace and gives typed get, set and addNew access
 * to each of its child elements, plus unset for the optional ones. Every accessor takes the lock
 * returned by monitor(), calls check_orphaned, and then works on the backing store from
 * get_store(). It finds each child by one of the static QNames that the static constructor fills
 * in. Reads and in-place writes always use the first matching child, at index 0, while addNew
 * appends a new child. Seven accessors use plain object instead of a schema interface; they check
 * values at run time against Java classes that five Get…Class helpers look up lazily.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
using org.openxmlformats.schemas.drawingml.x2006.main;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
    [Implements(new string[] { "org.openxmlformats.schemas.drawingml.x2006.chart.CTCatAx" })]
    [Serializable]
    [SourceFile(null)]
    public partial class CTCatAxImpl : XmlComplexContentImpl, CTCatAx, XmlObject, XmlTokenSource
    {
        // Key for the axId child in the store. Like every QName field below, it is assigned
        // exactly once in the static constructor, so every instance method sees it already built.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName AxIdQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName ScalingQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName DeleteQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName AxPosQName;

        // MajorGridlinesQName and MinorGridlinesQName name two different children that have the
        // same run-time type check, the class from GetChartLinesClass.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName MajorGridlinesQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName MinorGridlinesQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName TitleQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName NumFmtQName;

        // The major and minor tick-mark fields are distinct keys for children of the same
        // CTTickMark type, so the two settings are stored and read separately.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName MajorTickMarkQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName MinorTickMarkQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName TickLblPosQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName SpPrQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName TxPrQName;

        // CrossAxQName addresses a child of the same CTUnsignedInt type as axId; the two differ
        // only in the element name used as the store key.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName CrossAxQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName CrossesQName;

        // CrossesQName and CrossesAtQName are separate keys, so a crosses child and a crossesAt
        // child can exist side by side; no accessor here removes one when the other is set.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName CrossesAtQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName AutoQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName LblAlgnQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName LblOffsetQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName TickLblSkipQName;

        // TickLblSkipQName and TickMarkSkipQName share one run-time class, the one from
        // GetSkipClass, but point at different elements.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName TickMarkSkipQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName NoMultiLvlLblQName;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static javax.xml.@namespace.QName ExtLstQName;

        // Holds the Class from GetChartLinesClass. It stays null until the first gridlines
        // accessor needs a cast, and both gridlines kinds share it.
        internal static java.lang.Class chartLinesClass;
        internal static MH<object, XmlObject, XmlObject> ajit;
        // Cached Class for the lblAlgn child, filled in on first use by GetLblAlgnClass.
        internal static java.lang.Class lblAlgnClass;
        internal static MH<object, XmlObject, XmlObject> ajiv;
        // Cached Class for the lblOffset child, filled in on first use by GetLblOffsetClass.
        internal static java.lang.Class lblOffsetClass;
        internal static MH<object, XmlObject, XmlObject> ajix;
        // Cached Class shared by the tickLblSkip and tickMarkSkip accessors, filled in on first
        // use by GetSkipClass.
        internal static java.lang.Class skipClass;
        internal static MH<object, XmlObject, XmlObject> ajiz;
        // Cached Class for the extLst child, filled in on first use by GetExtensionListClass.
        internal static java.lang.Class extensionListClass;
        internal static MH<object, XmlObject, XmlObject> ajjb;

        // Passes the schema type to the base class and creates no children itself. Every child
        // read here either already exists in the store or is created later by a set or addNew
        // call.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CTCatAxImpl(SchemaType st) : base(st)
        {
        }

        // Returns the first axId child, or null when none exists. The cast to CTUnsignedInt throws
        // InvalidCastException if the store holds some other type under that name.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt getAxId()
        {
            object obj;
            // The lock object is kept in obj so the finally block releases the exact object that
            // was entered. Monitor.Enter runs before the try, so if entering fails, no Exit is
            // attempted on a lock that was never taken.
            Monitor.Enter(obj = monitor());
            try
            {
                // This check runs before any store access, in this and every other accessor, so a
                // detached object fails here and not midway through a read or write.
                check_orphaned();
                // Index 0 picks the first match. If addNew calls have left two axId children, this
                // returns the earlier one.
                CTUnsignedInt ctunsignedInt = (CTUnsignedInt)get_store().find_element_user(AxIdQName, 0);
                return ctunsignedInt;
            }
            finally
            {
                // Releasing in finally frees the lock even when check_orphaned or a cast throws,
                // so a failed call does not block other threads working on the same object.
                Monitor.Exit(obj);
            }
        }

        // Works as find-or-create. With no axId present, it appends one and fills it; with one or
        // more present, it overwrites the first in place and leaves the others as they are.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAxId(CTUnsignedInt ctui)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // The lookup runs under the same lock as the later add, so another thread using
                // this lock cannot add an axId between the null check and the append.
                CTUnsignedInt ctunsignedInt =
                    (CTUnsignedInt)get_store().find_element_user(AxIdQName, 0);
                // Null means the element is absent, so a new child is appended and becomes the
                // target. On later calls the lookup finds it and no further child is added.
                if (ctunsignedInt == null)
                    ctunsignedInt = (CTUnsignedInt)get_store().add_element_user(AxIdQName);
                // The stored child takes on the argument's content through the XMLBeans set call;
                // the argument object itself is not inserted into the tree.
                ctunsignedInt.set((XmlObject)ctui);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends without checking for an existing axId. Two calls on an empty axis leave two
        // children, and getAxId returns the first of them.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt addNewAxId()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTUnsignedInt ctunsignedInt =
                    (CTUnsignedInt)get_store().add_element_user(AxIdQName);
                return ctunsignedInt;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first scaling child, or null when the element has none.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTScaling getScaling()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTScaling ctScaling = (CTScaling)get_store().find_element_user(ScalingQName, 0);
                return ctScaling;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Same find-or-create sequence as setAxId, keyed by ScalingQName. An existing scaling
        // child keeps its place in the tree and gets new content.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setScaling(CTScaling cts)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Looking first and adding only on a miss keeps repeated setScaling calls from
                // piling up duplicate scaling children.
                CTScaling ctScaling =
                    (CTScaling)get_store().find_element_user(ScalingQName, 0);
                if (ctScaling == null)
                    ctScaling = (CTScaling)get_store().add_element_user(ScalingQName);
                // The argument's value is applied to the child that is already in the store, found
                // or just created. Callers keep their own object separate from the tree.
                ctScaling.set((XmlObject)cts);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Always appends a new scaling child and returns it for the caller to fill. Use setScaling
        // instead when an existing one should be replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTScaling addNewScaling()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTScaling ctScaling =
                    (CTScaling)get_store().add_element_user(ScalingQName);
                return ctScaling;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns null when no delete child exists; this accessor does not turn an absent element
        // into a default value.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean getDelete()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean = (CTBoolean)get_store().find_element_user(DeleteQName, 0);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Creates the delete child on first use and overwrites the first one after that. A later
        // unsetDelete removes it again.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setDelete(CTBoolean ctb)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // The cast runs on whatever the store returns. A null result passes through the
                // cast unchanged, and the check below handles it.
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().find_element_user(DeleteQName, 0);
                if (ctBoolean == null)
                    ctBoolean = (CTBoolean)get_store().add_element_user(DeleteQName);
                ctBoolean.set((XmlObject)ctb);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new delete child even if one is already there, so a set-then-addNew sequence
        // leaves two children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean addNewDelete()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().add_element_user(DeleteQName);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes only the child at index 0. For example, after two addNewDelete calls, one
        // unsetDelete leaves one child, and getDelete then returns what had been the second.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetDelete()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Every unset method here removes exactly one child, the first one, and leaves any
                // later duplicates in place.
                get_store().remove_element(DeleteQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first axPos child, or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTAxPos getAxPos()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTAxPos ctAxPos = (CTAxPos)get_store().find_element_user(AxPosQName, 0);
                return ctAxPos;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create keyed by AxPosQName. This class has no unset for axPos; once it exists,
        // the child can be rewritten but not removed through this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAxPos(CTAxPos ctap)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // The same first-match rule applies. A second axPos added through addNewAxPos is
                // never reached by this setter.
                CTAxPos ctAxPos =
                    (CTAxPos)get_store().find_element_user(AxPosQName, 0);
                if (ctAxPos == null)
                    ctAxPos = (CTAxPos)get_store().add_element_user(AxPosQName);
                ctAxPos.set((XmlObject)ctap);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new axPos child unconditionally and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTAxPos addNewAxPos()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTAxPos ctAxPos =
                    (CTAxPos)get_store().add_element_user(AxPosQName);
                return ctAxPos;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns object and not a typed interface. The stored child is checked against the class
        // from GetChartLinesClass, and null is returned when no majorGridlines child exists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getMajorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // The store hands back a plain object. Its type is confirmed on the next line and
                // not by a compile-time cast.
                object chartLines = get_store().find_element_user(MajorGridlinesQName, 0);
                // The null check skips the dynamic cast for an absent element, so a missing child
                // yields null without a class lookup.
                if (chartLines != null)
                    chartLines = ByteCodeHelper.DynamicCast(chartLines, GetChartLinesClass());
                return chartLines;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Takes an untyped argument. It type-checks the argument, finds or creates the first
        // majorGridlines child, converts the argument to XmlObject, and passes both to ajjf while
        // the lock is still held.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setMajorGridlines(object ctcl)
        {
            // The cast result is discarded. Its effect here is to throw before the lock is taken
            // when a non-null argument is not an instance of the gridlines class.
            if (ctcl != null)
                ByteCodeHelper.DynamicCast(ctcl, GetChartLinesClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Looks up the existing child first, as the typed setters do, so repeated calls do
                // not append duplicates.
                object target = get_store().find_element_user(MajorGridlinesQName, 0);
                // An element found in the store is checked against the same class as the argument,
                // so both sides of the handoff have the expected type.
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetChartLinesClass());
                // Only when nothing was found is a new child appended. That child then goes
                // through the same class check before it becomes the target.
                if (target == null)
                {
                    object added = get_store().add_element_user(MajorGridlinesQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetChartLinesClass());
                    target = added;
                }

                XmlObject xmlObject;
                // Converts the argument to XmlObject for the call below. An argument that passed
                // the class check but does not implement XmlObject causes
                // IncompatibleClassChangeError.
                if (ctcl != null)
                {
                    xmlObject = ctcl as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    // A null argument skips both the class check and the conversion and travels on
                    // as a null XmlObject.
                    xmlObject = null;
                }

                // Both gridlines setters pass their target and value to this same helper, and the
                // call is made inside the try, so the lock is released even if it throws.
                ajjf(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new majorGridlines child, checks its type against the gridlines class, and
        // returns it as object for the caller to fill.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewMajorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // The add always happens, so calling this on an axis that already has major
                // gridlines leaves two such children.
                object chartLines = get_store().add_element_user(MajorGridlinesQName);
                if (chartLines != null)
                    chartLines = ByteCodeHelper.DynamicCast(chartLines, GetChartLinesClass());
                return chartLines;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first majorGridlines child. No class lookup is needed because removal uses
        // only the QName.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetMajorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(MajorGridlinesQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Mirrors getMajorGridlines but reads the minorGridlines child, checking it against the
        // same shared class and returning null when the child is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getMinorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Only the key differs from the major version: MinorGridlinesQName, not
                // MajorGridlinesQName.
                object chartLines = get_store().find_element_user(MinorGridlinesQName, 0);
                if (chartLines != null)
                    chartLines = ByteCodeHelper.DynamicCast(chartLines, GetChartLinesClass());
                return chartLines;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Same sequence as setMajorGridlines, including the early type check and the ajjf handoff,
        // but it always targets the first minorGridlines child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setMinorGridlines(object ctcl)
        {
            // A wrong-typed argument fails here, before the lock is taken and before any child is
            // added.
            if (ctcl != null)
                ByteCodeHelper.DynamicCast(ctcl, GetChartLinesClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Finds an existing minor gridlines child so that only the first one is rewritten.
                object target = get_store().find_element_user(MinorGridlinesQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetChartLinesClass());
                if (target == null)
                {
                    // Reached only when the lookup found nothing; the new child is added under
                    // MinorGridlinesQName.
                    object added = get_store().add_element_user(MinorGridlinesQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetChartLinesClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (ctcl != null)
                {
                    // An argument that passed the class check but does not implement XmlObject
                    // causes IncompatibleClassChangeError and not an invalid-cast exception.
                    xmlObject = ctcl as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    xmlObject = null;
                }

                // The same helper as the major-gridlines setter receives this target, so any
                // change to ajjf affects both gridlines kinds.
                ajjf(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Always appends a new minorGridlines child, checked against the gridlines class, and
        // returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewMinorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object chartLines = get_store().add_element_user(MinorGridlinesQName);
                if (chartLines != null)
                    chartLines = ByteCodeHelper.DynamicCast(chartLines, GetChartLinesClass());
                return chartLines;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first minorGridlines child; any later duplicates stay.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetMinorGridlines()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(MinorGridlinesQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first title child cast to CTTitle, or null if the axis has no title.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTitle getTitle()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTitle ctTitle = (CTTitle)get_store().find_element_user(TitleQName, 0);
                return ctTitle;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for the title. An axis with no title gets one appended; an existing title
        // is overwritten in place, keeping its position among siblings.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTitle(CTTitle ctt)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTitle ctTitle =
                    (CTTitle)get_store().find_element_user(TitleQName, 0);
                // The newly appended title becomes the target of the value copy below, and later
                // calls find it and reuse it.
                if (ctTitle == null)
                    ctTitle = (CTTitle)get_store().add_element_user(TitleQName);
                ctTitle.set((XmlObject)ctt);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new title child every time. Pair it with unsetTitle when replacing a title, or
        // duplicates build up.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTitle addNewTitle()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTitle ctTitle =
                    (CTTitle)get_store().add_element_user(TitleQName);
                return ctTitle;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first title. If none exists, the call goes straight to remove_element with
        // index 0, and what happens then is up to the store.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetTitle()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(TitleQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first numFmt child, or null when the axis has no number format element.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTNumFmt getNumFmt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTNumFmt ctNumFmt = (CTNumFmt)get_store().find_element_user(NumFmtQName, 0);
                return ctNumFmt;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create keyed by NumFmtQName. The argument's value goes into the stored child,
        // not the argument object itself.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setNumFmt(CTNumFmt ctnf)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTNumFmt ctNumFmt =
                    (CTNumFmt)get_store().find_element_user(NumFmtQName, 0);
                // Runs only on a miss, so a second setNumFmt call rewrites the child added by the
                // first.
                if (ctNumFmt == null)
                    ctNumFmt = (CTNumFmt)get_store().add_element_user(NumFmtQName);
                ctNumFmt.set((XmlObject)ctnf);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends an empty numFmt child and returns it for the caller to fill.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTNumFmt addNewNumFmt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTNumFmt ctNumFmt =
                    (CTNumFmt)get_store().add_element_user(NumFmtQName);
                return ctNumFmt;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first numFmt child, after which getNumFmt returns null unless a duplicate
        // remains.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetNumFmt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(NumFmtQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Reads the major tick mark child. The minor one has the same CTTickMark type but a
        // separate key, so the two never mix.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickMark getMajorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().find_element_user(MajorTickMarkQName, 0);
                return ctTickMark;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Rewrites the first majorTickMark child in place, or appends one when none exists. The
        // minor tick mark child is not touched.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setMajorTickMark(CTTickMark cttm)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().find_element_user(MajorTickMarkQName, 0);
                if (ctTickMark == null)
                    ctTickMark = (CTTickMark)get_store().add_element_user(MajorTickMarkQName);
                // The type is CTTickMark, the same as for the minor setter; only the QName used
                // for the lookup sets the two apart.
                ctTickMark.set((XmlObject)cttm);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new majorTickMark child unconditionally and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickMark addNewMajorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().add_element_user(MajorTickMarkQName);
                return ctTickMark;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first majorTickMark child only.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetMajorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(MajorTickMarkQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first minorTickMark child, or null when absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickMark getMinorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().find_element_user(MinorTickMarkQName, 0);
                return ctTickMark;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create under MinorTickMarkQName; it follows the same rules as setMajorTickMark.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setMinorTickMark(CTTickMark cttm)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().find_element_user(MinorTickMarkQName, 0);
                // A miss appends the child here under the minor key, never under the major one.
                if (ctTickMark == null)
                    ctTickMark = (CTTickMark)get_store().add_element_user(MinorTickMarkQName);
                ctTickMark.set((XmlObject)cttm);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new minorTickMark child even when one is present.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickMark addNewMinorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickMark ctTickMark =
                    (CTTickMark)get_store().add_element_user(MinorTickMarkQName);
                return ctTickMark;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first minorTickMark child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetMinorTickMark()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(MinorTickMarkQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first tickLblPos child cast to CTTickLblPos, or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickLblPos getTickLblPos()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickLblPos ctTickLblPos =
                    (CTTickLblPos)get_store().find_element_user(TickLblPosQName, 0);
                return ctTickLblPos;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Overwrites the first tickLblPos child, or creates it if absent. Repeated calls keep a
        // single child unless addNew has added more.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTickLblPos(CTTickLblPos cttlp)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickLblPos ctTickLblPos =
                    (CTTickLblPos)get_store().find_element_user(TickLblPosQName, 0);
                if (ctTickLblPos == null)
                    ctTickLblPos = (CTTickLblPos)get_store().add_element_user(TickLblPosQName);
                ctTickLblPos.set((XmlObject)cttlp);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new tickLblPos child and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTickLblPos addNewTickLblPos()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTickLblPos ctTickLblPos =
                    (CTTickLblPos)get_store().add_element_user(TickLblPosQName);
                return ctTickLblPos;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first tickLblPos child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetTickLblPos()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(TickLblPosQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first spPr child cast to CTShapeProperties, or null when the axis has none.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTShapeProperties getSpPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTShapeProperties ctShapeProperties =
                    (CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
                return ctShapeProperties;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for spPr. An existing child keeps its place and receives the argument's
        // value.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSpPr(CTShapeProperties ctsp)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTShapeProperties ctShapeProperties =
                    (CTShapeProperties)get_store().find_element_user(SpPrQName, 0);
                if (ctShapeProperties == null)
                    ctShapeProperties = (CTShapeProperties)get_store().add_element_user(SpPrQName);
                ctShapeProperties.set((XmlObject)ctsp);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new spPr child unconditionally; a second call leaves two, and getSpPr sees
        // only the first.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTShapeProperties addNewSpPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTShapeProperties ctShapeProperties =
                    (CTShapeProperties)get_store().add_element_user(SpPrQName);
                return ctShapeProperties;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first spPr child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetSpPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(SpPrQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first txPr child cast to CTTextBody, or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTextBody getTxPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTextBody ctTextBody =
                    (CTTextBody)get_store().find_element_user(TxPrQName, 0);
                return ctTextBody;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create keyed by TxPrQName. The value is written into the stored child, so the
        // caller's CTTextBody stays a separate object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTxPr(CTTextBody cttb)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTextBody ctTextBody =
                    (CTTextBody)get_store().find_element_user(TxPrQName, 0);
                if (ctTextBody == null)
                    ctTextBody = (CTTextBody)get_store().add_element_user(TxPrQName);
                ctTextBody.set((XmlObject)cttb);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new txPr child and returns it for filling.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTTextBody addNewTxPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTTextBody ctTextBody =
                    (CTTextBody)get_store().add_element_user(TxPrQName);
                return ctTextBody;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first txPr child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetTxPr()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(TxPrQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Reads crossAx, which uses the same CTUnsignedInt type as axId. Returns the first match
        // or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt getCrossAx()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTUnsignedInt ctunsignedInt =
                    (CTUnsignedInt)get_store().find_element_user(CrossAxQName, 0);
                return ctunsignedInt;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for crossAx. Like axId and axPos, it has no unset method in this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCrossAx(CTUnsignedInt ctui)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTUnsignedInt ctunsignedInt =
                    (CTUnsignedInt)get_store().find_element_user(CrossAxQName, 0);
                // Appended only on a miss, so one crossAx child serves all later calls to this
                // setter.
                if (ctunsignedInt == null)
                    ctunsignedInt = (CTUnsignedInt)get_store().add_element_user(CrossAxQName);
                ctunsignedInt.set((XmlObject)ctui);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new crossAx child unconditionally and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt addNewCrossAx()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTUnsignedInt ctunsignedInt =
                    (CTUnsignedInt)get_store().add_element_user(CrossAxQName);
                return ctunsignedInt;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first crosses child, or null. This read does not look at crossesAt.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTCrosses getCrosses()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTCrosses ctCrosses = (CTCrosses)get_store().find_element_user(CrossesQName, 0);
                return ctCrosses;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Writes only the crosses child. If a crossesAt child exists, it stays, so callers that
        // want just one of the two must call unsetCrossesAt themselves.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCrosses(CTCrosses ctc)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTCrosses ctCrosses =
                    (CTCrosses)get_store().find_element_user(CrossesQName, 0);
                // A miss appends the crosses child under CrossesQName; the crossesAt key is not
                // involved.
                if (ctCrosses == null)
                    ctCrosses = (CTCrosses)get_store().add_element_user(CrossesQName);
                ctCrosses.set((XmlObject)ctc);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new crosses child and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTCrosses addNewCrosses()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTCrosses ctCrosses =
                    (CTCrosses)get_store().add_element_user(CrossesQName);
                return ctCrosses;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first crosses child and leaves any crossesAt child in place.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetCrosses()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(CrossesQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first crossesAt child cast to CTDouble, or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTDouble getCrossesAt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTDouble ctDouble = (CTDouble)get_store().find_element_user(CrossesAtQName, 0);
                return ctDouble;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for crossesAt. Like setCrosses, it does not touch the other crossing
        // child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCrossesAt(CTDouble ctd)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTDouble ctDouble =
                    (CTDouble)get_store().find_element_user(CrossesAtQName, 0);
                if (ctDouble == null)
                    ctDouble = (CTDouble)get_store().add_element_user(CrossesAtQName);
                ctDouble.set((XmlObject)ctd);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new crossesAt child and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTDouble addNewCrossesAt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTDouble ctDouble =
                    (CTDouble)get_store().add_element_user(CrossesAtQName);
                return ctDouble;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first crossesAt child only.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetCrossesAt()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(CrossesAtQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first auto child as CTBoolean, or null; absence is not converted to a
        // boolean default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean getAuto()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean = (CTBoolean)get_store().find_element_user(AutoQName, 0);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for auto, with the value written into the stored child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAuto(CTBoolean ctb)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().find_element_user(AutoQName, 0);
                if (ctBoolean == null)
                    ctBoolean = (CTBoolean)get_store().add_element_user(AutoQName);
                ctBoolean.set((XmlObject)ctb);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new auto child even if one exists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean addNewAuto()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().add_element_user(AutoQName);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first auto child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetAuto()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(AutoQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns object. The first lblAlgn child is checked against the class from
        // GetLblAlgnClass, and null comes back when none exists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getLblAlgn()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Index 0 again, so only the first lblAlgn child is ever returned.
                object lblAlgn = get_store().find_element_user(LblAlgnQName, 0);
                if (lblAlgn != null)
                    lblAlgn = ByteCodeHelper.DynamicCast(lblAlgn, GetLblAlgnClass());
                return lblAlgn;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Untyped setter for lblAlgn. It type-checks the argument, finds or creates the target,
        // converts the argument to XmlObject, and hands both to ckvm under the lock.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLblAlgn(object ctla)
        {
            // A non-null argument of the wrong type fails here, before the lock is taken and
            // before any child can be appended.
            if (ctla != null)
                ByteCodeHelper.DynamicCast(ctla, GetLblAlgnClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Looking up first keeps repeated calls from appending more lblAlgn children.
                object target = get_store().find_element_user(LblAlgnQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetLblAlgnClass());
                if (target == null)
                {
                    // Runs only when no lblAlgn child was found, and the appended child is then
                    // checked against the same class.
                    object added = get_store().add_element_user(LblAlgnQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetLblAlgnClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (ctla != null)
                {
                    // Failing the XmlObject conversion throws IncompatibleClassChangeError inside
                    // the try, so the lock is still released.
                    xmlObject = ctla as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    // A null argument is passed on as a null XmlObject and not rejected.
                    xmlObject = null;
                }

                // The lblAlgn setter uses ckvm, unlike the gridlines setters, which use ajjf.
                ckvm(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new lblAlgn child, checks it against the lblAlgn class, and returns it as
        // object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewLblAlgn()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object lblAlgn = get_store().add_element_user(LblAlgnQName);
                if (lblAlgn != null)
                    lblAlgn = ByteCodeHelper.DynamicCast(lblAlgn, GetLblAlgnClass());
                return lblAlgn;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first lblAlgn child; no class lookup happens on this path.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetLblAlgn()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(LblAlgnQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first lblOffset child checked against the class from GetLblOffsetClass, or
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getLblOffset()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object lblOffset = get_store().find_element_user(LblOffsetQName, 0);
                if (lblOffset != null)
                    lblOffset = ByteCodeHelper.DynamicCast(lblOffset, GetLblOffsetClass());
                return lblOffset;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Same untyped find-or-create sequence as setLblAlgn, but keyed by LblOffsetQName and
        // checked against the lblOffset class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLblOffset(object ctlo)
        {
            // Checks the argument's type before locking, so a mismatch throws without changing the
            // tree.
            if (ctlo != null)
                ByteCodeHelper.DynamicCast(ctlo, GetLblOffsetClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Finds the first lblOffset child, so only that one is the target.
                object target = get_store().find_element_user(LblOffsetQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetLblOffsetClass());
                if (target == null)
                {
                    // Appended only on a miss, then type-checked before use.
                    object added = get_store().add_element_user(LblOffsetQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetLblOffsetClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (ctlo != null)
                {
                    // Conversion to XmlObject mirrors the other untyped setters and throws
                    // IncompatibleClassChangeError when the argument does not implement it.
                    xmlObject = ctlo as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    xmlObject = null;
                }

                // lblOffset goes to its own helper, ckvn, called with the lock held.
                ckvn(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new lblOffset child, type-checks it, and returns it as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewLblOffset()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object lblOffset = get_store().add_element_user(LblOffsetQName);
                if (lblOffset != null)
                    lblOffset = ByteCodeHelper.DynamicCast(lblOffset, GetLblOffsetClass());
                return lblOffset;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first lblOffset child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetLblOffset()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(LblOffsetQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Reads the first tickLblSkip child and checks it against the skip class, which
        // tickMarkSkip shares. Returns null when the child is absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getTickLblSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object skip = get_store().find_element_user(TickLblSkipQName, 0);
                if (skip != null)
                    skip = ByteCodeHelper.DynamicCast(skip, GetSkipClass());
                return skip;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Untyped find-or-create for tickLblSkip. It differs from setTickMarkSkip only in the
        // QName, since both check against GetSkipClass and both call ckvo.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTickLblSkip(object cts)
        {
            // A wrong-typed argument throws here, before the lock is taken.
            if (cts != null)
                ByteCodeHelper.DynamicCast(cts, GetSkipClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Only the first tickLblSkip child is looked up, and the tickMarkSkip key plays no
                // part.
                object target = get_store().find_element_user(TickLblSkipQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetSkipClass());
                if (target == null)
                {
                    // A new tickLblSkip child is appended only when the lookup came back empty.
                    object added = get_store().add_element_user(TickLblSkipQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetSkipClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (cts != null)
                {
                    // The argument must also implement XmlObject; if not, the call throws
                    // IncompatibleClassChangeError inside the try.
                    xmlObject = cts as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    xmlObject = null;
                }

                // This is the same helper the tickMarkSkip setter uses, so a change to ckvo
                // affects both skip children.
                ckvo(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new tickLblSkip child, checks it against the skip class, and returns it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewTickLblSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object skip = get_store().add_element_user(TickLblSkipQName);
                if (skip != null)
                    skip = ByteCodeHelper.DynamicCast(skip, GetSkipClass());
                return skip;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first tickLblSkip child; tickMarkSkip is not affected.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetTickLblSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(TickLblSkipQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first tickMarkSkip child checked against the shared skip class, or null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getTickMarkSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object skip = get_store().find_element_user(TickMarkSkipQName, 0);
                if (skip != null)
                    skip = ByteCodeHelper.DynamicCast(skip, GetSkipClass());
                return skip;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Mirrors setTickLblSkip but keyed by TickMarkSkipQName, so it rewrites or creates the
        // tick-mark skip and not the label skip.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setTickMarkSkip(object cts)
        {
            // Checks the argument's type before locking, using the skip class shared with the
            // label-skip accessors.
            if (cts != null)
                ByteCodeHelper.DynamicCast(cts, GetSkipClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Finds the first tickMarkSkip child.
                object target = get_store().find_element_user(TickMarkSkipQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetSkipClass());
                if (target == null)
                {
                    // Appends under TickMarkSkipQName only when nothing was found.
                    object added = get_store().add_element_user(TickMarkSkipQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetSkipClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (cts != null)
                {
                    // A null argument skips this branch and is passed on as a null XmlObject.
                    xmlObject = cts as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    xmlObject = null;
                }

                // Shares ckvo with setTickLblSkip; the two calls differ only in the target they
                // pass.
                ckvo(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new tickMarkSkip child and returns it as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewTickMarkSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object skip = get_store().add_element_user(TickMarkSkipQName);
                if (skip != null)
                    skip = ByteCodeHelper.DynamicCast(skip, GetSkipClass());
                return skip;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first tickMarkSkip child only.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetTickMarkSkip()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(TickMarkSkipQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first noMultiLvlLbl child as CTBoolean, or null when absent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean getNoMultiLvlLbl()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().find_element_user(NoMultiLvlLblQName, 0);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Find-or-create for noMultiLvlLbl; the first existing child is overwritten and keeps its
        // place.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setNoMultiLvlLbl(CTBoolean ctb)
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().find_element_user(NoMultiLvlLblQName, 0);
                if (ctBoolean == null)
                    ctBoolean = (CTBoolean)get_store().add_element_user(NoMultiLvlLblQName);
                ctBoolean.set((XmlObject)ctb);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new noMultiLvlLbl child even if one exists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTBoolean addNewNoMultiLvlLbl()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                CTBoolean ctBoolean =
                    (CTBoolean)get_store().add_element_user(NoMultiLvlLblQName);
                return ctBoolean;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first noMultiLvlLbl child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetNoMultiLvlLbl()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(NoMultiLvlLblQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Returns the first extLst child checked against the class from GetExtensionListClass, or
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getExtLst()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object extensionList = get_store().find_element_user(ExtLstQName, 0);
                if (extensionList != null)
                    extensionList = ByteCodeHelper.DynamicCast(extensionList, GetExtensionListClass());
                return extensionList;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Untyped find-or-create for extLst. It follows the same order as the other object-typed
        // setters and ends in a call to ckvp under the lock.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setExtLst(object ctel)
        {
            // A wrong-typed argument throws here, before the lock and before any child is added.
            if (ctel != null)
                ByteCodeHelper.DynamicCast(ctel, GetExtensionListClass());
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                // Finds the first extLst child; only that one is the target.
                object target = get_store().find_element_user(ExtLstQName, 0);
                if (target != null)
                    target = ByteCodeHelper.DynamicCast(target, GetExtensionListClass());
                if (target == null)
                {
                    // Appends an extLst child only when none exists, then type-checks it.
                    object added = get_store().add_element_user(ExtLstQName);
                    if (added != null)
                        added = ByteCodeHelper.DynamicCast(added, GetExtensionListClass());
                    target = added;
                }

                XmlObject xmlObject;
                if (ctel != null)
                {
                    // The argument has to implement XmlObject as well as pass the class check, or
                    // IncompatibleClassChangeError is thrown.
                    xmlObject = ctel as XmlObject;
                    if (xmlObject == null)
                        throw new java.lang.IncompatibleClassChangeError();
                }
                else
                {
                    xmlObject = null;
                }

                // extLst has its own helper, ckvp, separate from the ones the label and skip
                // setters use.
                ckvp(target, xmlObject);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Appends a new extLst child, type-checks it, and returns it as object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewExtLst()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                object extensionList = get_store().add_element_user(ExtLstQName);
                if (extensionList != null)
                    extensionList = ByteCodeHelper.DynamicCast(extensionList, GetExtensionListClass());
                return extensionList;
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Removes the first extLst child.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void unsetExtLst()
        {
            object obj;
            Monitor.Enter(obj = monitor());
            try
            {
                check_orphaned();
                get_store().remove_element(ExtLstQName, 0);
            }
            finally
            {
                Monitor.Exit(obj);
            }
        }

        // Runs once per type, before any instance accessor reads a QName, and builds every element
        // key. All keys share the chart namespace URI and differ only in the local name, which
        // must match the element name exactly, case included, or lookups find nothing.
        static CTCatAxImpl()
        {
            XmlComplexContentImpl.bacy();
            AxIdQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "axId");
            ScalingQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "scaling");
            DeleteQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "delete");
            AxPosQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "axPos");
            MajorGridlinesQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "majorGridlines");
            MinorGridlinesQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "minorGridlines");
            TitleQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "title");
            NumFmtQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "numFmt");
            MajorTickMarkQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "majorTickMark");
            MinorTickMarkQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "minorTickMark");
            TickLblPosQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "tickLblPos");
            SpPrQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
            TxPrQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "txPr");
            CrossAxQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "crossAx");
            CrossesQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "crosses");
            CrossesAtQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "crossesAt");
            AutoQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "auto");
            LblAlgnQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "lblAlgn");
            LblOffsetQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "lblOffset");
            TickLblSkipQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "tickLblSkip");
            TickMarkSkipQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "tickMarkSkip");
            NoMultiLvlLblQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "noMultiLvlLbl");
            ExtLstQName = new javax.xml.@namespace.QName(
                "http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
        }

        // Resolves the gridlines class by its fully qualified name on first use and caches it in
        // chartLinesClass, so later calls return the cached Class with no lookup. Both gridlines
        // kinds use it.
        internal static java.lang.Class GetChartLinesClass()
        {
            // Casting to object makes this a plain reference comparison with null.
            if ((object)chartLinesClass == null)
                chartLinesClass = ByteCodeHelper.DynamicClassLiteral(
                    "org.openxmlformats.schemas.drawingml.x2006.chart.CTChartLines", ajje());
            return chartLinesClass;
        }

        // Lazily resolves and caches the lblAlgn class. The lblAlgn getter calls it only when a
        // child exists, while the setter and addNew call it whenever they cast a non-null value.
        internal static java.lang.Class GetLblAlgnClass()
        {
            if ((object)lblAlgnClass == null)
                lblAlgnClass = ByteCodeHelper.DynamicClassLiteral(
                    "org.openxmlformats.schemas.drawingml.x2006.chart.CTLblAlgn", ajje());
            return lblAlgnClass;
        }

        // Lazily resolves and caches the lblOffset class, following the same pattern as the other
        // Get…Class helpers.
        internal static java.lang.Class GetLblOffsetClass()
        {
            if ((object)lblOffsetClass == null)
                lblOffsetClass = ByteCodeHelper.DynamicClassLiteral(
                    "org.openxmlformats.schemas.drawingml.x2006.chart.CTLblOffset", ajje());
            return lblOffsetClass;
        }

        // Lazily resolves the skip class once and stores it in skipClass, which serves both
        // tickLblSkip and tickMarkSkip.
        internal static java.lang.Class GetSkipClass()
        {
            if ((object)skipClass == null)
                skipClass = ByteCodeHelper.DynamicClassLiteral(
                    "org.openxmlformats.schemas.drawingml.x2006.chart.CTSkip", ajje());
            return skipClass;
        }

        // Lazily resolves and caches the extension-list class that the extLst accessors check
        // against.
        internal static java.lang.Class GetExtensionListClass()
        {
            if ((object)extensionListClass == null)
                extensionListClass = ByteCodeHelper.DynamicClassLiteral(
                    "org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", ajje());
            return extensionListClass;
        }
    }
}
