/*
 * Provides synchronized accessors for the repeated child elements of a VML shape-type XML object:
 * skew, extrusion, callout, lock, clip path, signature line and wrap. Every accessor takes the
 * lock returned by monitor(), calls check_orphaned, then works on the store from get_store(),
 * choosing the element group by one static key field (aigv through aihb), and releases the lock in
 * a finally block. For most groups, a List getter gets its list from a static factory, an Array
 * getter copies the matching elements into a new array sized to their count, and the size, set,
 * insert, add and remove methods map directly onto store calls. Results typed as object are
 * checked at run time against the element type that the group's static type method supplies.
 */
#pragma warning disable 1591, 0109, 0169, 0219

namespace com.microsoft.schemas.vml.impl {
    using IKVM.Attributes;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using com.microsoft.schemas.office.office;
    using com.microsoft.schemas.office.word;
    
    
    public partial class CTShapetypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTShapetype
    {
        
        #region Methods
        /// <summary>
        /// Creates a new element in the aigv group at position i among the existing ones, so with
        /// two present, insertNewSkew(0) makes the new one first and the count becomes three. A
        /// null from the store is returned unchanged; a non-null result is checked against
        /// skewType() before it is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewSkew(int i)
        {
            object obj;
            // The monitor object is kept in a local so the finally block exits the same object
            // that was entered, even if the body throws.
            Monitor.Enter(obj = this.monitor());
            try {
                // Runs inside the lock and before any store access, so a detached object fails
                // before the store is read or changed.
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aigv, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.skewType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends after the last aigv element rather than at a chosen position; null and
        /// type-check handling are the same as in insertNewSkew.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewSkew()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().add_element_user(CTShapetypeImpl.aigv)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.skewType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Deletes the i-th aigv element; valid indices run from zero to one less than the current
        /// count, and later elements move down one place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeSkew(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aigv, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// The list is created while the lock is held, but the conversion to java.util.List and its
        /// check happen after the lock is released.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/office/CTExtrusion;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getExtrusionList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                // The type from extrusionListType() is checked before newExtrusionList(this)
                // creates the list object for this instance.
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.extrusionListType());
                created = CTShapetypeImpl.newExtrusionList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            // A null from the factory is returned as null; a non-null object that is not a
            // java.util.List raises IncompatibleClassChangeError.
            if (created != null) {
                result = created as java.util.List;
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Collects every aigw element into a temporary ArrayList, then allocates an array of
        /// extrusionType() elements whose length equals the list size and copies into it. For
        /// example, three extrusion elements give an array of length three, and none gives an empty
        /// array. The returned array is separate from the store: adding or removing elements later
        /// does not change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getExtrusionArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aigw, (java.util.List)list);
                // Because the array length equals the list size, java.util.List.toArray fills this
                // array in place instead of allocating a new one, so the object returned below
                // holds the elements.
                object nonStandardArr = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), CTShapetypeImpl.extrusionType());
                object[] elements = nonStandardArr as object[];
                // toArray needs an object[]; an allocated array that cannot be viewed that way
                // raises IncompatibleClassChangeError instead of being passed on.
                if (nonStandardArr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                list.toArray(elements);
                return nonStandardArr;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Counts aigw elements in the store without building an array; this count is the exclusive
        /// upper bound for indices passed to removeExtrusion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfExtrusionArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return this.get_store().count_elements(CTShapetypeImpl.aigw);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Replaces the whole extrusion group with the given array. The argument is checked against
        /// extrusionArrayType() before the lock is taken, so a wrong array type fails without
        /// entering the monitor; a null argument skips that check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setExtrusionArray(object ctearr)
        {
            if (ctearr != null)
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctearr, CTShapetypeImpl.extrusionArrayType());
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                // The checked array is viewed as XmlObject[] for arraySetterHelper. A null
                // argument stays null here, while a non-null value that is not an XmlObject[]
                // raises IncompatibleClassChangeError.
                org.apache.xmlbeans.XmlObject[] elements = ctearr as org.apache.xmlbeans.XmlObject[];
                if (ctearr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                this.arraySetterHelper(elements, CTShapetypeImpl.aigw);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Inserts a new extrusion element at position i in the aigw group; a non-null result is
        /// checked against extrusionType().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewExtrusion(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aigw, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.extrusionType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends a new aigw element after the existing ones and checks the result against
        /// extrusionType() unless the store returned null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewExtrusion()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().add_element_user(CTShapetypeImpl.aigw)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.extrusionType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the i-th aigw element; indices above it shift down by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeExtrusion(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aigw, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Follows the same steps as getExtrusionList, using calloutListType() and newCalloutList.
        /// The List conversion and its check happen after the lock is released.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/office/CTCallout;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getCalloutList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                // The list type is checked before the factory is called, so a type problem appears
                // before any list object is created.
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.calloutListType());
                created = CTShapetypeImpl.newCalloutList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            if (created != null) {
                result = created as java.util.List;
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Copies every aigx element into a new array of calloutType() elements sized to the count;
        /// for example, two callouts give an array of length two whose contents no longer follow
        /// the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getCalloutArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aigx, (java.util.List)list);
                object nonStandardArr = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), CTShapetypeImpl.calloutType());
                object[] elements = nonStandardArr as object[];
                // Guards the toArray call, which needs an object[] view of the allocated array.
                if (nonStandardArr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                list.toArray(elements);
                return nonStandardArr;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Counts the aigx elements directly in the store; indices for removeCallout and
        /// insertNewCallout are positions within this count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfCalloutArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return this.get_store().count_elements(CTShapetypeImpl.aigx);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Replaces all callout elements. The runtime check against calloutArrayType() happens
        /// before locking, and a null argument skips it and reaches arraySetterHelper as a null
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCalloutArray(object ctcarr)
        {
            if (ctcarr != null)
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctcarr, CTShapetypeImpl.calloutArrayType());
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                // Converts the checked argument to XmlObject[], the form arraySetterHelper takes
                // for the aigx group.
                org.apache.xmlbeans.XmlObject[] elements = ctcarr as org.apache.xmlbeans.XmlObject[];
                if (ctcarr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                this.arraySetterHelper(elements, CTShapetypeImpl.aigx);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Inserts a new callout element at position i; a non-null result is checked against
        /// calloutType().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewCallout(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aigx, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.calloutType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends a new aigx element and checks it against calloutType(); a null from the store
        /// passes through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewCallout()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().add_element_user(CTShapetypeImpl.aigx)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.calloutType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the i-th aigx element; the elements after it move one place toward the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeCallout(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aigx, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Same shape as the other List getters, with lockListType() and newLockList: a null from
        /// the factory stays null, and a non-List raises IncompatibleClassChangeError.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/office/CTLock;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getLockList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.lockListType());
                created = CTShapetypeImpl.newLockList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            if (created != null) {
                result = created as java.util.List;
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Unlike the other Array getters, this one allocates a CTLock[] directly and returns it
        /// typed. No element type is looked up at run time, and no object[] check is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTLock[] getLockArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aigy, (java.util.List)list);
                CTLock[] locks = new CTLock[list.size()];
                // The cast to object[] lets the CTLock array be passed to toArray; since its
                // length equals the list size, toArray fills it in place.
                list.toArray((object[])locks);
                return locks;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Returns the number of aigy elements; for example, after two calls to addNewLock on an
        /// empty group it returns two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfLockArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return this.get_store().count_elements(CTShapetypeImpl.aigy);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Takes a typed CTLock[], so there is no runtime type check before locking. The array is
        /// converted to XmlObject[] and handed to arraySetterHelper for the aigy group; a null
        /// array stays null through the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setLockArray(CTLock[] ctlarr)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.arraySetterHelper((org.apache.xmlbeans.XmlObject[])ctlarr, CTShapetypeImpl.aigy);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Casts the store's result straight to CTLock instead of checking it against a runtime
        /// type; a null result stays null through the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTLock insertNewLock(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return (CTLock)(object)this.get_store().insert_element_user(CTShapetypeImpl.aigy, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends a new aigy element and returns it as CTLock with a direct cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CTLock addNewLock()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return (CTLock)(object)this.get_store().add_element_user(CTShapetypeImpl.aigy);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the i-th aigy element; indices run from zero to sizeOfLockArray() minus one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeLock(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aigy, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Same steps as the other List getters, with clippathListType() and newClippathList. The
        /// List check runs after the lock is released.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/office/CTClipPath;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getClippathList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                // The list type is checked before the factory is called with this instance.
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.clippathListType());
                created = CTShapetypeImpl.newClippathList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            if (created != null) {
                result = created as java.util.List;
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Copies every aigz element into a new array of clippathType() elements whose length
        /// equals their count, so with no clip paths the array is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getClippathArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aigz, (java.util.List)list);
                object nonStandardArr = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), CTShapetypeImpl.clippathType());
                object[] elements = nonStandardArr as object[];
                // An allocated array that cannot be viewed as object[] for toArray raises
                // IncompatibleClassChangeError.
                if (nonStandardArr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                list.toArray(elements);
                return nonStandardArr;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Counts aigz elements directly in the store without building an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfClippathArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return this.get_store().count_elements(CTShapetypeImpl.aigz);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Replaces all clip-path elements. The argument is checked against clippathArrayType()
        /// before the lock is entered, and null skips that check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setClippathArray(object ctcparr)
        {
            if (ctcparr != null)
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctcparr, CTShapetypeImpl.clippathArrayType());
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                // Converts the checked array to XmlObject[]; a non-null value of another kind
                // raises IncompatibleClassChangeError before arraySetterHelper runs.
                org.apache.xmlbeans.XmlObject[] elements = ctcparr as org.apache.xmlbeans.XmlObject[];
                if (ctcparr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                this.arraySetterHelper(elements, CTShapetypeImpl.aigz);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Inserts a new aigz element at position i, for example index 1 between two existing clip
        /// paths, and checks a non-null result against clippathType().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewClippath(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aigz, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.clippathType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends a new aigz element and checks the result against clippathType() unless it is
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewClippath()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().add_element_user(CTShapetypeImpl.aigz)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.clippathType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the i-th aigz element; the count from sizeOfClippathArray drops by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeClippath(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aigz, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Builds the signature-line list through newSignaturelineList after the type check on
        /// signaturelineListType(); the List conversion happens after the lock is released.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/office/CTSignatureLine;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getSignaturelineList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.signaturelineListType());
                created = CTShapetypeImpl.newSignaturelineList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            if (created != null) {
                result = created as java.util.List;
                // A factory result that is not a java.util.List raises
                // IncompatibleClassChangeError rather than being returned as some other type.
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Gathers all aiha elements and copies them into a new array of signaturelineType()
        /// elements of the same length. The array is a snapshot that is not updated by later
        /// changes to the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getSignaturelineArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aiha, (java.util.List)list);
                object nonStandardArr = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), CTShapetypeImpl.signaturelineType());
                object[] elements = nonStandardArr as object[];
                if (nonStandardArr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                // Because the array is exactly list.size() long, toArray fills it rather than
                // allocating a new one.
                list.toArray(elements);
                return nonStandardArr;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Returns the aiha element count; removeSignatureline indices must be below it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfSignaturelineArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                return this.get_store().count_elements(CTShapetypeImpl.aiha);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Replaces all signature-line elements. The argument is checked against
        /// signaturelineArrayType() outside the lock; a null argument skips the check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setSignaturelineArray(object ctslarr)
        {
            if (ctslarr != null)
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctslarr, CTShapetypeImpl.signaturelineArrayType());
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                // The XmlObject[] view is what arraySetterHelper takes for the aiha group; a null
                // argument stays null.
                org.apache.xmlbeans.XmlObject[] elements = ctslarr as org.apache.xmlbeans.XmlObject[];
                if (ctslarr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                this.arraySetterHelper(elements, CTShapetypeImpl.aiha);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Inserts a new aiha element at position i and checks a non-null result against
        /// signaturelineType().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewSignatureline(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aiha, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.signaturelineType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Appends a new aiha element; null and type-check handling match insertNewSignatureline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object addNewSignatureline()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().add_element_user(CTShapetypeImpl.aiha)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.signaturelineType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the i-th aiha element; the elements after it shift down by one index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void removeSignatureline(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                this.get_store().remove_element(CTShapetypeImpl.aiha, i);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Same steps as the other List getters, with wrapListType() and newWrapList; a null from
        /// the factory is returned as null.
        /// </summary>
        [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/word/CTWrap;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.List getWrapList()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            object created;
            try {
                this.check_orphaned();
                IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(CTShapetypeImpl.wrapListType());
                created = CTShapetypeImpl.newWrapList(this);
            }
            finally {
                Monitor.Exit(obj);
            }
            java.util.List result;
            if (created != null) {
                result = created as java.util.List;
                if (result == null)
                    throw new java.lang.IncompatibleClassChangeError();
            }
            else
                result = null;
            return result;
        }
        
        /// <summary>
        /// Copies every aihb element into a new array of wrapType() elements sized to their count;
        /// for example, one wrap element gives an array of length one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getWrapArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                java.util.ArrayList list = new java.util.ArrayList();
                this.get_store().find_all_element_users(CTShapetypeImpl.aihb, (java.util.List)list);
                object nonStandardArr = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(list.size(), CTShapetypeImpl.wrapType());
                object[] elements = nonStandardArr as object[];
                // Checks the object[] view that toArray needs; any other array kind raises
                // IncompatibleClassChangeError.
                if (nonStandardArr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                list.toArray(elements);
                return nonStandardArr;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Stores the count in a local and returns it after the finally block; the lock is released
        /// before the value is returned, just as in the other size methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfWrapArray()
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            int num;
            try {
                this.check_orphaned();
                num = this.get_store().count_elements(CTShapetypeImpl.aihb);
            }
            finally {
                Monitor.Exit(obj);
            }
            return num;
        }
        
        /// <summary>
        /// Replaces all wrap elements with the given array. It is checked against wrapArrayType()
        /// before locking, then passed as XmlObject[] to arraySetterHelper for the aihb group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setWrapArray(object ctwarr)
        {
            if (ctwarr != null)
                IKVM.Runtime.ByteCodeHelper.DynamicCast(ctwarr, CTShapetypeImpl.wrapArrayType());
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                // A null argument reaches arraySetterHelper as a null array; a non-null argument
                // that is not an XmlObject[] raises IncompatibleClassChangeError.
                org.apache.xmlbeans.XmlObject[] elements = ctwarr as org.apache.xmlbeans.XmlObject[];
                if (ctwarr != null && elements == null)
                    throw new java.lang.IncompatibleClassChangeError();
                this.arraySetterHelper(elements, CTShapetypeImpl.aihb);
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Inserts a new aihb element at position i and checks a non-null result against
        /// wrapType(); a null from the store is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object insertNewWrap(int i)
        {
            object obj;
            Monitor.Enter(obj = this.monitor());
            try {
                this.check_orphaned();
                object typeOneArg;
                if ((typeOneArg = this.get_store().insert_element_user(CTShapetypeImpl.aihb, i)) != null)
                    typeOneArg = IKVM.Runtime.ByteCodeHelper.DynamicCast(typeOneArg, CTShapetypeImpl.wrapType());
                return typeOneArg;
            }
            finally {
                Monitor.Exit(obj);
            }
        }
        #endregion Methods
    }
}
#pragma warning restore 1591
