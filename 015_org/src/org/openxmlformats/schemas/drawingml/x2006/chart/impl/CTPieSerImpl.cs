/*
 * Exposes one pie-chart series XML element, held in an XmlBeans-style backing store, as typed
 * accessors for its child elements: index, order, text, shape properties, explosion, data points,
 * data labels, categories, values and extension list. Every accessor takes the object's monitor
 * lock, calls check_orphaned, and then asks get_store() to find, add, insert, count or remove
 * children keyed by the static QName fields that the static constructor fills. Single-valued
 * children are always addressed at position 0, while data points form a repeating child addressed
 * by index. Data points, data labels and the extension list have their types resolved at runtime
 * through lazily cached java.lang.Class lookups and IKVM runtime casts, not static casts.
 */
namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl {
    [System.Serializable]
    [IKVM.Attributes.NonNestedInnerClassAttribute("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPieSerImpl$1DPtList")]
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "org.openxmlformats.schemas.drawingml.x2006.chart.CTPieSer" })]
    public partial class CTPieSerImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTPieSer, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource {
        // Element names used as lookup keys into the store, one per child kind. The static
        // constructor assigns them once. Each local part must match the schema element name
        // exactly, or find, count and remove calls silently match no children.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName idxQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName orderQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName txQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName spPrQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName explosionQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName dPtQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName dLblsQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName catQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName valQName;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static javax.xml.@namespace.QName extLstQName;
        // Cache for the runtime-resolved class of the nested data-point list type. It stays null
        // until the first DPtListClass() call fills it.
        internal static java.lang.Class dPtListClass;
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID ajwd;
        internal static IKVM.Runtime.MH<CTPieSerImpl, object> ajwe;
        // Cache for the CTDPt element class, used to type the array returned by getDPtArray and to
        // cast children created by insertNewDPt and addNewDPt.
        internal static java.lang.Class ctDPtClass;
        // Cache for the CTDPt array class, used only to check the argument of setDPtArray before
        // any store work happens.
        internal static java.lang.Class ctDPtArrayClass;
        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> ajwh;
        // Cache for the CTDLbls class, used to cast the data-label child on read, on create and in
        // setDLbls' argument check.
        internal static java.lang.Class ctDLblsClass;
        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> ajwj;
        // Cache for the CTExtensionList class, used the same way for the extLst child as the
        // CTDLbls cache is for dLbls.
        internal static java.lang.Class ctExtensionListClass;
        internal static IKVM.Runtime.MH<object, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlObject> ajwl;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt getIdx() {
            lock (monitor()) {
                check_orphaned();
                return (CTUnsignedInt)get_store().find_element_user(idxQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setIdx(CTUnsignedInt ctui) {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().find_element_user(idxQName, 0);
                if (b == null) {
                    b = (CTUnsignedInt)get_store().add_element_user(idxQName);
                }
                // At this point b is the existing first idx child or the one just added, so b is
                // never the freshly passed ctui.
                b.@set(ctui);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt addNewIdx() {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().add_element_user(idxQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt getOrder() {
            lock (monitor()) {
                check_orphaned();
                return (CTUnsignedInt)get_store().find_element_user(orderQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setOrder(CTUnsignedInt ctui) {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().find_element_user(orderQName, 0);
                if (b == null) {
                    b = (CTUnsignedInt)get_store().add_element_user(orderQName);
                }
                b.@set(ctui);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt addNewOrder() {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().add_element_user(orderQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTSerTx getTx() {
            lock (monitor()) {
                check_orphaned();
                return (CTSerTx)get_store().find_element_user(txQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setTx(CTSerTx ctst) {
            lock (monitor()) {
                check_orphaned();
                CTSerTx b = (CTSerTx)get_store().find_element_user(txQName, 0);
                if (b == null) {
                    b = (CTSerTx)get_store().add_element_user(txQName);
                }
                b.@set(ctst);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTSerTx addNewTx() {
            lock (monitor()) {
                check_orphaned();
                CTSerTx b = (CTSerTx)get_store().add_element_user(txQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetTx() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(txQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties getSpPr() {
            lock (monitor()) {
                check_orphaned();
                return (org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(spPrQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setSpPr(org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties ctsp) {
            lock (monitor()) {
                check_orphaned();
                org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties b = (org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().find_element_user(spPrQName, 0);
                if (b == null) {
                    b = (org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(spPrQName);
                }
                b.@set(ctsp);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties addNewSpPr() {
            lock (monitor()) {
                check_orphaned();
                org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties b = (org.openxmlformats.schemas.drawingml.x2006.main.CTShapeProperties)get_store().add_element_user(spPrQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetSpPr() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(spPrQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt getExplosion() {
            lock (monitor()) {
                check_orphaned();
                return (CTUnsignedInt)get_store().find_element_user(explosionQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setExplosion(CTUnsignedInt ctui) {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().find_element_user(explosionQName, 0);
                if (b == null) {
                    b = (CTUnsignedInt)get_store().add_element_user(explosionQName);
                }
                b.@set(ctui);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTUnsignedInt addNewExplosion() {
            lock (monitor()) {
                check_orphaned();
                CTUnsignedInt b = (CTUnsignedInt)get_store().add_element_user(explosionQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetExplosion() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(explosionQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/openxmlformats/schemas/drawingml/x2006/chart/CTDPt;>;")]
        public virtual java.util.List getDPtList() {
            object b;
            lock (monitor()) {
                check_orphaned();
                // Verifies that the runtime-resolved list class can be instantiated before
                // ajwp(this) is called; the check's result is not kept.
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(DPtListClass());
                b = ajwp(this);
            }
            // The value from ajwp is typed as object, so it must be null or a java.util.List;
            // anything else raises IncompatibleClassChangeError instead of an
            // InvalidCastException.
            if (b != null && !(b is java.util.List)) {
                throw new java.lang.IncompatibleClassChangeError();
            }
            return (java.util.List)b;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getDPtArray() {
            lock (monitor()) {
                check_orphaned();
                java.util.ArrayList b = new java.util.ArrayList();
                // Collects every dPt child in document order into b. The array size below is taken
                // from this list, so the two always agree within the lock.
                get_store().find_all_element_users(dPtQName, b);
                // Allocates an array whose runtime element type is CTDPt, not plain object, so
                // callers can cast the result to the typed array.
                object c = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(b.size(), CTDPtClass());
                object[] h = null;
                if (c != null) {
                    h = c as object[];
                    if (h == null) {
                        throw new java.lang.IncompatibleClassChangeError();
                    }
                }
                // Copies the collected children into h, which is the same array object as c, so
                // returning c returns the filled array.
                b.toArray(h);
                return c;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfDPtArray() {
            lock (monitor()) {
                check_orphaned();
                return get_store().count_elements(dPtQName);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setDPtArray(object ctdparr) {
            if (ctdparr != null) {
                // The cast result is discarded; the call is made only so a mismatched type throws
                // here.
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctdparr, CTDPtArrayClass());
            }
            lock (monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlObject[] d = null;
                if (ctdparr != null) {
                    d = ctdparr as org.apache.xmlbeans.XmlObject[];
                    if (d == null) {
                        throw new java.lang.IncompatibleClassChangeError();
                    }
                }
                // Hands the whole array to arraySetterHelper keyed by dPtQName, so the dPt
                // children are set as a group rather than one by one here.
                arraySetterHelper(d, dPtQName);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewDPt(int i) {
            lock (monitor()) {
                check_orphaned();
                object c = get_store().insert_element_user(dPtQName, i);
                if (c != null) {
                    // The store returns an untyped child, so it is cast to the runtime CTDPt
                    // class; a null result passes through uncast.
                    c = IKVM.Runtime.ByteCodeHelper.DynamicCast(c, CTDPtClass());
                }
                return c;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewDPt() {
            lock (monitor()) {
                check_orphaned();
                object c = get_store().add_element_user(dPtQName);
                if (c != null) {
                    c = IKVM.Runtime.ByteCodeHelper.DynamicCast(c, CTDPtClass());
                }
                return c;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeDPt(int i) {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(dPtQName, i);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getDLbls() {
            lock (monitor()) {
                check_orphaned();
                object d = get_store().find_element_user(dLblsQName, 0);
                if (d != null) {
                    d = IKVM.Runtime.ByteCodeHelper.DynamicCast(d, CTDLblsClass());
                }
                return d;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setDLbls(object ctdl) {
            if (ctdl != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctdl, CTDLblsClass());
            }
            lock (monitor()) {
                check_orphaned();
                object b = get_store().find_element_user(dLblsQName, 0);
                if (b != null) {
                    b = IKVM.Runtime.ByteCodeHelper.DynamicCast(b, CTDLblsClass());
                }
                // Only when no dLbls child exists is one added, so repeated setDLbls calls keep
                // reusing a single child at position 0.
                if (b == null) {
                    object f = get_store().add_element_user(dLblsQName);
                    if (f != null) {
                        f = IKVM.Runtime.ByteCodeHelper.DynamicCast(f, CTDLblsClass());
                    }
                    b = f;
                }
                // The argument is re-typed as XmlObject for ckyg. A non-null value that is not an
                // XmlObject raises IncompatibleClassChangeError, while null is passed on as null.
                org.apache.xmlbeans.XmlObject h = null;
                if (ctdl != null) {
                    h = ctdl as org.apache.xmlbeans.XmlObject;
                    if (h == null) {
                        throw new java.lang.IncompatibleClassChangeError();
                    }
                }
                ckyg(b, h);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewDLbls() {
            lock (monitor()) {
                check_orphaned();
                object c = get_store().add_element_user(dLblsQName);
                if (c != null) {
                    c = IKVM.Runtime.ByteCodeHelper.DynamicCast(c, CTDLblsClass());
                }
                return c;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetDLbls() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(dLblsQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTAxDataSource getCat() {
            lock (monitor()) {
                check_orphaned();
                return (CTAxDataSource)get_store().find_element_user(catQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setCat(CTAxDataSource ctads) {
            lock (monitor()) {
                check_orphaned();
                CTAxDataSource b = (CTAxDataSource)get_store().find_element_user(catQName, 0);
                if (b == null) {
                    b = (CTAxDataSource)get_store().add_element_user(catQName);
                }
                b.@set(ctads);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTAxDataSource addNewCat() {
            lock (monitor()) {
                check_orphaned();
                CTAxDataSource b = (CTAxDataSource)get_store().add_element_user(catQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetCat() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(catQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTNumDataSource getVal() {
            lock (monitor()) {
                check_orphaned();
                return (CTNumDataSource)get_store().find_element_user(valQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setVal(CTNumDataSource ctnds) {
            lock (monitor()) {
                check_orphaned();
                CTNumDataSource b = (CTNumDataSource)get_store().find_element_user(valQName, 0);
                if (b == null) {
                    b = (CTNumDataSource)get_store().add_element_user(valQName);
                }
                b.@set(ctnds);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual CTNumDataSource addNewVal() {
            lock (monitor()) {
                check_orphaned();
                CTNumDataSource b = (CTNumDataSource)get_store().add_element_user(valQName);
                return b;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetVal() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(valQName, 0);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getExtLst() {
            lock (monitor()) {
                check_orphaned();
                object d = get_store().find_element_user(extLstQName, 0);
                if (d != null) {
                    d = IKVM.Runtime.ByteCodeHelper.DynamicCast(d, CTExtensionListClass());
                }
                return d;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setExtLst(object ctel) {
            if (ctel != null) {
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctel, CTExtensionListClass());
            }
            lock (monitor()) {
                check_orphaned();
                object b = get_store().find_element_user(extLstQName, 0);
                if (b != null) {
                    b = IKVM.Runtime.ByteCodeHelper.DynamicCast(b, CTExtensionListClass());
                }
                // Adds an extLst child only if none was found, keeping setExtLst from stacking
                // duplicates.
                if (b == null) {
                    object f = get_store().add_element_user(extLstQName);
                    if (f != null) {
                        f = IKVM.Runtime.ByteCodeHelper.DynamicCast(f, CTExtensionListClass());
                    }
                    b = f;
                }
                // Re-types the argument as XmlObject for ckyh. A null argument stays null; a
                // non-null value of the wrong type throws IncompatibleClassChangeError.
                org.apache.xmlbeans.XmlObject h = null;
                if (ctel != null) {
                    h = ctel as org.apache.xmlbeans.XmlObject;
                    if (h == null) {
                        throw new java.lang.IncompatibleClassChangeError();
                    }
                }
                ckyh(b, h);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewExtLst() {
            lock (monitor()) {
                check_orphaned();
                object c = get_store().add_element_user(extLstQName);
                if (c != null) {
                    c = IKVM.Runtime.ByteCodeHelper.DynamicCast(c, CTExtensionListClass());
                }
                return c;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetExtLst() {
            lock (monitor()) {
                check_orphaned();
                get_store().remove_element(extLstQName, 0);
            }
        }
        // Runs once before first use of the class. The base-class call comes first, and then all
        // ten element names are assigned.
        static CTPieSerImpl() {
            org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // All ten names share one chart namespace URI and differ only in local part, so a
            // child with a matching local name in a different namespace is not found.
            idxQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "idx");
            orderQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "order");
            txQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "tx");
            spPrQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "spPr");
            explosionQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "explosion");
            dPtQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dPt");
            dLblsQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dLbls");
            catQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "cat");
            valQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "val");
            extLstQName = new javax.xml.@namespace.QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
        }
        // Resolves the nested data-point list class by name on first call, using ajwo() as the
        // lookup context, and then returns the cached Class. The check and assignment are not
        // under any lock.
        internal static java.lang.Class DPtListClass() {
            if ((object)dPtListClass == null) {
                dPtListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.impl.CTPieSerImpl$1DPtList", ajwo());
            }
            return dPtListClass;
        }
        // Lazily resolves and caches the CTDPt element class by its qualified name.
        internal static java.lang.Class CTDPtClass() {
            if ((object)ctDPtClass == null) {
                ctDPtClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDPt", ajwo());
            }
            return ctDPtClass;
        }
        // The name uses the JVM array descriptor form, an opening bracket, L, the class name and a
        // semicolon, so the resolved class is the array-of-CTDPt type that setDPtArray checks
        // against.
        internal static java.lang.Class CTDPtArrayClass() {
            if ((object)ctDPtArrayClass == null) {
                ctDPtArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.openxmlformats.schemas.drawingml.x2006.chart.CTDPt;", ajwo());
            }
            return ctDPtArrayClass;
        }
        // Lazily resolves and caches CTDLbls for the data-label casts.
        internal static java.lang.Class CTDLblsClass() {
            if ((object)ctDLblsClass == null) {
                ctDLblsClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDLbls", ajwo());
            }
            return ctDLblsClass;
        }
        // Lazily resolves and caches CTExtensionList for the extLst casts.
        internal static java.lang.Class CTExtensionListClass() {
            if ((object)ctExtensionListClass == null) {
                ctExtensionListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", ajwo());
            }
            return ctExtensionListClass;
        }
    }
}
