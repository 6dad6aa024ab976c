/*
 * Reads and writes the four optional child elements of a form-field check box (size, sizeAuto,
 * default and checked), each held in the XMLBeans store behind this object and found by a
 * qualified name in the WordprocessingML main namespace. Each element has the same four accessors:
 * get returns the first match or null, set finds or creates the first match and writes into it,
 * addNew always appends, and unset removes the first match. Every accessor takes the lock from
 * monitor() and calls check_orphaned before touching get_store(). The static constructor must fill
 * in the four names before any accessor runs.
 */
namespace org.openxmlformats.schemas.wordprocessingml.x2006.main.impl
{
    /// <summary>
    /// Instances carry no fields of their own; all child data lives in the store, so the only
    /// per-class state is the four static names.
    /// </summary>
    [global::System.Serializable]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[] { "org.openxmlformats.schemas.wordprocessingml.x2006.main.CTFFCheckBox" })]
    public class CTFFCheckBoxImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTFFCheckBox
    {
        // Name of the size child; assigned once in the static constructor and passed to the store
        // by every size accessor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName sizeQName;
        
        // Name of the sizeAuto child, shared by the four sizeAuto accessors.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName sizeAutoQName;
        
        // Name of the default child, shared by the four default accessors.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName defaultQName;
        
        // Name of the checked child, shared by the four checked accessors.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::javax.xml.@namespace.QName checkedQName;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure getSize()
        {
            // The lookup and the return happen under the lock from monitor(), so no other accessor
            // on the same lock can change the store between them.
            lock(this.monitor())
            {
                this.check_orphaned();
                // Index 0 asks for the first size element only; if the store holds several, the
                // later ones are never seen through this getter.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName, 0);
                // Both branches return target, so a missing element comes back as null and callers
                // must test for it.
                if (target == null)
                {
                    return null;
                }
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setSize(global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure cthm)
        {
            // Holding the lock across both the lookup and the possible add keeps two setters on
            // the same lock from each finding nothing and each appending a size element.
            lock(this.monitor())
            {
                this.check_orphaned();
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName, 0);
                // Find-or-create means repeated calls keep updating one element: the first call on
                // an empty box adds size, and later calls find it at index 0.
                if (target == null)
                {
                    target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName);
                }
                // The value of cthm is written into the element found or created; cthm itself is
                // not passed to the store.
                target.set(cthm);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure addNewSize()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Appends without looking first, so calling this when a size already exists leaves
                // two size elements, and getSize and setSize keep working on the first one.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTHpsMeasure)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName);
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetSize()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Removes only the element at index 0; after addNewSize twice, one unsetSize
                // leaves the second element, which then becomes index 0 and is what getSize
                // returns.
                this.get_store().remove_element(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName, 0);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff getSizeAuto()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Same first-match lookup as getSize, keyed by sizeAutoQName; the stored object is
                // returned as CTOnOff.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName, 0);
                if (target == null)
                {
                    return null;
                }
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setSizeAuto(global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff ctoo)
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Lookup and any append happen under one lock, as in setSize.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName, 0);
                if (target == null)
                {
                    target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName);
                }
                // Writes the value of ctoo into the first sizeAuto element, whether it was already
                // there or was just added.
                target.set(ctoo);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff addNewSizeAuto()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Always appends a new sizeAuto element, even when one exists.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName);
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetSizeAuto()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Removes just the first sizeAuto element; any later duplicates stay in place.
                this.get_store().remove_element(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName, 0);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff getDefault()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Returns null when the box has no default element.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName, 0);
                if (target == null)
                {
                    return null;
                }
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setDefault(global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff ctoo)
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Find-or-create on defaultQName, so this setter never adds a second default
                // element.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName, 0);
                if (target == null)
                {
                    target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName);
                }
                // Writes the value of ctoo into that single default element.
                target.set(ctoo);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff addNewDefault()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Unlike setDefault, this adds a new default element every time it is called.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName);
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetDefault()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Only index 0 is removed; with duplicates, getDefault then returns what had been
                // the second element.
                this.get_store().remove_element(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName, 0);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff getChecked()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Returns the first checked element or null; an absent element gives null, not an
                // off value.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName, 0);
                if (target == null)
                {
                    return null;
                }
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setChecked(global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff ctoo)
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Example: on a box with no checked element, this lookup returns null, the next
                // step appends one, and a second call then finds that same element at index 0.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().find_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName, 0);
                if (target == null)
                {
                    target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName);
                }
                // Writes the value of ctoo into the checked element found or just created.
                target.set(ctoo);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff addNewChecked()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // Appends a fresh checked element whether or not one exists; getChecked still
                // returns the first.
                global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff target = (global::org.openxmlformats.schemas.wordprocessingml.x2006.main.CTOnOff)this.get_store().add_element_user(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName);
                return target;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetChecked()
        {
            lock(this.monitor())
            {
                this.check_orphaned();
                // After addNewChecked twice, this call removes the first and leaves one checked
                // element in place.
                this.get_store().remove_element(org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName, 0);
            }
        }
        
        static CTFFCheckBoxImpl()
        {
            // Runs the base class's static setup first, before the names below are built.
            org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // All four names use the same namespace URI and differ only in the local part; an
            // accessor whose name was still null would pass null to the store.
            org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "size");
            org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.sizeAutoQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "sizeAuto");
            org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.defaultQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "default");
            // The checked name is the last of the four to be assigned; the class is ready only
            // after this line.
            org.openxmlformats.schemas.wordprocessingml.x2006.main.impl.CTFFCheckBoxImpl.checkedQName = new global::javax.xml.@namespace.QName("http://schemas.openxmlformats.org/wordprocessingml/2006/main", "checked");
        }
    }
}
