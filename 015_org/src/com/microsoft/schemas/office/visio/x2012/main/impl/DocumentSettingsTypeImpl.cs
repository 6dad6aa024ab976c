/*
 * Reads and writes the settings child elements and attributes of one XML node through the XmlBeans
 * store that the XmlComplexContentImpl base provides. There are twelve element properties and five
 * unsigned-int attribute properties. Each element property has a get, set, addNew and unset
 * method. The get, set and unset methods all address the child at index 0. The setters hand each
 * copy to a helper named for that element. Each attribute property has get, xget, set, xset and
 * unset methods. Every public accessor takes the lock returned by monitor() and calls
 * check_orphaned before it touches get_store(). All lookups are keyed by QName fields that the
 * static constructor fills. Element values are checked at runtime against classes that the
 * TypeLiteral methods resolve by name on first use and then cache.
 */
namespace com.microsoft.schemas.office.visio.x2012.main.impl {
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] {"com.microsoft.schemas.office.visio.x2012.main.DocumentSettingsType"})]
	[global::System.Serializable]
	public partial class DocumentSettingsTypeImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::com.microsoft.schemas.office.visio.x2012.main.DocumentSettingsType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource {

	// Qualified names used as keys for every store lookup in this class. The static constructor
	// assigns all seventeen of them. The twelve element names carry the Visio 2012 main namespace
	// URI, so a lookup matches a child only in that namespace.
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName glueSettingsQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName snapSettingsQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName snapExtensionsQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName snapAnglesQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName dynamicGridEnabledQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName protectStylesQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName protectShapesQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName protectMastersQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName protectBkgndsQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName customMenusFileQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName customToolbarsFileQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName attachedToolbarsQName;
	// From TopPage on, the names carry an empty namespace URI. They therefore match unprefixed
	// attributes, and an attribute with the same local name in another namespace would not be
	// found.
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName topPageQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName defaultTextStyleQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName defaultLineStyleQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName defaultFillStyleQName;
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
	private static global::javax.xml.@namespace.QName defaultGuideStyleQName;

	// Cache for the GlueSettingsType class object. It stays null until glueSettingsTypeLiteral
	// first resolves the class, and after that the literal method returns this field without
	// resolving again.
	internal static global::java.lang.Class glueSettingsTypeClass;
	[global::System.Runtime.CompilerServices.SpecialName]
	private static global::ikvm.@internal.CallerID callerId;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> glueSettingsSetHandle;
	// Cache for SnapSettingsType, filled by snapSettingsTypeLiteral on first use. The other
	// TypeClass fields below follow the same pattern, each filled by its own literal method.
	internal static global::java.lang.Class snapSettingsTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> snapSettingsSetHandle;
	internal static global::java.lang.Class snapExtensionsTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> snapExtensionsSetHandle;
	internal static global::java.lang.Class snapAnglesTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> snapAnglesSetHandle;
	internal static global::java.lang.Class dynamicGridEnabledTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> dynamicGridEnabledSetHandle;
	internal static global::java.lang.Class protectStylesTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> protectStylesSetHandle;
	internal static global::java.lang.Class protectShapesTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> protectShapesSetHandle;
	internal static global::java.lang.Class protectMastersTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> protectMastersSetHandle;
	internal static global::java.lang.Class protectBkgndsTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> protectBkgndsSetHandle;
	internal static global::java.lang.Class customMenusFileTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> customMenusFileSetHandle;
	internal static global::java.lang.Class customToolbarsFileTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> customToolbarsFileSetHandle;
	internal static global::java.lang.Class attachedToolbarsTypeClass;
	internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> attachedToolbarsSetHandle;
        
	// Passes the schema type to the XmlComplexContentImpl base. No element or attribute is created
	// here, so a new instance starts with whatever its store already holds.
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public DocumentSettingsTypeImpl(global::org.apache.xmlbeans.SchemaType st) : 
	        base(st)
	{}
	
	/// <summary>
	/// Casts a non-null value to the given schema type
	/// </summary>
	private static object castTo(object value, global::java.lang.Class type) {
	    // A null value skips the dynamic cast. As a result, a null argument passes a setter's type
	    // check, and a missing element comes back from a getter as null instead of raising.
	    if (value == null)
	    {
	      return null;
	    }
	    // DynamicCast checks the value against a class resolved at runtime. The getters return its
	    // result. The setters call castTo on their argument and discard the result, so for them
	    // the call only validates the type.
	    return global::IKVM.Runtime.ByteCodeHelper.DynamicCast(value, type);
	}
	
	/// <summary>
	/// Views a non-null value as an XmlObject
	/// </summary>
	private static global::org.apache.xmlbeans.XmlObject toXmlObject(object value) {
	    // Null maps to null, so a setter's null argument reaches its copy helper as null without
	    // any type test here.
	    if (value == null)
	    {
	      return null;
	    }
	    // The as-cast yields null for anything that is not an XmlObject, and the check below turns
	    // that case into an error.
	    global::org.apache.xmlbeans.XmlObject xmlObject = value as global::org.apache.xmlbeans.XmlObject;
	    if (xmlObject == null)
	    {
	      // A non-null value that is not an XmlObject raises
	      // java.lang.IncompatibleClassChangeError. This is an error type, not an exception, so a
	      // handler that catches only cast exceptions will not intercept it.
	      throw new global::java.lang.IncompatibleClassChangeError();
	    }
	    return xmlObject;
	}
	
	/// <summary>
	/// Getter method for GlueSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getGlueSettings() {
	    // Holding monitor() while finding and casting keeps this read consistent with setters,
	    // adders and unsetters that take the same lock.
	    lock (monitor())
	    {
	        // check_orphaned runs before get_store, so an object that is no longer connected to
	        // its document is rejected before any store access.
	        check_orphaned();
	        // Reads the first GlueSettings child only, so duplicates after index 0 are not visible
	        // through this getter. If the store finds no child, the null passes through castTo and
	        // the caller receives null.
	        return castTo(get_store().find_element_user(glueSettingsQName, 0), glueSettingsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for GlueSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setGlueSettings(object gst) {
	    // This call is a type check only, and its result is dropped. A non-null argument that is
	    // not a GlueSettingsType fails here, before the lock is taken and before the store
	    // changes. Null passes.
	    castTo(gst, glueSettingsTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Find-or-create step: looking for the existing first child first means two calls to
	        // setGlueSettings update one element instead of appending a second.
	        object target = castTo(get_store().find_element_user(glueSettingsQName, 0), glueSettingsTypeLiteral());
	        if (target == null)
	        {
	          // No GlueSettings child exists yet, so one is appended and becomes the target. A
	          // later getGlueSettings then returns this element.
	          target = castTo(get_store().add_element_user(glueSettingsQName), glueSettingsTypeLiteral());
	        }
	        // agvu receives the target element and the argument viewed as an XmlObject.
	        // toXmlObject raises for a non-null value that is not an XmlObject, which happens
	        // inside the lock but after the target may already have been appended.
	        agvu(target, toXmlObject(gst));
	    }
	}
	
	/// <summary>
	/// Add accessor method for GlueSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewGlueSettings() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends a new child without looking for an existing one and returns it. Example:
	        // calling this twice leaves two GlueSettings children, and get, set and unset keep
	        // working on the first of them, index 0.
	        return castTo(get_store().add_element_user(glueSettingsQName), glueSettingsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for GlueSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetGlueSettings() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the child at index 0, which is the same one that the getter and setter
	        // address. Any later duplicates stay in place and move up to index 0.
	        get_store().remove_element(glueSettingsQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for SnapSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getSnapSettings() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Same index-0 read as the other element getters, here keyed by snapSettingsQName and
	        // cast to SnapSettingsType. An absent element yields null.
	        return castTo(get_store().find_element_user(snapSettingsQName, 0), snapSettingsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for SnapSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setSnapSettings(object sst) {
	    // A value that cannot be cast to SnapSettingsType fails at this point, outside the lock
	    // and with the document unchanged.
	    castTo(sst, snapSettingsTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Reusing the first existing SnapSettings child keeps this setter from adding a second
	        // child when one is already there.
	        object target = castTo(get_store().find_element_user(snapSettingsQName, 0), snapSettingsTypeLiteral());
	        if (target == null)
	        {
	          // Reached only when the find returned null. The new child is cast to
	          // SnapSettingsType just like a found one, so ckdy gets a target of the same type
	          // either way.
	          target = castTo(get_store().add_element_user(snapSettingsQName), snapSettingsTypeLiteral());
	        }
	        // ckdy receives the found or newly appended target together with the argument. With a
	        // null argument, toXmlObject returns null, and ckdy is called with that null.
	        ckdy(target, toXmlObject(sst));
	    }
	}
	
	/// <summary>
	/// Add accessor method for SnapSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewSnapSettings() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Returns the freshly appended SnapSettings element for the caller to fill in.
	        // getSnapSettings returns this same element only if no SnapSettings child existed
	        // before the call.
	        return castTo(get_store().add_element_user(snapSettingsQName), snapSettingsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for SnapSettings element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetSnapSettings() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Unsets only the first SnapSettings child. Example: with two children present, one
	        // call leaves one, and a second call leaves none.
	        get_store().remove_element(snapSettingsQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for SnapExtensions element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getSnapExtensions() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Index-0 lookup by snapExtensionsQName. The cast to SnapExtensionsType runs inside
	        // the lock, on whatever child the store holds at that moment.
	        return castTo(get_store().find_element_user(snapExtensionsQName, 0), snapExtensionsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for SnapExtensions element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setSnapExtensions(object set) {
	    // Validates the argument against SnapExtensionsType before locking. The parameter named
	    // set is just the incoming value.
	    castTo(set, snapExtensionsTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Looks for an existing first SnapExtensions child. When it finds one, no new element
	        // is created and the copy below overwrites that child.
	        object target = castTo(get_store().find_element_user(snapExtensionsQName, 0), snapExtensionsTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(snapExtensionsQName), snapExtensionsTypeLiteral());
	        }
	        // ckdz performs the copy for this element. Every element setter here calls its own
	        // named helper with the same argument shape: the target first, then the argument
	        // viewed as an XmlObject.
	        ckdz(target, toXmlObject(set));
	    }
	}
	
	/// <summary>
	/// Add accessor method for SnapExtensions element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewSnapExtensions() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends unconditionally. Pairing addNewSnapExtensions with setSnapExtensions on a
	        // node that already had a child writes the value into the older child, not into the
	        // one just added.
	        return castTo(get_store().add_element_user(snapExtensionsQName), snapExtensionsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for SnapExtensions element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetSnapExtensions() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the first SnapExtensions child under the lock. The cached class is not
	        // needed here because nothing is cast.
	        get_store().remove_element(snapExtensionsQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for SnapAngles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getSnapAngles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Returns the first SnapAngles child cast to SnapAnglesType, or null when the store
	        // finds none.
	        return castTo(get_store().find_element_user(snapAnglesQName, 0), snapAnglesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for SnapAngles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setSnapAngles(object sat) {
	    // An argument of another schema type is rejected here. The lock and check_orphaned are
	    // never reached, so the failure occurs even on a disconnected object.
	    castTo(sat, snapAnglesTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Example: on a node with no SnapAngles child, the find returns null, the branch below
	        // appends one, and ckea writes into it. A second call finds that child and writes over
	        // it, so one element remains.
	        object target = castTo(get_store().find_element_user(snapAnglesQName, 0), snapAnglesTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(snapAnglesQName), snapAnglesTypeLiteral());
	        }
	        // ckea copies the argument into the target chosen above. A null argument reaches ckea
	        // as null.
	        ckea(target, toXmlObject(sat));
	    }
	}
	
	/// <summary>
	/// Add accessor method for SnapAngles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewSnapAngles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Adds another SnapAngles child at the end of the store's sequence of SnapAngles
	        // elements and returns it cast to SnapAnglesType.
	        return castTo(get_store().add_element_user(snapAnglesQName), snapAnglesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for SnapAngles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetSnapAngles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes index 0 of SnapAngles. A subsequent getSnapAngles returns the next remaining
	        // child, or null when none is left.
	        get_store().remove_element(snapAnglesQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for DynamicGridEnabled element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getDynamicGridEnabled() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Index-0 read of DynamicGridEnabled. The returned object is the element held by this
	        // store, not a detached value.
	        return castTo(get_store().find_element_user(dynamicGridEnabledQName, 0), dynamicGridEnabledTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for DynamicGridEnabled element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setDynamicGridEnabled(object dget) {
	    // Runtime type check against DynamicGridEnabledType. Null passes, and any other
	    // non-matching object fails before the lock.
	    castTo(dget, dynamicGridEnabledTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // The found child is reused. Only when it is missing does the branch below create one,
	        // so this setter alone never produces duplicates.
	        object target = castTo(get_store().find_element_user(dynamicGridEnabledQName, 0), dynamicGridEnabledTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(dynamicGridEnabledQName), dynamicGridEnabledTypeLiteral());
	        }
	        // ckeb receives the target and the argument converted by toXmlObject. This is the last
	        // step under the lock for this setter.
	        ckeb(target, toXmlObject(dget));
	    }
	}
	
	/// <summary>
	/// Add accessor method for DynamicGridEnabled element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewDynamicGridEnabled() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends a DynamicGridEnabled child and returns it. Unlike the setter, this method
	        // does not check for an existing child.
	        return castTo(get_store().add_element_user(dynamicGridEnabledQName), dynamicGridEnabledTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for DynamicGridEnabled element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetDynamicGridEnabled() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the first DynamicGridEnabled child, which is the same element that
	        // getDynamicGridEnabled would have returned.
	        get_store().remove_element(dynamicGridEnabledQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for ProtectStyles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getProtectStyles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Reads the ProtectStyles child at index 0 and casts it to ProtectStylesType. The cast
	        // uses the class cached by protectStylesTypeLiteral.
	        return castTo(get_store().find_element_user(protectStylesQName, 0), protectStylesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for ProtectStyles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setProtectStyles(object pst) {
	    // Pre-lock validation of the argument against ProtectStylesType. Its result is thrown
	    // away, and only a failure matters.
	    castTo(pst, protectStylesTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // First existing ProtectStyles child, or null if there is none yet. The null case
	        // leads to the append below.
	        object target = castTo(get_store().find_element_user(protectStylesQName, 0), protectStylesTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(protectStylesQName), protectStylesTypeLiteral());
	        }
	        // ckec writes the argument's content into the target. The target is whichever child
	        // the find or the append supplied.
	        ckec(target, toXmlObject(pst));
	    }
	}
	
	/// <summary>
	/// Add accessor method for ProtectStyles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewProtectStyles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Returns a new ProtectStyles child. After this call the node has one more
	        // ProtectStyles element than before.
	        return castTo(get_store().add_element_user(protectStylesQName), protectStylesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for ProtectStyles element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetProtectStyles() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the first ProtectStyles child. The getter then returns null if that child
	        // was the only one.
	        get_store().remove_element(protectStylesQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for ProtectShapes element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getProtectShapes() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Index-0 lookup for ProtectShapes. The store is reached only after check_orphaned
	        // succeeds.
	        return castTo(get_store().find_element_user(protectShapesQName, 0), protectShapesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for ProtectShapes element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setProtectShapes(object pst) {
	    // The argument is checked against ProtectShapesType outside the lock. A wrong type leaves
	    // the document untouched.
	    castTo(pst, protectShapesTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Find-or-create for ProtectShapes: with a child present, the update goes into it, and
	        // otherwise the branch appends one.
	        object target = castTo(get_store().find_element_user(protectShapesQName, 0), protectShapesTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(protectShapesQName), protectShapesTypeLiteral());
	        }
	        // cked is the copy step for ProtectShapes. It is called once per setProtectShapes
	        // call, with the same target that the find or the append produced.
	        cked(target, toXmlObject(pst));
	    }
	}
	
	/// <summary>
	/// Add accessor method for ProtectShapes element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewProtectShapes() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Unconditional append of a ProtectShapes child. The returned element is cast to
	        // ProtectShapesType before it is handed back.
	        return castTo(get_store().add_element_user(protectShapesQName), protectShapesTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for ProtectShapes element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetProtectShapes() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the ProtectShapes child at index 0, under the same lock as the other
	        // accessors.
	        get_store().remove_element(protectShapesQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for ProtectMasters element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getProtectMasters() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Returns the first ProtectMasters child as ProtectMastersType, or null when the store
	        // has none.
	        return castTo(get_store().find_element_user(protectMastersQName, 0), protectMastersTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for ProtectMasters element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setProtectMasters(object pmt) {
	    // Rejects a non-null argument that is not a ProtectMastersType before the lock is
	    // acquired.
	    castTo(pmt, protectMastersTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Looks up the first existing ProtectMasters child to update. A miss leads to the
	        // append in the branch below.
	        object target = castTo(get_store().find_element_user(protectMastersQName, 0), protectMastersTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(protectMastersQName), protectMastersTypeLiteral());
	        }
	        // ckee copies the argument into the chosen ProtectMasters target. Example: after
	        // setProtectMasters(a) and then setProtectMasters(b), one child remains, and its
	        // content was last written from b.
	        ckee(target, toXmlObject(pmt));
	    }
	}
	
	/// <summary>
	/// Add accessor method for ProtectMasters element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewProtectMasters() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends a ProtectMasters child and returns it. Any older ProtectMasters child keeps
	        // index 0.
	        return castTo(get_store().add_element_user(protectMastersQName), protectMastersTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for ProtectMasters element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetProtectMasters() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes index 0 of ProtectMasters. Duplicates created by addNewProtectMasters
	        // survive one call.
	        get_store().remove_element(protectMastersQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for ProtectBkgnds element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getProtectBkgnds() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Index-0 read of ProtectBkgnds, cast to ProtectBkgndsType.
	        return castTo(get_store().find_element_user(protectBkgndsQName, 0), protectBkgndsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for ProtectBkgnds element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setProtectBkgnds(object pbt) {
	    // Type gate for the ProtectBkgnds argument. It runs before locking, like every element
	    // setter here.
	    castTo(pbt, protectBkgndsTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Reuses the first ProtectBkgnds child if the store has one, so repeated sets do not
	        // grow the element list.
	        object target = castTo(get_store().find_element_user(protectBkgndsQName, 0), protectBkgndsTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(protectBkgndsQName), protectBkgndsTypeLiteral());
	        }
	        // ckef receives the target and the argument as an XmlObject. A non-XmlObject argument
	        // raises in toXmlObject before ckef runs.
	        ckef(target, toXmlObject(pbt));
	    }
	}
	
	/// <summary>
	/// Add accessor method for ProtectBkgnds element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewProtectBkgnds() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Returns a newly appended ProtectBkgnds child. The getter still returns the earliest
	        // one.
	        return castTo(get_store().add_element_user(protectBkgndsQName), protectBkgndsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for ProtectBkgnds element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetProtectBkgnds() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the first ProtectBkgnds child.
	        get_store().remove_element(protectBkgndsQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for CustomMenusFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getCustomMenusFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Reads the first CustomMenusFile child, cast to CustomMenusFileType. A missing child
	        // yields null.
	        return castTo(get_store().find_element_user(customMenusFileQName, 0), customMenusFileTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for CustomMenusFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setCustomMenusFile(object cmft) {
	    // Checks the argument against CustomMenusFileType. This is a runtime check because the
	    // parameter is typed object.
	    castTo(cmft, customMenusFileTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // First CustomMenusFile child, if any, becomes the target. This keeps the setter
	        // idempotent in element count.
	        object target = castTo(get_store().find_element_user(customMenusFileQName, 0), customMenusFileTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(customMenusFileQName), customMenusFileTypeLiteral());
	        }
	        // ckeg copies the argument into the target for CustomMenusFile.
	        ckeg(target, toXmlObject(cmft));
	    }
	}
	
	/// <summary>
	/// Add accessor method for CustomMenusFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewCustomMenusFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends a CustomMenusFile child without checking for existing ones and returns it
	        // cast to its type.
	        return castTo(get_store().add_element_user(customMenusFileQName), customMenusFileTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for CustomMenusFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetCustomMenusFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the CustomMenusFile child at index 0.
	        get_store().remove_element(customMenusFileQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for CustomToolbarsFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getCustomToolbarsFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Index-0 read of CustomToolbarsFile. It yields null when the store has no such child.
	        return castTo(get_store().find_element_user(customToolbarsFileQName, 0), customToolbarsFileTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for CustomToolbarsFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setCustomToolbarsFile(object ctft) {
	    // Runtime check of the argument against CustomToolbarsFileType, made before the lock.
	    castTo(ctft, customToolbarsFileTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // Finds the existing first CustomToolbarsFile child. The append below runs only on a
	        // miss.
	        object target = castTo(get_store().find_element_user(customToolbarsFileQName, 0), customToolbarsFileTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(customToolbarsFileQName), customToolbarsFileTypeLiteral());
	        }
	        // ckeh performs the copy into the CustomToolbarsFile target.
	        ckeh(target, toXmlObject(ctft));
	    }
	}
	
	/// <summary>
	/// Add accessor method for CustomToolbarsFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewCustomToolbarsFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Adds a CustomToolbarsFile child at the end and returns it. Duplicates are possible
	        // through this method only.
	        return castTo(get_store().add_element_user(customToolbarsFileQName), customToolbarsFileTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for CustomToolbarsFile element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetCustomToolbarsFile() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the first CustomToolbarsFile child.
	        get_store().remove_element(customToolbarsFileQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for AttachedToolbars element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object getAttachedToolbars() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Reads the first AttachedToolbars child, cast to AttachedToolbarsType, or null when
	        // there is none.
	        return castTo(get_store().find_element_user(attachedToolbarsQName, 0), attachedToolbarsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Setter method for AttachedToolbars element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setAttachedToolbars(object att) {
	    // Checks the argument against AttachedToolbarsType. As with the other setters, null is let
	    // through.
	    castTo(att, attachedToolbarsTypeLiteral());
	    lock (monitor())
	    {
	        check_orphaned();
	        // The last of the twelve element setters, using the same find-then-append sequence
	        // under the lock.
	        object target = castTo(get_store().find_element_user(attachedToolbarsQName, 0), attachedToolbarsTypeLiteral());
	        if (target == null)
	        {
	          target = castTo(get_store().add_element_user(attachedToolbarsQName), attachedToolbarsTypeLiteral());
	        }
	        // ckei copies the argument into the AttachedToolbars target.
	        ckei(target, toXmlObject(att));
	    }
	}
	
	/// <summary>
	/// Add accessor method for AttachedToolbars element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual object addNewAttachedToolbars() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Appends an AttachedToolbars child and returns it.
	        return castTo(get_store().add_element_user(attachedToolbarsQName), attachedToolbarsTypeLiteral());
	    }
	}
	
	/// <summary>
	/// Unsetter method for AttachedToolbars element
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetAttachedToolbars() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes the AttachedToolbars child at index 0.
	        get_store().remove_element(attachedToolbarsQName, 0);
	    }
	}
	
	/// <summary>
	/// Getter method for TopPage attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual long getTopPage() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        // Looks TopPage up by its unqualified name and casts it to SimpleValue, so
	        // getLongValue can convert its text.
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(topPageQName);
	        if (target == null)
	        {
	          // A missing attribute reads as 0, which is also a valid stored value. Callers that
	          // must tell absent from zero should use xgetTopPage, which returns null in that
	          // case.
	          return default(long);
	        }
	        // Returns the stored value as long. The attribute is typed XmlUnsignedInt elsewhere in
	        // this class, and its range of 0 to 4294967295 exceeds int but fits in long.
	        return target.getLongValue();
	    }
	}
	
	/// <summary>
	/// Gets (as xml) TopPage attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetTopPage() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        // Casts the attribute found in the store to XmlUnsignedInt.
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(topPageQName);
	        // No default here: when the attribute is missing, the null from the store is returned
	        // as is.
	        return target;
	    }
	}
	
	/// <summary>
	/// Setter method for TopPage attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setTopPage(long l) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(topPageQName);
	        if (target == null)
	        {
	          // Creates TopPage when it is missing. Later calls find and reuse it, so the node
	          // never gets a second TopPage attribute from this method.
	          target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(topPageQName);
	        }
	        // setLongValue writes l to the attribute. This method does no range check of its own
	        // on l.
	        target.setLongValue(l);
	    }
	}
	
	/// <summary>
	/// Sets (as xml) TopPage attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void xsetTopPage(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(topPageQName);
	        if (target == null)
	        {
	          // Same find-or-create as setTopPage, but the target is typed XmlUnsignedInt so it
	          // can take the value of another XmlUnsignedInt.
	          target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().add_attribute_user(topPageQName);
	        }
	        // The target attribute takes the value of xui through set.
	        target.set(xui);
	    }
	}
	
	/// <summary>
	/// Unsetter method for TopPage attribute
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetTopPage() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Drops TopPage. Once the store no longer finds it, getTopPage returns 0 and
	        // xgetTopPage returns null.
	        get_store().remove_attribute(topPageQName);
	    }
	}
	
	/// <summary>
	/// Getter method for DefaultTextStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual long getDefaultTextStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        // Unqualified lookup of DefaultTextStyle, cast to SimpleValue.
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultTextStyleQName);
	        if (target == null)
	        {
	          // Absent means 0 here as well. Example: with no DefaultTextStyle attribute, this
	          // returns 0, and after setDefaultTextStyle(0) it still returns 0, while only xget
	          // shows the difference.
	          return default(long);
	        }
	        return target.getLongValue();
	    }
	}
	
	/// <summary>
	/// Gets (as xml) DefaultTextStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetDefaultTextStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        // Returns the DefaultTextStyle attribute typed as XmlUnsignedInt, or null when the
	        // store has none.
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultTextStyleQName);
	        return target;
	    }
	}
	
	/// <summary>
	/// Setter method for DefaultTextStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setDefaultTextStyle(long l) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultTextStyleQName);
	        if (target == null)
	        {
	          // Adds DefaultTextStyle when it is missing, so the following setLongValue always has
	          // a target.
	          target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(defaultTextStyleQName);
	        }
	        // Writes l as the DefaultTextStyle value, with no range check in this method.
	        target.setLongValue(l);
	    }
	}
	
	/// <summary>
	/// Sets (as xml) DefaultTextStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void xsetDefaultTextStyle(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultTextStyleQName);
	        if (target == null)
	        {
	          target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().add_attribute_user(defaultTextStyleQName);
	        }
	        // Gives DefaultTextStyle the value of xui, on the attribute found or created just
	        // above.
	        target.set(xui);
	    }
	}
	
	/// <summary>
	/// Unsetter method for DefaultTextStyle attribute
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetDefaultTextStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes DefaultTextStyle. The long getter falls back to 0 afterwards.
	        get_store().remove_attribute(defaultTextStyleQName);
	    }
	}
	
	/// <summary>
	/// Getter method for DefaultLineStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual long getDefaultLineStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        // Unqualified lookup of DefaultLineStyle through the shared store.
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultLineStyleQName);
	        if (target == null)
	        {
	          // Absent DefaultLineStyle reads as 0.
	          return default(long);
	        }
	        return target.getLongValue();
	    }
	}
	
	/// <summary>
	/// Gets (as xml) DefaultLineStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetDefaultLineStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultLineStyleQName);
	        // Returns the typed DefaultLineStyle attribute or null, without substituting a
	        // default.
	        return target;
	    }
	}
	
	/// <summary>
	/// Setter method for DefaultLineStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setDefaultLineStyle(long l) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultLineStyleQName);
	        if (target == null)
	        {
	          // Adds DefaultLineStyle when the find missed.
	          target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(defaultLineStyleQName);
	        }
	        // Stores l on DefaultLineStyle.
	        target.setLongValue(l);
	    }
	}
	
	/// <summary>
	/// Sets (as xml) DefaultLineStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void xsetDefaultLineStyle(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultLineStyleQName);
	        if (target == null)
	        {
	          target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().add_attribute_user(defaultLineStyleQName);
	        }
	        // Copies the value of xui onto DefaultLineStyle.
	        target.set(xui);
	    }
	}
	
	/// <summary>
	/// Unsetter method for DefaultLineStyle attribute
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetDefaultLineStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes DefaultLineStyle, so the long getter returns 0 afterwards.
	        get_store().remove_attribute(defaultLineStyleQName);
	    }
	}
	
	/// <summary>
	/// Getter method for DefaultFillStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual long getDefaultFillStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        // Unqualified lookup of DefaultFillStyle.
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultFillStyleQName);
	        if (target == null)
	        {
	          // Absent DefaultFillStyle reads as 0, the default of long.
	          return default(long);
	        }
	        return target.getLongValue();
	    }
	}
	
	/// <summary>
	/// Gets (as xml) DefaultFillStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetDefaultFillStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultFillStyleQName);
	        // Typed DefaultFillStyle attribute, or null when absent.
	        return target;
	    }
	}
	
	/// <summary>
	/// Setter method for DefaultFillStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setDefaultFillStyle(long l) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultFillStyleQName);
	        if (target == null)
	        {
	          // Creates DefaultFillStyle on first set. Repeated sets reuse it.
	          target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(defaultFillStyleQName);
	        }
	        // Stores l on DefaultFillStyle.
	        target.setLongValue(l);
	    }
	}
	
	/// <summary>
	/// Sets (as xml) DefaultFillStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void xsetDefaultFillStyle(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultFillStyleQName);
	        if (target == null)
	        {
	          target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().add_attribute_user(defaultFillStyleQName);
	        }
	        // Applies the value of xui to DefaultFillStyle.
	        target.set(xui);
	    }
	}
	
	/// <summary>
	/// Unsetter method for DefaultFillStyle attribute
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetDefaultFillStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes DefaultFillStyle.
	        get_store().remove_attribute(defaultFillStyleQName);
	    }
	}
	
	/// <summary>
	/// Getter method for DefaultGuideStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual long getDefaultGuideStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        // Unqualified lookup of DefaultGuideStyle, the last of the five attributes.
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultGuideStyleQName);
	        if (target == null)
	        {
	          // Absent DefaultGuideStyle reads as 0.
	          return default(long);
	        }
	        return target.getLongValue();
	    }
	}
	
	/// <summary>
	/// Gets (as xml) DefaultGuideStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual global::org.apache.xmlbeans.XmlUnsignedInt xgetDefaultGuideStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultGuideStyleQName);
	        // Typed DefaultGuideStyle attribute, or null when absent.
	        return target;
	    }
	}
	
	/// <summary>
	/// Setter method for DefaultGuideStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void setDefaultGuideStyle(long l) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.SimpleValue target = null;
	        target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(defaultGuideStyleQName);
	        if (target == null)
	        {
	          // Creates DefaultGuideStyle when it is missing.
	          target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(defaultGuideStyleQName);
	        }
	        // Stores l on DefaultGuideStyle.
	        target.setLongValue(l);
	    }
	}
	
	/// <summary>
	/// Sets (as xml) DefaultGuideStyle attribute 
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void xsetDefaultGuideStyle(global::org.apache.xmlbeans.XmlUnsignedInt xui) {
	    lock (monitor())
	    {
	        check_orphaned();
	        global::org.apache.xmlbeans.XmlUnsignedInt target = null;
	        target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().find_attribute_user(defaultGuideStyleQName);
	        if (target == null)
	        {
	          target = (global::org.apache.xmlbeans.XmlUnsignedInt)get_store().add_attribute_user(defaultGuideStyleQName);
	        }
	        // Applies the value of xui to DefaultGuideStyle.
	        target.set(xui);
	    }
	}
	
	/// <summary>
	/// Unsetter method for DefaultGuideStyle attribute
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public virtual void unsetDefaultGuideStyle() {
	    lock (monitor())
	    {
	        check_orphaned();
	        // Removes DefaultGuideStyle. xgetDefaultGuideStyle then returns null once the store no
	        // longer finds it.
	        get_store().remove_attribute(defaultGuideStyleQName);
	    }
	}
	
	// C# runs this once, before the first instance is created or a static member is used. Every
	// accessor therefore sees all seventeen QName fields already assigned.
	static DocumentSettingsTypeImpl() {
	    // The base class's bacy call comes before any QName in this class is built.
	    global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
	    // All twelve element names share this namespace URI. A different URI in any of these lines
	    // would make the finds for that element miss children that are present.
	    glueSettingsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "GlueSettings");
	    snapSettingsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "SnapSettings");
	    snapExtensionsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "SnapExtensions");
	    snapAnglesQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "SnapAngles");
	    dynamicGridEnabledQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "DynamicGridEnabled");
	    protectStylesQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "ProtectStyles");
	    protectShapesQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "ProtectShapes");
	    protectMastersQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "ProtectMasters");
	    protectBkgndsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "ProtectBkgnds");
	    customMenusFileQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "CustomMenusFile");
	    customToolbarsFileQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "CustomToolbarsFile");
	    attachedToolbarsQName = new global::javax.xml.@namespace.QName("http://schemas.microsoft.com/office/visio/2012/main", "AttachedToolbars");
	    // The five attribute names use an empty namespace URI, which matches unprefixed attributes
	    // on this node.
	    topPageQName = new global::javax.xml.@namespace.QName("", "TopPage");
	    defaultTextStyleQName = new global::javax.xml.@namespace.QName("", "DefaultTextStyle");
	    defaultLineStyleQName = new global::javax.xml.@namespace.QName("", "DefaultLineStyle");
	    defaultFillStyleQName = new global::javax.xml.@namespace.QName("", "DefaultFillStyle");
	    defaultGuideStyleQName = new global::javax.xml.@namespace.QName("", "DefaultGuideStyle");
	}
	
	// On the first call, DynamicClassLiteral resolves GlueSettingsType by name, with agvt() as its
	// second argument. The assignment inside the ternary both caches the class and returns it, so
	// later calls only read the field.
	internal static global::java.lang.Class glueSettingsTypeLiteral() {
	    return glueSettingsTypeClass == null ? (glueSettingsTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.GlueSettingsType", agvt())) : glueSettingsTypeClass;
	}
	
	// Lazy resolve-and-cache for SnapSettingsType, used by all four SnapSettings accessors.
	internal static global::java.lang.Class snapSettingsTypeLiteral() {
	    return snapSettingsTypeClass == null ? (snapSettingsTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.SnapSettingsType", agvt())) : snapSettingsTypeClass;
	}
	
	// Lazy resolve-and-cache for SnapExtensionsType.
	internal static global::java.lang.Class snapExtensionsTypeLiteral() {
	    return snapExtensionsTypeClass == null ? (snapExtensionsTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.SnapExtensionsType", agvt())) : snapExtensionsTypeClass;
	}
	
	// Lazy resolve-and-cache for SnapAnglesType.
	internal static global::java.lang.Class snapAnglesTypeLiteral() {
	    return snapAnglesTypeClass == null ? (snapAnglesTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.SnapAnglesType", agvt())) : snapAnglesTypeClass;
	}
	
	// Lazy resolve-and-cache for DynamicGridEnabledType.
	internal static global::java.lang.Class dynamicGridEnabledTypeLiteral() {
	    return dynamicGridEnabledTypeClass == null ? (dynamicGridEnabledTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.DynamicGridEnabledType", agvt())) : dynamicGridEnabledTypeClass;
	}
	
	// Lazy resolve-and-cache for ProtectStylesType.
	internal static global::java.lang.Class protectStylesTypeLiteral() {
	    return protectStylesTypeClass == null ? (protectStylesTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.ProtectStylesType", agvt())) : protectStylesTypeClass;
	}
	
	// Lazy resolve-and-cache for ProtectShapesType.
	internal static global::java.lang.Class protectShapesTypeLiteral() {
	    return protectShapesTypeClass == null ? (protectShapesTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.ProtectShapesType", agvt())) : protectShapesTypeClass;
	}
	
	// Lazy resolve-and-cache for ProtectMastersType.
	internal static global::java.lang.Class protectMastersTypeLiteral() {
	    return protectMastersTypeClass == null ? (protectMastersTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.ProtectMastersType", agvt())) : protectMastersTypeClass;
	}
	
	// Lazy resolve-and-cache for ProtectBkgndsType.
	internal static global::java.lang.Class protectBkgndsTypeLiteral() {
	    return protectBkgndsTypeClass == null ? (protectBkgndsTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.ProtectBkgndsType", agvt())) : protectBkgndsTypeClass;
	}
	
	// Lazy resolve-and-cache for CustomMenusFileType.
	internal static global::java.lang.Class customMenusFileTypeLiteral() {
	    return customMenusFileTypeClass == null ? (customMenusFileTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.CustomMenusFileType", agvt())) : customMenusFileTypeClass;
	}
	
	// Lazy resolve-and-cache for CustomToolbarsFileType.
	internal static global::java.lang.Class customToolbarsFileTypeLiteral() {
	    return customToolbarsFileTypeClass == null ? (customToolbarsFileTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.CustomToolbarsFileType", agvt())) : customToolbarsFileTypeClass;
	}
	
	// Lazy resolve-and-cache for AttachedToolbarsType, the last of the twelve element classes that
	// castTo checks against.
	internal static global::java.lang.Class attachedToolbarsTypeLiteral() {
	    return attachedToolbarsTypeClass == null ? (attachedToolbarsTypeClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral(@"com.microsoft.schemas.office.visio.x2012.main.AttachedToolbarsType", agvt())) : attachedToolbarsTypeClass;
	}
}
}
