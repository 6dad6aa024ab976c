/*
 * Maps one Row element of the Visio 2012 main schema onto an XmlBeans backing store, exposing its
 * repeated Cell and Trigger child elements and its N, LocalName, IX, T and Del attributes. Each
 * public accessor enters the lock returned by monitor(), calls check_orphaned, then reads or edits
 * the store from get_store(), keyed by one of the static QName fields that the static constructor
 * builds. Cell members are typed with CellType. Trigger members pass TriggerType values around as
 * object and resolve that class, its array class and the nested list classes lazily through the
 * Get...Class helpers, which cache each Class in a static field. Attribute setters look the
 * attribute up first and add it only when it is absent, so repeated sets update a single attribute
 * in place.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.microsoft.schemas.office.visio.x2012.main.impl {
    [global::System.Serializable(), global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl$1TriggerList"), global::IKVM.Attributes.NonNestedInnerClassAttribute("com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl$1CellList"), global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "com.microsoft.schemas.office.visio.x2012.main.RowType"})]
    public partial class RowTypeImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.RowType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {
        // Element name of the Cell children, in the Visio 2012 main namespace; every Cell accessor
        // passes it to the store so that indexes and counts cover Cell elements only and ignore
        // Trigger siblings.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName CellQName;

        // Element name of the Trigger children, in the same namespace as Cell; each Trigger
        // accessor passes it to the store in the same way.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName TriggerQName;

        // Attribute name for N, read and written as plain text through getN/setN or as an
        // XmlString node through xgetN/xsetN.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName NQName;

        // Attribute name for LocalName, handled with the same find-or-add pattern as N.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName LocalNameQName;

        // Attribute name for IX; unlike the text attributes it is read as a long through getIX and
        // as an XmlUnsignedInt node through xgetIX.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName IXQName;

        // Attribute name for T, a text attribute like N.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName TQName;

        // Attribute name for Del, reached only through the XmlBoolean node accessors and unsetDel.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName DelQName;

        // Cached Class of the nested CellList type; it stays null until the first GetCellListClass
        // call fills it.
        internal static global::java.lang.Class cellListClass;

        [global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID callerId;

        internal static global::IKVM.Runtime.MH<global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl, global::System.Object> cellListConstructor;

        // Cached Class of the nested TriggerList type, filled on the first GetTriggerListClass
        // call.
        internal static global::java.lang.Class triggerListClass;

        internal static global::IKVM.Runtime.MH<global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl, global::System.Object> triggerListConstructor;

        // Cached Class of TriggerType, used for runtime casts and array creation because the
        // Trigger members are declared with object rather than TriggerType.
        internal static global::java.lang.Class triggerTypeClass;

        // Cached Class of the TriggerType array type, which setTriggerArray checks its argument
        // against.
        internal static global::java.lang.Class triggerTypeArrayClass;

        internal static global::IKVM.Runtime.MH<global::System.Object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> xmlObjectHandle;

        // Only hands the schema type to the base class and takes no lock; the QName fields it
        // relies on are already in place, because the static constructor has run before any
        // instance exists.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RowTypeImpl(global::org.apache.xmlbeans.SchemaType st) : 
                base(st) {
        }
        
        // Builds the Cell list view inside the lock. The result comes from the static helper agzm,
        // is type-checked after the lock is released, and is returned as java.util.List or as
        // null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/CellType;>;")]
        public virtual global::java.util.List getCellList() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            global::System.Object return_value;
            try {
                // Runs before any store access, so a detached object fails here rather than
                // partway through the work that follows.
                this.check_orphaned();
                // Resolves the nested CellList class and checks that it can be instantiated before
                // agzm runs; a resolution failure is thrown here, and the finally block still
                // releases the lock.
                global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetCellListClass());
                return_value = global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.agzm(this);
            }
            finally {
                // Releasing the lock in finally keeps it balanced on both the normal path and the
                // exception path; the conversion of the result below runs outside the lock.
                global::System.Threading.Monitor.Exit(this_monitor);
            }
            // Null passes through as null. A non-null result that is not a java.util.List raises
            // IncompatibleClassChangeError rather than a cast exception.
            global::System.Object r = return_value;
            global::java.util.List retvalue;
            if (r != null) {
                retvalue = (global::java.util.List)(r as global::java.util.List);
                if (retvalue == null) {
                    throw new global::java.lang.IncompatibleClassChangeError();
                }
            } else {
                retvalue = null;
            }
            return retvalue;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.microsoft.schemas.office.visio.x2012.main.CellType[] getCellArray() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::java.util.ArrayList target = new global::java.util.ArrayList();
                // The store appends every Cell child to target, and no other element name; Trigger
                // children are left out.
                this.get_store().find_all_element_users(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName, (global::java.util.List)target);
                // The array is sized to the exact list length, so toArray fills this same array
                // and it is the one returned. With three Cells the array has length 3; with no
                // Cells it has length 0, never null.
                global::com.microsoft.schemas.office.visio.x2012.main.CellType[] result = new global::com.microsoft.schemas.office.visio.x2012.main.CellType[((global::java.util.List)target).size()];
                ((global::java.util.List)target).toArray(result);
                return result;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfCellArray() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                return (int)(this.get_store().count_elements(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName));
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setCellArray(global::com.microsoft.schemas.office.visio.x2012.main.CellType[] ctarr) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])ctarr, global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.microsoft.schemas.office.visio.x2012.main.CellType insertNewCell(int i) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                // The store makes the new object, so the direct cast to CellType depends on the
                // store returning that type for the Cell name.
                global::com.microsoft.schemas.office.visio.x2012.main.CellType target = (global::com.microsoft.schemas.office.visio.x2012.main.CellType)this.get_store().insert_element_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName, i);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::com.microsoft.schemas.office.visio.x2012.main.CellType addNewCell() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::com.microsoft.schemas.office.visio.x2012.main.CellType target = (global::com.microsoft.schemas.office.visio.x2012.main.CellType)this.get_store().add_element_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeCell(int i) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName, i);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        // Same pattern as getCellList for Trigger children: the lock is held while TriggerList is
        // checked and the static helper ckeq is called, then the result is checked as a
        // java.util.List outside the lock.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/TriggerType;>;")]
        public virtual global::java.util.List getTriggerList() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            global::System.Object return_value;
            try {
                this.check_orphaned();
                // Checks that the nested TriggerList class resolves and can be instantiated before
                // ckeq runs, while still inside the lock.
                global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetTriggerListClass());
                return_value = global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.ckeq(this);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
            // As for Cells, null gives null, and any non-List result raises
            // IncompatibleClassChangeError.
            global::System.Object r = return_value;
            global::java.util.List retvalue;
            if (r != null) {
                retvalue = (global::java.util.List)(r as global::java.util.List);
                if (retvalue == null) {
                    throw new global::java.lang.IncompatibleClassChangeError();
                }
            } else {
                retvalue = null;
            }
            return retvalue;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getTriggerArray() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::java.util.ArrayList target = new global::java.util.ArrayList();
                // Gathers every Trigger child into target, skipping Cell children.
                this.get_store().find_all_element_users(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName, (global::java.util.List)target);
                // Creates a TriggerType array of exactly the list size through the resolved class,
                // so the runtime array type is TriggerType[] rather than object[].
                global::System.Object result = global::IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((global::java.util.List)target).size(), GetTriggerTypeClass());
                global::java.util.ArrayList val = target;
                global::System.Object obj = result;
                global::System.Object[] val2;
                // Views the new array as object[] so that toArray can take it; a non-null value
                // that is not an object array raises IncompatibleClassChangeError.
                if (obj != null) {
                    val2 = (global::System.Object[])(obj as global::System.Object[]);
                    if (val2 == null) {
                        throw new global::java.lang.IncompatibleClassChangeError();
                    }
                } else {
                    val2 = null;
                }
                ((global::java.util.List)val).toArray((global::System.Object[])(object)val2);
                return result;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int sizeOfTriggerArray() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                return (int)(this.get_store().count_elements(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName));
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setTriggerArray(object ttarr) {
            global::System.Object tmp;
            if (ttarr != null) {
                // Fails before the lock is taken if a non-null argument is not a TriggerType
                // array. Null skips the check.
                tmp = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(ttarr, GetTriggerTypeArrayClass());
            } else {
                tmp = ttarr;
            }
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl this_0 = this;
                global::System.Object ttarr_1 = ttarr;
                global::javax.xml.@namespace.QName name = global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName;
                global::org.apache.xmlbeans.XmlObject[] val;
                // A null argument reaches arraySetterHelper as null. A non-null value that is not
                // an XmlObject[] raises IncompatibleClassChangeError.
                if (ttarr_1 != null) {
                    val = ttarr_1 as global::org.apache.xmlbeans.XmlObject[];
                    if (val == null) {
                        throw new global::java.lang.IncompatibleClassChangeError();
                    }
                } else {
                    val = null;
                }
                this_0.arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])(object)val, name);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewTrigger(int i) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::System.Object obj = this.get_store().insert_element_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName, i);
                if (obj != null) {
                    // The cast uses the resolved TriggerType class and fails if the store returned
                    // some other type.
                    obj = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, GetTriggerTypeClass());
                }
                global::System.Object target = obj;
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewTrigger() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::System.Object obj = this.get_store().add_element_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName);
                if (obj != null) {
                    obj = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, GetTriggerTypeClass());
                }
                global::System.Object target = obj;
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void removeTrigger(int i) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName, i);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getN() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                if (target == null) {
                    return null;
                }
                string result = target.getStringValue();
                return result;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlString xgetN() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setN(string str) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                }
                // The text goes through setStringValue, so any rules of the attribute's schema
                // type are applied by the store's value object.
                target.setStringValue(str);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetN(global::org.apache.xmlbeans.XmlString xs) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.XmlString)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
                }
                target.set(xs);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetN() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_attribute(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getLocalName() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                if (target == null) {
                    return null;
                }
                string result = target.getStringValue();
                return result;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlString xgetLocalName() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setLocalName(string str) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                }
                target.setStringValue(str);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetLocalName(global::org.apache.xmlbeans.XmlString xs) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.XmlString)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
                }
                target.set(xs);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetLocalName() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_attribute(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual long getIX() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                if (target == null) {
                    long result = (long)(long)0;
                    return result;
                }
                // getLongValue yields a long, wide enough for any unsigned 32-bit value. The
                // largest such value, 4294967295, fits in a long but not in an int.
                long result_1 = target.getLongValue();
                return result_1;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetIX() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlUnsignedInt target = (global::org.apache.xmlbeans.XmlUnsignedInt)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setIX(long l) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                }
                target.setLongValue(l);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetIX(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlUnsignedInt target = (global::org.apache.xmlbeans.XmlUnsignedInt)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.XmlUnsignedInt)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
                }
                target.set(xui);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetIX() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_attribute(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getT() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                if (target == null) {
                    return null;
                }
                string result = target.getStringValue();
                return result;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlString xgetT() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setT(string str) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.SimpleValue)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                }
                target.setStringValue(str);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetT(global::org.apache.xmlbeans.XmlString xs) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlString target = (global::org.apache.xmlbeans.XmlString)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.XmlString)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
                }
                target.set(xs);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetT() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_attribute(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlBoolean xgetDel() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlBoolean target = (global::org.apache.xmlbeans.XmlBoolean)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.DelQName);
                return target;
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetDel(global::org.apache.xmlbeans.XmlBoolean xb) {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                global::org.apache.xmlbeans.XmlBoolean target = (global::org.apache.xmlbeans.XmlBoolean)this.get_store().find_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.DelQName);
                if (target == null) {
                    target = (global::org.apache.xmlbeans.XmlBoolean)this.get_store().add_attribute_user(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.DelQName);
                }
                target.set(xb);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetDel() {
            global::System.Object this_monitor;
            global::System.Threading.Monitor.Enter(this_monitor = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_attribute(global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.DelQName);
            }
            finally {
                global::System.Threading.Monitor.Exit(this_monitor);
            }
        }
        
        // The runtime runs this before the first instance is created or any static member is used,
        // so the QName fields are set before any accessor needs them. bacy is called before the
        // names are built.
        static RowTypeImpl() {
            global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.CellQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Cell");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TriggerQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "Trigger");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.NQName = new global::javax.xml.@namespace.QName("", "N");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.LocalNameQName = new global::javax.xml.@namespace.QName("", "LocalName");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.IXQName = new global::javax.xml.@namespace.QName("", "IX");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.TQName = new global::javax.xml.@namespace.QName("", "T");
            global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.DelQName = new global::javax.xml.@namespace.QName("", "Del");
        }
        
        // On the first call it resolves the nested CellList class by name and stores it; later
        // calls return the cached Class. A null field means the class has not been looked up yet.
        internal static global::java.lang.Class GetCellListClass() {
            if (global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.cellListClass == null) {
                global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.cellListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl$1CellList", agzl());
            }
            return global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.cellListClass;
        }
        
        // Resolves the nested TriggerList class once and keeps it in triggerListClass for the
        // later getTriggerList checks.
        internal static global::java.lang.Class GetTriggerListClass() {
            if (global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerListClass == null) {
                global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerListClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl$1TriggerList", agzl());
            }
            return global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerListClass;
        }
        
        // Resolves TriggerType once and caches it for the casts and the array creation in the
        // Trigger accessors.
        internal static global::java.lang.Class GetTriggerTypeClass() {
            if (global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeClass == null) {
                global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.TriggerType", agzl());
            }
            return global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeClass;
        }
        
        // The name uses the JVM descriptor form for an array of TriggerType, so the resulting
        // Class is TriggerType[], the type that setTriggerArray checks its argument against.
        internal static global::java.lang.Class GetTriggerTypeArrayClass() {
            if (global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeArrayClass == null) {
                global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeArrayClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lcom.microsoft.schemas.office.visio.x2012.main.TriggerType;", agzl());
            }
            return global::com.microsoft.schemas.office.visio.x2012.main.impl.RowTypeImpl.triggerTypeArrayClass;
        }
    }
}
