/*
 * Gives typed access to an XML element that holds a SignedSignatureProperties child, a
 * SignedDataObjectProperties child and an Id attribute, reading and writing them through the
 * XmlBeans store behind the object. Every accessor takes the monitor() lock and calls
 * check_orphaned before it touches the store. Children and the attribute are found by qualified
 * names built once in the static constructor. The data object properties child is passed around as
 * a plain object and checked at run time against a class that is loaded by name on first use.
 * Setters reuse the existing node or add one, then copy the given value into it.
 */
using System;
using IKVM.Runtime;

namespace org.etsi.uri.x01903.v13.impl
{
    [global::IKVM.Attributes.Implements(new string[] {
        "org.etsi.uri.x01903.v13.SignedPropertiesType"
    })]
    [global::IKVM.Attributes.SourceFile(null)]
    [Serializable]
    public partial class SignedPropertiesTypeImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.etsi.uri.x01903.v13.SignedPropertiesType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
    {
        // Element name in the XAdES namespace; the getters, setters and unset use it to find the
        // first matching child.
        private static readonly global::javax.xml.@namespace.QName SignedSignaturePropertiesName;
        private static readonly global::javax.xml.@namespace.QName SignedDataObjectPropertiesName;
        // Unqualified attribute name, because its namespace URI is the empty string.
        private static readonly global::javax.xml.@namespace.QName IdName;
        // Cache filled on the first call to GetSignedDataObjectPropertiesClass; it stays null
        // until then.
        internal static global::java.lang.Class signedDataObjectPropertiesClass;
		#pragma warning disable 169
        private static global::ikvm.@internal.CallerID aiyk; // used by caller sensitive methods
		#pragma warning restore
        internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aiyl;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SignedPropertiesTypeImpl(global::org.apache.xmlbeans.SchemaType st) : base(st)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType getSignedSignatureProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType properties;
                // Index 0 selects the first matching child, and a missing child gives null.
                if ((properties = (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)get_store().find_element_user(SignedSignaturePropertiesName, 0)) == null)
                {
                    return null;
                }

