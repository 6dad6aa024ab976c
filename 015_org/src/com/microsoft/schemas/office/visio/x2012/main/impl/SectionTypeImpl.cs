/*
 * Exposes a Visio section element as an XmlBeans object: its repeated Cell, Trigger and Row child
 * elements and its N, Del and IX attributes are all read and written through the store returned by
 * get_store(). Each instance accessor takes the lock from monitor() and calls check_orphaned()
 * before touching the store, so calls on one document are serialized and an object no longer
 * attached to its store is rejected. Cell and Row accessors use their compiled types directly.
 * Trigger accessors pass values as object and resolve TriggerType and its array type by name at
 * run time, through Class fields that are filled on first use. The static QName fields are set
 * once in the static constructor and shared by every method.
 */
namespace com.microsoft.schemas.office.visio.x2012.main.impl {

    [global::System.SerializableAttribute()]
    [global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1RowList")]
    [global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1TriggerList")]
    [global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1CellList")]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "com.microsoft.schemas.office.visio.x2012.main.SectionType"})]
    public partial class SectionTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.SectionType {
        
        // Name of the repeated Cell child element. Every Cell accessor passes it to the store, so
        // counts, indexes and array contents all refer only to children with this exact namespace
        // and local name.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName cellQName;
        
        // Name of the repeated Trigger child element. It has the same namespace as Cell and Row,
        // so the three lists are kept apart only by their local names.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName triggerQName;
        
        // Name of the repeated Row child element, used by every Row accessor to select, count,
        // insert and remove Row children.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName rowQName;
        
        // Name of the N attribute. Its namespace is empty, so it matches an unqualified N
        // attribute and not one carrying the Visio namespace prefix.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName nQName;
        
        // Name of the unqualified Del attribute, read and written as an XmlBoolean by xgetDel,
        // xsetDel and unsetDel.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName delQName;
        
        // Name of the unqualified IX attribute, read as a long or as an XmlUnsignedInt by the IX
        // accessors.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName ixQName;
        
        // Cache for the Class that getCellListClass resolves by name; it stays null until the
        // first call to getCellList.
        internal static global::java.lang.Class cellListClass;
        
        [global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID callerId;
        
        internal static global::IKVM.Runtime.MH<global::com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl, object> rowListConstructor;
        
        // Cache for the Class that getTriggerListClass resolves by name, filled on the first call
        // to getTriggerList.
        internal static global::java.lang.Class triggerListClass;
        
        internal static global::IKVM.Runtime.MH<global::com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl, object> triggerListConstructor;
        
        // Cache for the TriggerType Class. The trigger methods use it to build typed arrays and to
        // cast store results, because they handle triggers only as object.
        internal static global::java.lang.Class triggerTypeClass;
        
        // Cache for the TriggerType[] array Class. setTriggerArray casts its argument to this
        // class before handing it to the store.
        internal static global::java.lang.Class triggerTypeArrayClass;
        
        internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> xmlObjectHandle;
        
        // Cache for the Class that getRowListClass resolves by name, filled on the first call to
        // getRowList.
        internal static global::java.lang.Class rowListClass;
        
        internal static global::IKVM.Runtime.MH<global::com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl, object> cellListConstructor;

        // Runs bacy() first and then builds the six QNames, so every name is set before any
        // accessor can run on an instance.
        static SectionTypeImpl() {
            org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // The three element names share the Visio 2012 main namespace URI. A Cell, Trigger or
            // Row written in another namespace would therefore not be counted, found or removed by
            // these methods.
            cellQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Cell");
            triggerQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Trigger");
            rowQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Row");
            // The attribute names use an empty namespace URI, matching attributes written without
            // a prefix on the Section element.
            nQName = new global::javax.xml.@namespace.QName("", "N");
            delQName = new global::javax.xml.@namespace.QName("", "Del");
            ixQName = new global::javax.xml.@namespace.QName("", "IX");
        }
        
        // Hands the schema type to the XmlBeans base class, which binds this instance to that
        // type. The object has no store content of its own until XmlBeans attaches it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SectionTypeImpl(org.apache.xmlbeans.SchemaType st) : 
                base(st) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/Cell" +
            "Type;>;")]
        public virtual global::java.util.List getCellList() {
            // The whole call runs under the store's monitor, so the returned list is created while
            // no other accessor on the same document is changing it.
            lock (this.monitor()) {
                check_orphaned();
                // Resolves the CellList class by name and checks only that it can be created;
                // ahag(this) then produces the value that is returned.
                global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getCellListClass());
                // The result is cast to java.util.List. It is produced from this instance, so it
                // works on this section's Cell children rather than on a snapshot.
                return (global::java.util.List)ahag(this);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.CellType[] getCellArray() {
            lock (this.monitor()) {
                check_orphaned();
                global::java.util.ArrayList targetList = new global::java.util.ArrayList();
                // find_all_element_users appends every Cell child to targetList in document order.
                // For example, a section with three Cell children gives a list of size 3 in the
                // order they appear.
                this.get_store().find_all_element_users(cellQName, (global::java.util.List)targetList);
                // The array is sized to the list first, so toArray fills it in place and returns a
                // typed CellType[] that is a snapshot; later store changes do not show up in it.
                global::com.microsoft.schemas.office.visio.x2012.main.CellType[] result = new global::com.microsoft.schemas.office.visio.x2012.main.CellType[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfCellArray() {
            lock (this.monitor()) {
                check_orphaned();
                return this.get_store().count_elements(cellQName);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setCellArray(com.microsoft.schemas.office.visio.x2012.main.CellType[] ctarr) {
            lock (this.monitor()) {
                check_orphaned();
                // arraySetterHelper makes the Cell children match ctarr, so after the call the
                // store holds exactly as many Cell elements as ctarr has entries.
                this.arraySetterHelper(ctarr, cellQName);
            }
        }
        
        // Creates an empty Cell element at position i among the Cell children and returns it.
        // Children at i and after move up by one, so inserting at 0 into three cells leaves the
        // old first cell at index 1.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.CellType insertNewCell(int i) {
            lock (this.monitor()) {
                check_orphaned();
                com.microsoft.schemas.office.visio.x2012.main.CellType target = default(com.microsoft.schemas.office.visio.x2012.main.CellType);
                // The store returns a plain XmlObject that is cast to CellType. The cast holds
                // because the store creates the child with the schema type for the Cell element.
                target = ((com.microsoft.schemas.office.visio.x2012.main.CellType)(this.get_store().insert_element_user(cellQName, i)));
                return target;
            }
        }
        
        // Appends a new empty Cell after the existing ones. On a section with n cells the new one
        // has index n, and sizeOfCellArray then returns n + 1.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.CellType addNewCell() {
            lock (this.monitor()) {
                check_orphaned();
                com.microsoft.schemas.office.visio.x2012.main.CellType target = default(com.microsoft.schemas.office.visio.x2012.main.CellType);
                target = ((com.microsoft.schemas.office.visio.x2012.main.CellType)(this.get_store().add_element_user(cellQName)));
                return target;
            }
        }
        
        // Removes the i-th Cell child, counting only Cell elements, so Trigger and Row children
        // placed between cells do not shift the index.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeCell(int i) {
            lock (this.monitor()) {
                check_orphaned();
                this.get_store().remove_element(cellQName, i);
            }
        }
        
        // Same pattern as getCellList, but for Trigger children: the TriggerList class is resolved
        // and checked, and then ckev(this) supplies the list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/Trigg" +
            "erType;>;")]
        public virtual global::java.util.List getTriggerList() {
            lock (this.monitor()) {
                check_orphaned();
                // The TriggerList class is looked up by name here instead of being referenced
                // directly, which is why its Class is kept in the triggerListClass cache.
                global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getTriggerListClass());
                return (global::java.util.List)ckev(this);
            }
        }
        
        // Returns object instead of TriggerType[] because TriggerType is reached only through a
        // Class resolved at run time. Callers must cast the result to the array type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getTriggerArray() {
            lock (this.monitor()) {
                check_orphaned();
                global::java.util.ArrayList targetList = new global::java.util.ArrayList();
                this.get_store().find_all_element_users(triggerQName, (global::java.util.List)targetList);
                // DynamicNewarray builds a TriggerType[] of the list's size. toArray(object[])
                // then copies the triggers in, so the result has the run-time type TriggerType[]
                // even though it is declared as object.
                object result = global::IKVM.Runtime.ByteCodeHelper.DynamicNewarray(targetList.size(), getTriggerTypeClass());
                ((global::java.util.List)targetList).toArray((object[])result);
                return result;
            }
        }
        
        // Counts Trigger children in the store; the count equals the length of the array
        // getTriggerArray would build at the same moment.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfTriggerArray() {
            lock (this.monitor()) {
                check_orphaned();
                return this.get_store().count_elements(triggerQName);
            }
        }
        
        // Takes object so that it matches the run-time typing of the other trigger accessors; the
        // argument has to be a TriggerType[] or null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setTriggerArray(object ttarr) {
            object tmpttarr = ttarr;
            // The type check runs before the lock is taken. A non-null argument of the wrong type
            // fails the cast and leaves the store untouched, while null skips the cast and is
            // passed on unchanged.
            if (ttarr != null) {
                tmpttarr = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ttarr, getTriggerTypeArrayClass());
            }
            lock (this.monitor()) {
                check_orphaned();
                // The checked array is viewed as XmlObject[], the type arraySetterHelper accepts,
                // and the Trigger children are made to match it under triggerQName.
                this.arraySetterHelper(((global::org.apache.xmlbeans.XmlObject[])(tmpttarr)), triggerQName);
            }
        }
        
        // Inserts a new Trigger at index i among the Trigger children. The store result is cast to
        // TriggerType at run time before it is returned as object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewTrigger(int i) {
            lock (this.monitor()) {
                check_orphaned();
                object target = this.get_store().insert_element_user(triggerQName, i);
                // A null result is returned as is; only a non-null result goes through
                // DynamicCast, which would fail if the store produced something that is not a
                // TriggerType.
                if (target != null) {
                    target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, getTriggerTypeClass());
                }
                return target;
            }
        }
        
        // Appends a Trigger after the existing ones, with the same null handling and run-time cast
        // as insertNewTrigger.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewTrigger() {
            lock (this.monitor()) {
                check_orphaned();
                object target = this.get_store().add_element_user(triggerQName);
                if (target != null) {
                    target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, getTriggerTypeClass());
                }
                return target;
            }
        }
        
        // Removes the i-th Trigger child, where i counts only Trigger elements.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeTrigger(int i) {
            lock (this.monitor()) {
                check_orphaned();
                this.get_store().remove_element(triggerQName, i);
            }
        }
        
        // Same pattern as getCellList for Row children: the RowList class is checked, and the list
        // comes from ckew(this).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/RowTyp" +
            "e;>;")]
        public virtual global::java.util.List getRowList() {
            lock (this.monitor()) {
                check_orphaned();
                global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getRowListClass());
                return (global::java.util.List)ckew(this);
            }
        }
        
        // Builds a RowType[] snapshot of the Row children in document order, in the same way as
        // getCellArray.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.RowType[] getRowArray() {
            lock (this.monitor()) {
                check_orphaned();
                global::java.util.ArrayList targetList = new global::java.util.ArrayList();
                this.get_store().find_all_element_users(rowQName, (global::java.util.List)targetList);
                global::com.microsoft.schemas.office.visio.x2012.main.RowType[] result = new global::com.microsoft.schemas.office.visio.x2012.main.RowType[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }
        
        // Counts Row children only; Cell and Trigger children are not included.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfRowArray() {
            lock (this.monitor()) {
                check_orphaned();
                return this.get_store().count_elements(rowQName);
            }
        }
        
        // Makes the Row children match rtarr, through the same helper and lock as setCellArray.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setRowArray(com.microsoft.schemas.office.visio.x2012.main.RowType[] rtarr) {
            lock (this.monitor()) {
                check_orphaned();
                this.arraySetterHelper(rtarr, rowQName);
            }
        }
        
        // Inserts an empty Row at index i among the Row children. Rows at i and after move up by
        // one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.RowType insertNewRow(int i) {
            lock (this.monitor()) {
                check_orphaned();
                com.microsoft.schemas.office.visio.x2012.main.RowType target = default(com.microsoft.schemas.office.visio.x2012.main.RowType);
                target = ((com.microsoft.schemas.office.visio.x2012.main.RowType)(this.get_store().insert_element_user(rowQName, i)));
                return target;
            }
        }
        
        // Appends an empty Row as the last Row child and returns it as RowType.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual com.microsoft.schemas.office.visio.x2012.main.RowType addNewRow() {
            lock (this.monitor()) {
                check_orphaned();
                com.microsoft.schemas.office.visio.x2012.main.RowType target = default(com.microsoft.schemas.office.visio.x2012.main.RowType);
                target = ((com.microsoft.schemas.office.visio.x2012.main.RowType)(this.get_store().add_element_user(rowQName)));
                return target;
            }
        }
        
        // Removes the i-th Row child; later rows move down one index.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeRow(int i) {
            lock (this.monitor()) {
                check_orphaned();
                this.get_store().remove_element(rowQName, i);
            }
        }
        
        // Reads N as plain text. An absent attribute gives null, so null cannot be told apart from
        // an N that was never set.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getN() {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = null;
                target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(nQName)));
                // find_attribute_user returns null when N is not present, and that case is handled
                // here before getStringValue is called.
                if ((target == null)) {
                    return null;
                }
                return target.getStringValue();
            }
        }
        
        // Returns the live XmlString that holds N, or null when the attribute is absent; changes
        // to it act on the document.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.apache.xmlbeans.XmlString xgetN() {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlString target = null;
                target = ((org.apache.xmlbeans.XmlString)(this.get_store().find_attribute_user(nQName)));
                return target;
            }
        }
        
        // Writes N, creating the attribute first if it is absent, so after the call N is always
        // present with the given text.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setN(string str) {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = null;
                target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(nQName)));
                // add_attribute_user is reached only when no N exists, so repeated calls reuse one
                // attribute instead of adding duplicates.
                if ((target == null)) {
                    target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_attribute_user(nQName)));
                }
                target.setStringValue(str);
            }
        }
        
        // Copies the value of xs into the N attribute, creating the attribute first when it is
        // missing. The attribute is a separate object from xs, so xs stays unattached.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetN(org.apache.xmlbeans.XmlString xs) {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlString target = null;
                target = ((org.apache.xmlbeans.XmlString)(this.get_store().find_attribute_user(nQName)));
                if ((target == null)) {
                    target = ((org.apache.xmlbeans.XmlString)(this.get_store().add_attribute_user(nQName)));
                }
                target.set(xs);
            }
        }
        
        // Returns the live XmlBoolean for Del, or null when Del is absent.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.apache.xmlbeans.XmlBoolean xgetDel() {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlBoolean target = null;
                target = ((org.apache.xmlbeans.XmlBoolean)(this.get_store().find_attribute_user(delQName)));
                return target;
            }
        }
        
        // Copies xb into Del, creating the attribute when it is absent, on the same find-then-add
        // pattern as setN.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetDel(org.apache.xmlbeans.XmlBoolean xb) {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlBoolean target = null;
                target = ((org.apache.xmlbeans.XmlBoolean)(this.get_store().find_attribute_user(delQName)));
                if ((target == null)) {
                    target = ((org.apache.xmlbeans.XmlBoolean)(this.get_store().add_attribute_user(delQName)));
                }
                target.set(xb);
            }
        }
        
        // Removes Del from the element, so xgetDel returns null until Del is set again.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetDel() {
            lock (this.monitor()) {
                check_orphaned();
                this.get_store().remove_attribute(delQName);
            }
        }
        
        // Reads IX as a long. When IX is absent the result is 0, the same as an IX explicitly set
        // to 0.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual long getIX() {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = null;
                target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ixQName)));
                // A missing IX returns 0L before getLongValue is called, so callers never see null
                // here and cannot detect absence through this method.
                if ((target == null)) {
                    return 0L;
                }
                return target.getLongValue();
            }
        }
        
        // Returns the live XmlUnsignedInt for IX, or null when absent. The unsigned 32-bit schema
        // type covers values up to 4294967295, which is why getIX and setIX use long.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual org.apache.xmlbeans.XmlUnsignedInt xgetIX() {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlUnsignedInt target = null;
                target = ((org.apache.xmlbeans.XmlUnsignedInt)(this.get_store().find_attribute_user(ixQName)));
                return target;
            }
        }
        
        // Writes IX from a long, adding the attribute when it is missing, so after the call getIX
        // returns the value that was written.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setIX(long l) {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.SimpleValue target = null;
                target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ixQName)));
                if ((target == null)) {
                    target = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_attribute_user(ixQName)));
                }
                // setLongValue receives the full long, so the value reaches the store without
                // being narrowed to int first.
                target.setLongValue(l);
            }
        }
        
        // Copies xui into IX, creating the attribute when it is missing, on the same pattern as
        // xsetN.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetIX(org.apache.xmlbeans.XmlUnsignedInt xui) {
            lock (this.monitor()) {
                check_orphaned();
                org.apache.xmlbeans.XmlUnsignedInt target = null;
                target = ((org.apache.xmlbeans.XmlUnsignedInt)(this.get_store().find_attribute_user(ixQName)));
                if ((target == null)) {
                    target = ((org.apache.xmlbeans.XmlUnsignedInt)(this.get_store().add_attribute_user(ixQName)));
                }
                target.set(xui);
            }
        }
        
        // Removes IX, after which getIX returns 0 and xgetIX returns null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetIX() {
            lock (this.monitor()) {
                check_orphaned();
                this.get_store().remove_attribute(ixQName);
            }
        }
        
        // Resolves the CellList class by its binary name through DynamicClassLiteral with ahaf()
        // and caches it. Later calls return the cached Class without resolving it again.
        internal static global::java.lang.Class getCellListClass() {
            if ((cellListClass == null)) {
                cellListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1CellList", ahaf());
            }
            return cellListClass;
        }
        
        // Same find-once-and-cache pattern as getCellListClass, for TriggerList, used by
        // getTriggerList.
        internal static global::java.lang.Class getTriggerListClass() {
            if ((triggerListClass == null)) {
                triggerListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1TriggerList", ahaf());
            }
            return triggerListClass;
        }
        
        // Resolves the public TriggerType interface by name. getTriggerArray, insertNewTrigger and
        // addNewTrigger rely on it for their array type and casts.
        internal static global::java.lang.Class getTriggerTypeClass() {
            if ((triggerTypeClass == null)) {
                triggerTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.TriggerType", ahaf());
            }
            return triggerTypeClass;
        }
        
        // Resolves the TriggerType[] class from its array descriptor, beginning with [L and ending
        // with a semicolon. setTriggerArray uses it for its cast.
        internal static global::java.lang.Class getTriggerTypeArrayClass() {
            if ((triggerTypeArrayClass == null)) {
                triggerTypeArrayClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lcom.microsoft.schemas.office.visio.x2012.main.TriggerType;", ahaf());
            }
            return triggerTypeArrayClass;
        }
        
        // Same pattern for RowList, used by getRowList.
        internal static global::java.lang.Class getRowListClass() {
            if ((rowListClass == null)) {
                rowListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.SectionTypeImpl$1RowList", ahaf());
            }
            return rowListClass;
        }
    }
}
