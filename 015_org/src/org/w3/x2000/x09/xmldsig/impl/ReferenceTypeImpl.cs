/*
 * Gives typed access to an XML Signature reference element stored in an XmlBeans store, covering
 * three child elements (Transforms, DigestMethod, DigestValue) and three unqualified attributes
 * (Id, URI, Type). Every accessor takes the store's monitor, calls check_orphaned, and then finds
 * the node by one of the static QNames built in the static constructor. Getters return null when
 * the node is absent. Setters reuse the first existing node or create one before writing, so
 * repeated sets leave a single node. Plain get/set convert to and from string or byte array, while
 * xget/xset work on the typed XmlBeans node itself.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.w3.x2000.x09.xmldsig.impl
{
		[global::IKVM.Attributes.Implements(new string[] { "org.w3.x2000.x09.xmldsig.ReferenceType" })]
		[global::IKVM.Attributes.SourceFile(null)]
		[global::System.Serializable]
		public partial class ReferenceTypeImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, org.apache.xmlbeans.XmlObject, org.apache.xmlbeans.XmlTokenSource, global::org.w3.x2000.x09.xmldsig.ReferenceType
		{
			// Name of the Transforms child in the XML Signature namespace. It is built once in the
			// static constructor and shared by all four Transforms accessors.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName TransformsQName;

			// Name of the DigestMethod child, used by getDigestMethod, setDigestMethod and
			// addNewDigestMethod.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName DigestMethodQName;

			// Name of the DigestValue child, used by both the byte-array and the typed DigestValue
			// accessors.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName DigestValueQName;

			// Its namespace is empty, so it matches an unqualified Id attribute on the element,
			// not a namespaced one.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName IdQName;

			// Unqualified URI attribute name, shared by getURI, xgetURI, setURI, xsetURI and
			// unsetURI.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName UriQName;

			// Unqualified Type attribute name, shared by the five Type accessors.
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
			private static javax.xml.@namespace.QName TypeQName;

			internal static global::java.lang.Class ayva;

			[SpecialName]
			private static ikvm.@internal.CallerID ayvb;

			internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> ayvc;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object getTransforms()
			{
				// The monitor comes from the store, so this read is serialized with the other
				// accessors working on the same tree.
				lock (this.monitor())
				{
					// Checked before any store call, so an object no longer attached to its store
					// fails here instead of reading stale data.
					this.check_orphaned();
					// Index 0 selects the first Transforms child. With none present the result is
					// null, the cast below is skipped, and null is returned.
					object transforms = (this.get_store().find_element_user(ReferenceTypeImpl.TransformsQName, 0));
					if (transforms != null)
					{
						// The node is typed only as object here and is cast at run time to the
						// class ayve() yields, so a node of another type fails in this method
						// rather than later in the caller.
						transforms = IKVM.Runtime.ByteCodeHelper.DynamicCast(transforms, ReferenceTypeImpl.ayve());
					}
					return transforms;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setTransforms(object tt)
			{
				// The argument is cast before the lock is taken and before any element exists, so
				// a value of the wrong class fails without adding a Transforms child.
				object obj = tt;
				if (tt != null)
				{
					obj = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj, ReferenceTypeImpl.ayve());
				}
				lock (this.monitor())
				{
					this.check_orphaned();
					// Find-or-create step: an existing first Transforms child is reused, and obj2
					// stays null only when there is none.
					object obj2 = this.get_store().find_element_user(ReferenceTypeImpl.TransformsQName, 0);
					if (obj2 != null)
					{
						obj2 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj2, ReferenceTypeImpl.ayve());
					}
					object obj3 = (obj2);
					object obj4 = obj3;
					// A child is appended only when none was found, so calling setTransforms twice
					// still leaves one Transforms child.
					if (obj3 == null)
					{
						object obj5 = (this.get_store().add_element_user(ReferenceTypeImpl.TransformsQName));
						if (obj5 != null)
						{
							obj5 = IKVM.Runtime.ByteCodeHelper.DynamicCast(obj5, ReferenceTypeImpl.ayve());
						}
						obj4 = (obj5);
					}
					object obj6 = obj4;
					object obj7 = tt;
					org.apache.xmlbeans.XmlObject xmlObject;
					// Null passes through as null. A non-null value must also be an XmlObject
					// here, otherwise IncompatibleClassChangeError is thrown.
					if (tt != null)
					{
						xmlObject = (obj7 as org.apache.xmlbeans.XmlObject);
						if (xmlObject == null)
						{
							throw new global::java.lang.IncompatibleClassChangeError();
						}
					}
					else
					{
						xmlObject = null;
					}
					org.apache.xmlbeans.XmlObject xmlObject2 = xmlObject;
					// The found-or-created target and the value are handed to ayvg in that order.
					this.ayvg(obj6, xmlObject2);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual object addNewTransforms()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// add_element_user appends even when a Transforms child already exists. After
					// two calls, getTransforms still returns the one made by the first call.
					object transforms = (this.get_store().add_element_user(ReferenceTypeImpl.TransformsQName));
					if (transforms != null)
					{
						transforms = IKVM.Runtime.ByteCodeHelper.DynamicCast(transforms, ReferenceTypeImpl.ayve());
					}
					object result = (transforms);
					return result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void unsetTransforms()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Only the first Transforms child (index 0) is removed. Extra ones appended
					// through addNewTransforms stay in place.
					this.get_store().remove_element(ReferenceTypeImpl.TransformsQName, 0);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual DigestMethodType getDigestMethod()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Finds the first DigestMethod child typed as DigestMethodType. When the
					// element has none, the branch below returns null instead of creating one.
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.DigestMethodType)(this.get_store().find_element_user(ReferenceTypeImpl.DigestMethodQName, 0)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					object result;
					if (xmlObject2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
						result = ((global::org.w3.x2000.x09.xmldsig.DigestMethodType)xmlObject3);
					}
					return (global::org.w3.x2000.x09.xmldsig.DigestMethodType)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setDigestMethod(DigestMethodType dmt)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.DigestMethodType)(this.get_store().find_element_user(ReferenceTypeImpl.DigestMethodQName, 0)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					// Find-or-create: an existing DigestMethod child is reused, so this method
					// never produces a second one; only a missing child is appended before set
					// runs.
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((global::org.w3.x2000.x09.xmldsig.DigestMethodType)(this.get_store().add_element_user(ReferenceTypeImpl.DigestMethodQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					((global::org.w3.x2000.x09.xmldsig.DigestMethodType)xmlObject5).set(dmt);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual DigestMethodType addNewDigestMethod()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Always appends a new DigestMethod child, even if one exists, and returns it
					// empty so the caller can fill it in.
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.DigestMethodType)(this.get_store().add_element_user(ReferenceTypeImpl.DigestMethodQName)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (global::org.w3.x2000.x09.xmldsig.DigestMethodType)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual byte[] getDigestValue()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// The first DigestValue child is read as a SimpleValue so its text can be
					// turned into bytes by getByteArrayValue. With no child, the result is null,
					// not an empty array.
					org.apache.xmlbeans.SimpleValue simpleValue = (org.apache.xmlbeans.SimpleValue)(this.get_store().find_element_user(ReferenceTypeImpl.DigestValueQName, 0));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					object result;
					if (simpleValue2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
						result = ((byte[])simpleValue3.getByteArrayValue());
					}
					return (byte[])result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual DigestValueType xgetDigestValue()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Unlike getDigestValue, this returns the stored node itself, or null, so
					// callers can inspect or change the node rather than a converted byte array.
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.DigestValueType)(this.get_store().find_element_user(ReferenceTypeImpl.DigestValueQName, 0)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (global::org.w3.x2000.x09.xmldsig.DigestValueType)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setDigestValue(byte[] barr)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.SimpleValue simpleValue = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_element_user(ReferenceTypeImpl.DigestValueQName, 0)));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
					// The first DigestValue child is reused when present; otherwise one is
					// appended, and the bytes are then written into whichever node was chosen.
					if (simpleValue2 == null)
					{
						org.apache.xmlbeans.SimpleValue simpleValue4 = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_element_user(ReferenceTypeImpl.DigestValueQName)));
						simpleValue3 = simpleValue4;
					}
					org.apache.xmlbeans.SimpleValue simpleValue5 = simpleValue3;
					simpleValue5.setByteArrayValue(barr);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void xsetDigestValue(DigestValueType dvt)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.XmlObject xmlObject = ((global::org.w3.x2000.x09.xmldsig.DigestValueType)(this.get_store().find_element_user(ReferenceTypeImpl.DigestValueQName, 0)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					// Same find-or-create order as setDigestValue, but the node's value comes from
					// another DigestValueType through set rather than from bytes.
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((global::org.w3.x2000.x09.xmldsig.DigestValueType)(this.get_store().add_element_user(ReferenceTypeImpl.DigestValueQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					xmlObject5.set(dvt);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string getId()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Attributes are looked up by name alone with no index, since an element holds
					// at most one attribute of a given name. An absent Id gives null.
					org.apache.xmlbeans.SimpleValue simpleValue = (org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.IdQName));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					object result;
					if (simpleValue2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
						result = ((string)simpleValue3.getStringValue());
					}
					return (string)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual org.apache.xmlbeans.XmlID xgetId()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Returns the Id attribute as its XmlID node, or null when the attribute is
					// missing.
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlID)(this.get_store().find_attribute_user(ReferenceTypeImpl.IdQName)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (org.apache.xmlbeans.XmlID)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setId(string str)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.SimpleValue simpleValue = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.IdQName)));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
					// The attribute is created only when absent, then given the string through
					// setStringValue, so setId always leaves exactly one Id attribute.
					if (simpleValue2 == null)
					{
						org.apache.xmlbeans.SimpleValue simpleValue4 = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_attribute_user(ReferenceTypeImpl.IdQName)));
						simpleValue3 = simpleValue4;
					}
					org.apache.xmlbeans.SimpleValue simpleValue5 = simpleValue3;
					simpleValue5.setStringValue(str);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void xsetId(org.apache.xmlbeans.XmlID xid)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Typed counterpart of setId: it finds or adds the attribute and sets it from
					// the supplied XmlID node.
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlID)(this.get_store().find_attribute_user(ReferenceTypeImpl.IdQName)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((org.apache.xmlbeans.XmlID)(this.get_store().add_attribute_user(ReferenceTypeImpl.IdQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					xmlObject5.set(xid);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void unsetId()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Drops the Id attribute. After this, getId and xgetId return null.
					this.get_store().remove_attribute(ReferenceTypeImpl.IdQName);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string getURI()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Reads the URI attribute's text, or null when the element carries no URI
					// attribute.
					org.apache.xmlbeans.SimpleValue simpleValue = (org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.UriQName));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					object result;
					if (simpleValue2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
						result = ((string)simpleValue3.getStringValue());
					}
					return (string)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual org.apache.xmlbeans.XmlAnyURI xgetURI()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Gives back the URI attribute as an XmlAnyURI node, or null when the
					// attribute is missing.
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().find_attribute_user(ReferenceTypeImpl.UriQName)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (org.apache.xmlbeans.XmlAnyURI)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setURI(string str)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.SimpleValue simpleValue = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.UriQName)));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
					// Find-or-create, as in setId: a second call overwrites the same URI attribute
					// instead of adding another.
					if (simpleValue2 == null)
					{
						org.apache.xmlbeans.SimpleValue simpleValue4 = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_attribute_user(ReferenceTypeImpl.UriQName)));
						simpleValue3 = simpleValue4;
					}
					org.apache.xmlbeans.SimpleValue simpleValue5 = simpleValue3;
					simpleValue5.setStringValue(str);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void xsetURI(org.apache.xmlbeans.XmlAnyURI xauri)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().find_attribute_user(ReferenceTypeImpl.UriQName)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					// Finds or adds the URI attribute and sets it from the given XmlAnyURI node.
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().add_attribute_user(ReferenceTypeImpl.UriQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					xmlObject5.set(xauri);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void unsetURI()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Removes the URI attribute, so getURI and xgetURI report null afterwards.
					this.get_store().remove_attribute(ReferenceTypeImpl.UriQName);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string getType()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Reads the Type attribute's text, or null when no Type attribute is present.
					org.apache.xmlbeans.SimpleValue simpleValue = (org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.TypeQName));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					object result;
					if (simpleValue2 == null)
					{
						result = (null);
					}
					else
					{
						org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
						result = ((string)simpleValue3.getStringValue());
					}
					return (string)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual org.apache.xmlbeans.XmlAnyURI xgetType()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Returns the Type attribute as an XmlAnyURI node, the same node type the URI
					// accessors use.
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().find_attribute_user(ReferenceTypeImpl.TypeQName)));
					org.apache.xmlbeans.XmlObject result = (xmlObject);
					return (org.apache.xmlbeans.XmlAnyURI)result;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void setType(string str)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.SimpleValue simpleValue = ((org.apache.xmlbeans.SimpleValue)(this.get_store().find_attribute_user(ReferenceTypeImpl.TypeQName)));
					org.apache.xmlbeans.SimpleValue simpleValue2 = (simpleValue);
					org.apache.xmlbeans.SimpleValue simpleValue3 = simpleValue2;
					// Reuses an existing Type attribute or adds one, then stores the string in it.
					if (simpleValue2 == null)
					{
						org.apache.xmlbeans.SimpleValue simpleValue4 = ((org.apache.xmlbeans.SimpleValue)(this.get_store().add_attribute_user(ReferenceTypeImpl.TypeQName)));
						simpleValue3 = simpleValue4;
					}
					org.apache.xmlbeans.SimpleValue simpleValue5 = simpleValue3;
					simpleValue5.setStringValue(str);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void xsetType(org.apache.xmlbeans.XmlAnyURI xauri)
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					org.apache.xmlbeans.XmlObject xmlObject = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().find_attribute_user(ReferenceTypeImpl.TypeQName)));
					org.apache.xmlbeans.XmlObject xmlObject2 = (xmlObject);
					org.apache.xmlbeans.XmlObject xmlObject3 = xmlObject2;
					// Finds or adds the Type attribute and sets it from the XmlAnyURI node.
					if (xmlObject2 == null)
					{
						org.apache.xmlbeans.XmlObject xmlObject4 = ((org.apache.xmlbeans.XmlAnyURI)(this.get_store().add_attribute_user(ReferenceTypeImpl.TypeQName)));
						xmlObject3 = xmlObject4;
					}
					org.apache.xmlbeans.XmlObject xmlObject5 = xmlObject3;
					xmlObject5.set(xauri);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void unsetType()
			{
				lock (this.monitor())
				{
					this.check_orphaned();
					// Removes the Type attribute, after which getType and xgetType return null.
					this.get_store().remove_attribute(ReferenceTypeImpl.TypeQName);
				}
			}

			static ReferenceTypeImpl()
			{
				// bacy() on the base class is called before any of this class's names are built.
				org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
				// The three child-element names share the XML Signature namespace, so elements
				// with the same local name in any other namespace are not matched.
				ReferenceTypeImpl.TransformsQName = new javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "Transforms");
				ReferenceTypeImpl.DigestMethodQName = new javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "DigestMethod");
				ReferenceTypeImpl.DigestValueQName = new javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "DigestValue");
				// The three attribute names use the empty namespace, so they match unprefixed
				// attributes only.
				ReferenceTypeImpl.IdQName = new javax.xml.@namespace.QName("", "Id");
				ReferenceTypeImpl.UriQName = new javax.xml.@namespace.QName("", "URI");
				ReferenceTypeImpl.TypeQName = new javax.xml.@namespace.QName("", "Type");
			}
		}
}