                return properties;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setSignedSignatureProperties(global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType sspt)
        {
            lock (monitor())
            {
                check_orphaned();
                global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType target;
                // Find-or-create means a second call overwrites the same child rather than adding
                // a sibling.
                if ((target = (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)get_store().find_element_user(SignedSignaturePropertiesName, 0)) == null)
                {
                    target = (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)get_store().add_element_user(SignedSignaturePropertiesName);
                }

                // The given value is copied into the node the store holds, so the argument is not
                // linked into the tree.
                target.@set(sspt);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType addNewSignedSignatureProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                // Unlike the setter, this does not look for an existing child first, so it returns
                // the node that add_element_user gives back.
                global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType properties = (global::org.etsi.uri.x01903.v13.SignedSignaturePropertiesType)get_store().add_element_user(SignedSignaturePropertiesName);
                return properties;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetSignedSignatureProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                // Only the first matching child, at index 0, is removed.
                get_store().remove_element(SignedSignaturePropertiesName, 0);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object getSignedDataObjectProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                // The raw store node is untyped here, so the cast below checks it against the
                // class loaded by name.
                object properties = get_store().find_element_user(SignedDataObjectPropertiesName, 0);
                if (properties != null)
                {
                    // DynamicCast runs only on a non-null node, so when the child is absent the
                    // method returns null.
                    properties = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(properties, GetSignedDataObjectPropertiesClass());
                }

                if (properties == null)
                {
                    return null;
                }

                return properties;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setSignedDataObjectProperties(object sdopt)
        {
            // The argument's type is checked before the lock is taken and before any node is found
            // or added, so a wrong type is rejected while the tree is still unchanged.
            if (sdopt != null)
            {
                ByteCodeHelper.DynamicCast(sdopt, GetSignedDataObjectPropertiesClass());
            }

            lock (monitor())
            {
                check_orphaned();
                // The same find-then-add order as setSignedSignatureProperties, but every node the
                // store returns is cast to the class loaded at run time.
                object target = get_store().find_element_user(SignedDataObjectPropertiesName, 0);
                if (target != null)
                {
                    target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetSignedDataObjectPropertiesClass());
                }

                if (target == null)
                {
                    target = get_store().add_element_user(SignedDataObjectPropertiesName);
                    if (target != null)
                    {
                        target = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetSignedDataObjectPropertiesClass());
                    }
                }

                // A null argument stays null here and is passed on as is. A non-null one must also
                // be an XmlObject, or IncompatibleClassChangeError is thrown, after the node may
                // already have been added.
                global::org.apache.xmlbeans.XmlObject source = null;
                if (sdopt != null)
                {
                    source = sdopt as global::org.apache.xmlbeans.XmlObject;
                    if (source == null)
                    {
                        throw new global::java.lang.IncompatibleClassChangeError();
                    }
                }

                aiyp(target, source);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewSignedDataObjectProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                // Adds a new child each time and returns it cast to the loaded class, or null if
                // the store returns null.
                object properties = get_store().add_element_user(SignedDataObjectPropertiesName);
                if (properties != null)
                {
                    properties = global::IKVM.Runtime.ByteCodeHelper.DynamicCast(properties, GetSignedDataObjectPropertiesClass());
                }

                return properties;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetSignedDataObjectProperties()
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes only the first SignedDataObjectProperties child.
                get_store().remove_element(SignedDataObjectPropertiesName, 0);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getId()
        {
            lock (monitor())
            {
                check_orphaned();
                global::org.apache.xmlbeans.SimpleValue value;
                // The attribute is looked up by IdName, so only an Id with no namespace is found.
                if ((value = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(IdName)) == null)
                {
                    return null;
                }

                // Returns the attribute's text. An absent attribute gives null, not an empty
                // string.
                return value.getStringValue();
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::org.apache.xmlbeans.XmlID xgetId()
        {
            lock (monitor())
            {
                check_orphaned();
                // Gives the attribute as a typed XmlID instead of its string value, or null when
                // it is absent.
                global::org.apache.xmlbeans.XmlID id = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(IdName);
                return id;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setId(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                global::org.apache.xmlbeans.SimpleValue target;
                // Creates the attribute on first use, so setId works whether or not Id already
                // exists.
                if ((target = (global::org.apache.xmlbeans.SimpleValue)get_store().find_attribute_user(IdName)) == null)
                {
                    target = (global::org.apache.xmlbeans.SimpleValue)get_store().add_attribute_user(IdName);
                }

                target.setStringValue(str);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void xsetId(global::org.apache.xmlbeans.XmlID xid)
        {
            lock (monitor())
            {
                check_orphaned();
                global::org.apache.xmlbeans.XmlID target;
                // Same find-or-create as setId, but the value is copied from an XmlID object and
                // not from a string.
                if ((target = (global::org.apache.xmlbeans.XmlID)get_store().find_attribute_user(IdName)) == null)
                {
                    target = (global::org.apache.xmlbeans.XmlID)get_store().add_attribute_user(IdName);
                }

                target.@set(xid);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void unsetId()
        {
            lock (monitor())
            {
                check_orphaned();
                // Removes the Id attribute through the store.
                get_store().remove_attribute(IdName);
            }
        }

        static SignedPropertiesTypeImpl()
        {
            // The base class call is made before the names are built, and the accessors rely on
            // those names.
            global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
            // Both element names share one namespace URI. A child written under another namespace
            // is not found by these accessors.
            SignedSignaturePropertiesName = new global::javax.xml.@namespace.QName(@"http://uri.etsi.org/01903/v1.3.2#", @"SignedSignatureProperties");
            SignedDataObjectPropertiesName = new global::javax.xml.@namespace.QName(@"http://uri.etsi.org/01903/v1.3.2#", @"SignedDataObjectProperties");
            IdName = new global::javax.xml.@namespace.QName(@"", @"Id");
        }

        // Resolves the SignedDataObjectPropertiesType class by name on the first call and caches
        // it in signedDataObjectPropertiesClass. Later calls return the cached value.
        internal static global::java.lang.Class GetSignedDataObjectPropertiesClass()
        {
            // This check runs without a lock, so two threads that arrive first may both resolve
            // the class, and the last write wins.
            if (signedDataObjectPropertiesClass == null)
            {
                signedDataObjectPropertiesClass = ByteCodeHelper.DynamicClassLiteral(@"org.etsi.uri.x01903.v13.SignedDataObjectPropertiesType", aiyo());
            }

            return signedDataObjectPropertiesClass;
        }
    }
}
