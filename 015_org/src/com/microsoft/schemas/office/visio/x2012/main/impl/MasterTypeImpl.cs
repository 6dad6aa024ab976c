/*
 * Gives typed read and write access to one XML complex-type instance, holding three child elements
 * and fifteen attributes, with all data kept in the XmlBeans store returned by get_store(). The
 * child elements (page sheet, relationship, icon) are located by QName and reached through
 * find_element_user, add_element_user and remove_element, while the attributes go through
 * find_attribute_user, add_attribute_user and remove_attribute. Every accessor takes the lock from
 * monitor() and calls check_orphaned() before it touches the store, so reads and writes on one
 * object never interleave. Setters find the existing node or create it, then overwrite its value;
 * plain getters turn a missing node into null or 0, while the x-prefixed variants return the typed
 * node itself. The static constructor builds all QNames once, and the icon's runtime type is
 * looked up on first use by getIconTypeClass and then reused.
 */
using System;
using System.Runtime.CompilerServices;
using SourceFileAttribute = IKVM.Attributes.SourceFileAttribute;
using ImplementsAttribute = IKVM.Attributes.ImplementsAttribute;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using IKVM.Runtime;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace com.microsoft.schemas.office.visio.x2012.main.impl
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]
	{
		"com.microsoft.schemas.office.visio.x2012.main.MasterType"
	})]
	public partial class MasterTypeImpl : XmlComplexContentImpl, MasterType, XmlObject, XmlTokenSource
	{
		// Name of the page-sheet child element. The three element names carry the main namespace
		// URI, so a lookup matches only children in that namespace and ignores a same-named child
		// in any other namespace.
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName PageSheetQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName RelQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IconQName;
		
		// Attribute names from here on are built with an empty namespace, so they match
		// unqualified attributes only; a prefixed attribute with the same local name would not be
		// found by these lookups.
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IdQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName BaseIdQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName UniqueIdQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName MatchByNameQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName NameQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName NameUQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IsCustomNameQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IsCustomNameUQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IconSizeQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName PatternFlagsQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName PromptQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName HiddenQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName IconUpdateQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName AlignNameQName;
		
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static QName MasterTypeQName;
		
		// Cache for the icon type's runtime class. It stays null until getIconTypeClass first runs
		// and is read by every icon accessor through that method, never directly.
		internal static java.lang.Class iconTypeClass;
		
		[SpecialName]
		private static ikvm.@internal.CallerID agwq;
		
		internal static MH<object, XmlObject, XmlObject> agwr;

		// No state is set here: the schema type goes straight to the base class, and every value
		// this class exposes lives in the store rather than in fields.
		[method: MethodImpl(MethodImplOptions.NoInlining)]
		public MasterTypeImpl(SchemaType st) : base(st)
		{
		}

		// Returns the first PageSheet child (index 0) or null when there is none. With several
		// PageSheet children present, only the first is ever seen by this getter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageSheetType getPageSheet()
		{
			PageSheetType pageSheetType;
			// The lock on the shared monitor keeps this lookup from interleaving with a write to
			// the same document on another thread.
			lock (this.monitor())
			{
				// check_orphaned runs before any store access, so an object that has been detached
				// from its document fails at this point instead of reading from a store it no
				// longer belongs to.
				this.check_orphaned();
				PageSheetType pageSheetType2 = (PageSheetType)this.get_store().find_element_user(MasterTypeImpl.PageSheetQName, 0);
				if (pageSheetType2 == null)
				{
					return null;
				}
				pageSheetType = pageSheetType2;
			}
			return pageSheetType;
		}

		// Writes into the existing PageSheet child, creating one first if none exists, so after
		// the call exactly one node at index 0 holds the new content. The node kept in the tree
		// belongs to the store; pst only supplies the value given to set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPageSheet(PageSheetType pst)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				// Looking up before adding is what keeps repeated calls from piling up PageSheet
				// children; calling add_element_user directly would append one per call.
				PageSheetType pageSheetType2 = (PageSheetType)this.get_store().find_element_user(MasterTypeImpl.PageSheetQName, 0);
				if (pageSheetType2 == null)
				{
					pageSheetType2 = (PageSheetType)this.get_store().add_element_user(MasterTypeImpl.PageSheetQName);
				}
				pageSheetType2.set(pst);
			}
		}

		// Appends a new PageSheet child on every call, even if one already exists. A second call
		// leaves two children, and getPageSheet, setPageSheet and unsetPageSheet then act only on
		// the first one at index 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PageSheetType addNewPageSheet()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				PageSheetType result = (PageSheetType)this.get_store().add_element_user(MasterTypeImpl.PageSheetQName);
				return result;
			}
		}

		// Removes only the child at index 0; with two PageSheet children the second moves up and
		// becomes the one getPageSheet returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetPageSheet()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_element(MasterTypeImpl.PageSheetQName, 0);
			}
		}

		// Same lookup as getPageSheet for the Rel child: the first match at index 0, or null when
		// absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RelType getRel()
		{
			RelType relType;
			lock (this.monitor())
			{
				this.check_orphaned();
				RelType relType2 = (RelType)this.get_store().find_element_user(MasterTypeImpl.RelQName, 0);
				if (relType2 == null)
				{
					return null;
				}
				relType = relType2;
			}
			return relType;
		}

		// Find-or-create then set, so repeated calls overwrite one Rel child at index 0 instead of
		// adding more.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRel(RelType rt)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				RelType relType = (RelType)this.get_store().find_element_user(MasterTypeImpl.RelQName, 0);
				if (relType == null)
				{
					relType = (RelType)this.get_store().add_element_user(MasterTypeImpl.RelQName);
				}
				relType.set(rt);
			}
		}

		// Each call appends another Rel child; the getter and setter keep working on the first one
		// only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RelType addNewRel()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				RelType result = (RelType)this.get_store().add_element_user(MasterTypeImpl.RelQName);
				return result;
			}
		}

		// Returns the first Icon child typed only as object; callers cast it to the icon type
		// themselves. An absent Icon yields null without any cast being attempted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object getIcon()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				// The null test comes first because the cast is applied only to a node that
				// exists; a null result skips it and is returned as null below.
				object obj = this.get_store().find_element_user(MasterTypeImpl.IconQName, 0);
				if (obj != null)
				{
					// Checks at run time that the node is an instance of the class from
					// getIconTypeClass; a node of some other type fails here instead of being
					// returned.
					obj = ByteCodeHelper.DynamicCast(obj, MasterTypeImpl.getIconTypeClass());
				}
				if (obj == null)
				{
					return null;
				}
				object result = obj;
				return result;
			}
		}

		// Sets the content of the Icon child at index 0, creating it when absent. The argument is
		// cast to the icon type before the lock is taken, so a value of the wrong type fails
		// before check_orphaned runs or the store is touched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setIcon(object it)
		{
			object obj = it;
			if (it != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, MasterTypeImpl.getIconTypeClass());
			}
			lock (this.monitor())
			{
				this.check_orphaned();
				// Same find-or-create order as the other setters: reuse the first Icon child when
				// present, otherwise append one, so repeated calls keep a single Icon node.
				object obj2 = this.get_store().find_element_user(MasterTypeImpl.IconQName, 0);
				if (obj2 != null)
				{
					obj2 = ByteCodeHelper.DynamicCast(obj2, MasterTypeImpl.getIconTypeClass());
				}
				object obj3 = obj2;
				if (obj3 == null)
				{
					// The newly added node is cast like a found one, so the node passed on below
					// has the icon type whichever branch produced it.
					object obj4 = this.get_store().add_element_user(MasterTypeImpl.IconQName);
					if (obj4 != null)
					{
						obj4 = ByteCodeHelper.DynamicCast(obj4, MasterTypeImpl.getIconTypeClass());
					}
					obj3 = obj4;
				}
				object paramObj = obj3;
				object obj5 = it;
				// The new value must also be an XmlObject to be passed on. Null passes through as
				// null, while a non-null value that is not an XmlObject raises
				// IncompatibleClassChangeError inside the lock, after the Icon node may already
				// have been created.
				XmlObject iconValue;
				if (obj5 == null)
				{
					iconValue = null;
				}
				else
				{
					iconValue = (obj5 as XmlObject);
					if (iconValue == null)
					{
						throw new java.lang.IncompatibleClassChangeError();
					}
				}
				XmlObject xmlObject = iconValue;
				// Both the target node found or created above and the new value go to agwv while
				// the lock is still held.
				MasterTypeImpl.agwv(paramObj, xmlObject);
			}
		}

		// Appends a new Icon child on every call and returns it cast to the icon type; as with the
		// other add methods, the getter and setter still act on index 0 only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object addNewIcon()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				object obj = this.get_store().add_element_user(MasterTypeImpl.IconQName);
				if (obj != null)
				{
					obj = ByteCodeHelper.DynamicCast(obj, MasterTypeImpl.getIconTypeClass());
				}
				object result = obj;
				return result;
			}
		}

		// Removes only the first Icon child; any later Icon children stay in place.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetIcon()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_element(MasterTypeImpl.IconQName, 0);
			}
		}

		// Returns the ID attribute as a long because its node type is XmlUnsignedInt: a value such
		// as 4294967295 fits in a long but is beyond int's maximum of 2147483647.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getID()
		{
			long result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.IdQName);
				// An absent ID reads as 0, the same as an explicit ID of 0; xgetID tells the two
				// apart, since it returns null when the attribute is missing.
				if (simpleValue == null)
				{
					long num = 0L;
					result = num;
				}
				else
				{
					long longValue = simpleValue.getLongValue();
					result = longValue;
				}
			}
			return result;
		}

		// Returns the ID attribute node from the store, or null when the attribute is absent; no
		// conversion to a number happens here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlUnsignedInt xgetID()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedInt result = (XmlUnsignedInt)this.get_store().find_attribute_user(MasterTypeImpl.IdQName);
				return result;
			}
		}

		// Creates the ID attribute if missing, then writes l through setLongValue, so after a call
		// the attribute is always present.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setID(long l)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.IdQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.IdQName);
				}
				simpleValue.setLongValue(l);
			}
		}

		// Typed counterpart of setID: the attribute node is found or created the same way, then
		// its value is set from xui.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetID(XmlUnsignedInt xui)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedInt xmlUnsignedInt = (XmlUnsignedInt)this.get_store().find_attribute_user(MasterTypeImpl.IdQName);
				if (xmlUnsignedInt == null)
				{
					xmlUnsignedInt = (XmlUnsignedInt)this.get_store().add_attribute_user(MasterTypeImpl.IdQName);
				}
				((XmlObject)xmlUnsignedInt).set(xui);
			}
		}

		// Returns BaseID as text, or null when the attribute is absent, so null and an empty
		// string stay distinct outcomes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getBaseID()
		{
			string result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.BaseIdQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				result = stringValue;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlString xgetBaseID()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString result = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.BaseIdQName);
				return result;
			}
		}

		// Find-or-create then setStringValue, so calling it twice overwrites one attribute instead
		// of adding another.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setBaseID(string str)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.BaseIdQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.BaseIdQName);
				}
				simpleValue.setStringValue(str);
			}
		}

		// Same find-or-create step as setBaseID, but copies the value from an XmlString node
		// instead of a plain string.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetBaseID(XmlString xs)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString xmlString = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.BaseIdQName);
				if (xmlString == null)
				{
					xmlString = (XmlString)this.get_store().add_attribute_user(MasterTypeImpl.BaseIdQName);
				}
				((XmlObject)xmlString).set(xs);
			}
		}

		// After removal both getBaseID and xgetBaseID return null until the attribute is set
		// again.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetBaseID()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.BaseIdQName);
			}
		}

		// Reads UniqueID the same way as BaseID: string value when present, null when absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getUniqueID()
		{
			string result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.UniqueIdQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				result = stringValue;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlString xgetUniqueID()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString result = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.UniqueIdQName);
				return result;
			}
		}

		// Creates the UniqueID attribute when absent, so after this call xgetUniqueID no longer
		// returns null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setUniqueID(string str)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.UniqueIdQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.UniqueIdQName);
				}
				simpleValue.setStringValue(str);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetUniqueID(XmlString xs)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString xmlString = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.UniqueIdQName);
				if (xmlString == null)
				{
					xmlString = (XmlString)this.get_store().add_attribute_user(MasterTypeImpl.UniqueIdQName);
				}
				((XmlObject)xmlString).set(xs);
			}
		}

		// Removes UniqueID from the store; the getters report null afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetUniqueID()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.UniqueIdQName);
			}
		}

		// MatchByName is read only as its XmlBoolean node; a null result means the attribute is
		// absent, and a caller reads the boolean from the node itself.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlBoolean xgetMatchByName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean result = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.MatchByNameQName);
				return result;
			}
		}

		// Creates the MatchByName attribute when absent, then copies xb's value into it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetMatchByName(XmlBoolean xb)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean xmlBoolean = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.MatchByNameQName);
				if (xmlBoolean == null)
				{
					xmlBoolean = (XmlBoolean)this.get_store().add_attribute_user(MasterTypeImpl.MatchByNameQName);
				}
				((XmlObject)xmlBoolean).set(xb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetMatchByName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.MatchByNameQName);
			}
		}

		// Returns Name as text, or null when it is absent; Name and NameU are separate attributes
		// and neither getter looks at the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getName()
		{
			string result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.NameQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				result = stringValue;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlString xgetName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString result = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.NameQName);
				return result;
			}
		}

		// Writes Name only; NameU is untouched, so the two can hold different text until each is
		// set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setName(string str)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.NameQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.NameQName);
				}
				simpleValue.setStringValue(str);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetName(XmlString xs)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString xmlString = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.NameQName);
				if (xmlString == null)
				{
					xmlString = (XmlString)this.get_store().add_attribute_user(MasterTypeImpl.NameQName);
				}
				((XmlObject)xmlString).set(xs);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.NameQName);
			}
		}

		// Reads NameU on its own QName, independent of Name; null when NameU is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getNameU()
		{
			string result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.NameUQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				result = stringValue;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlString xgetNameU()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString result = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.NameUQName);
				return result;
			}
		}

		// Find-or-create on NameU followed by setStringValue, the same sequence as setName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setNameU(string str)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.NameUQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.NameUQName);
				}
				simpleValue.setStringValue(str);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetNameU(XmlString xs)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString xmlString = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.NameUQName);
				if (xmlString == null)
				{
					xmlString = (XmlString)this.get_store().add_attribute_user(MasterTypeImpl.NameUQName);
				}
				((XmlObject)xmlString).set(xs);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetNameU()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.NameUQName);
			}
		}

		// Returns the IsCustomName node, or null when absent; like MatchByName there is only this
		// typed read path.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlBoolean xgetIsCustomName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean result = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IsCustomNameQName);
				return result;
			}
		}

		// Creates IsCustomName on first write and copies xb's value into it on every call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetIsCustomName(XmlBoolean xb)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean xmlBoolean = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IsCustomNameQName);
				if (xmlBoolean == null)
				{
					xmlBoolean = (XmlBoolean)this.get_store().add_attribute_user(MasterTypeImpl.IsCustomNameQName);
				}
				((XmlObject)xmlBoolean).set(xb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetIsCustomName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.IsCustomNameQName);
			}
		}

		// Reads IsCustomNameU, a separate attribute from IsCustomName with its own QName.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlBoolean xgetIsCustomNameU()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean result = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IsCustomNameUQName);
				return result;
			}
		}

		// Writes IsCustomNameU only; IsCustomName keeps whatever value it had.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetIsCustomNameU(XmlBoolean xb)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean xmlBoolean = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IsCustomNameUQName);
				if (xmlBoolean == null)
				{
					xmlBoolean = (XmlBoolean)this.get_store().add_attribute_user(MasterTypeImpl.IsCustomNameUQName);
				}
				((XmlObject)xmlBoolean).set(xb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetIsCustomNameU()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.IsCustomNameUQName);
			}
		}

		// IconSize is an unsigned short, so every stored value from 0 to 65535 fits in int without
		// loss. An absent attribute reads as 0, which xgetIconSize tells apart from a stored 0 by
		// returning null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getIconSize()
		{
			int result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.IconSizeQName);
				if (simpleValue == null)
				{
					int num = 0;
					result = num;
				}
				else
				{
					int intValue = simpleValue.getIntValue();
					result = intValue;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlUnsignedShort xgetIconSize()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort result = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.IconSizeQName);
				return result;
			}
		}

		// Creates IconSize when missing, then writes i through setIntValue.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setIconSize(int i)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.IconSizeQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.IconSizeQName);
				}
				simpleValue.setIntValue(i);
			}
		}

		// Typed write of IconSize: the node is found or created, then its value comes from xus.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetIconSize(XmlUnsignedShort xus)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort xmlUnsignedShort = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.IconSizeQName);
				if (xmlUnsignedShort == null)
				{
					xmlUnsignedShort = (XmlUnsignedShort)this.get_store().add_attribute_user(MasterTypeImpl.IconSizeQName);
				}
				((XmlObject)xmlUnsignedShort).set(xus);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetIconSize()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.IconSizeQName);
			}
		}

		// Same rule as getIconSize: unsigned short read into int, with 0 for an absent attribute.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getPatternFlags()
		{
			int result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.PatternFlagsQName);
				if (simpleValue == null)
				{
					int num = 0;
					result = num;
				}
				else
				{
					int intValue = simpleValue.getIntValue();
					result = intValue;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlUnsignedShort xgetPatternFlags()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort result = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.PatternFlagsQName);
				return result;
			}
		}

		// Find-or-create on PatternFlags, then setIntValue with i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPatternFlags(int i)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.PatternFlagsQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.PatternFlagsQName);
				}
				simpleValue.setIntValue(i);
			}
		}

		// Copies xus into the PatternFlags node, creating the attribute first when absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetPatternFlags(XmlUnsignedShort xus)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort xmlUnsignedShort = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.PatternFlagsQName);
				if (xmlUnsignedShort == null)
				{
					xmlUnsignedShort = (XmlUnsignedShort)this.get_store().add_attribute_user(MasterTypeImpl.PatternFlagsQName);
				}
				((XmlObject)xmlUnsignedShort).set(xus);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetPatternFlags()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.PatternFlagsQName);
			}
		}

		// Returns Prompt as text, or null when the attribute is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getPrompt()
		{
			string result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.PromptQName);
				if (simpleValue == null)
				{
					return null;
				}
				string stringValue = simpleValue.getStringValue();
				result = stringValue;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlString xgetPrompt()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString result = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.PromptQName);
				return result;
			}
		}

		// Creates Prompt when missing, then stores str through setStringValue.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPrompt(string str)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.PromptQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.PromptQName);
				}
				simpleValue.setStringValue(str);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetPrompt(XmlString xs)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlString xmlString = (XmlString)this.get_store().find_attribute_user(MasterTypeImpl.PromptQName);
				if (xmlString == null)
				{
					xmlString = (XmlString)this.get_store().add_attribute_user(MasterTypeImpl.PromptQName);
				}
				((XmlObject)xmlString).set(xs);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetPrompt()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.PromptQName);
			}
		}

		// Hidden is read only as its XmlBoolean node; null means the attribute is absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlBoolean xgetHidden()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean result = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.HiddenQName);
				return result;
			}
		}

		// Creates Hidden when missing, then copies xb's value into it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetHidden(XmlBoolean xb)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean xmlBoolean = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.HiddenQName);
				if (xmlBoolean == null)
				{
					xmlBoolean = (XmlBoolean)this.get_store().add_attribute_user(MasterTypeImpl.HiddenQName);
				}
				((XmlObject)xmlBoolean).set(xb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetHidden()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.HiddenQName);
			}
		}

		// IconUpdate follows the same typed-only read path as Hidden: the node, or null when
		// absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlBoolean xgetIconUpdate()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean result = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IconUpdateQName);
				return result;
			}
		}

		// Find-or-create on IconUpdate, then set from xb.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetIconUpdate(XmlBoolean xb)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlBoolean xmlBoolean = (XmlBoolean)this.get_store().find_attribute_user(MasterTypeImpl.IconUpdateQName);
				if (xmlBoolean == null)
				{
					xmlBoolean = (XmlBoolean)this.get_store().add_attribute_user(MasterTypeImpl.IconUpdateQName);
				}
				((XmlObject)xmlBoolean).set(xb);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetIconUpdate()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.IconUpdateQName);
			}
		}

		// AlignName is an unsigned short read as int; an absent attribute gives 0,
		// indistinguishable here from a stored 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getAlignName()
		{
			int result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.AlignNameQName);
				if (simpleValue == null)
				{
					int num = 0;
					result = num;
				}
				else
				{
					int intValue = simpleValue.getIntValue();
					result = intValue;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlUnsignedShort xgetAlignName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort result = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.AlignNameQName);
				return result;
			}
		}

		// Creates AlignName when missing and writes i through setIntValue.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setAlignName(int i)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.AlignNameQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.AlignNameQName);
				}
				simpleValue.setIntValue(i);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetAlignName(XmlUnsignedShort xus)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort xmlUnsignedShort = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.AlignNameQName);
				if (xmlUnsignedShort == null)
				{
					xmlUnsignedShort = (XmlUnsignedShort)this.get_store().add_attribute_user(MasterTypeImpl.AlignNameQName);
				}
				((XmlObject)xmlUnsignedShort).set(xus);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetAlignName()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.AlignNameQName);
			}
		}

		// Reads the MasterType attribute of this element, an unsigned short returned as int, with
		// 0 when absent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getMasterType()
		{
			int result;
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.MasterTypeQName);
				if (simpleValue == null)
				{
					int num = 0;
					result = num;
				}
				else
				{
					int intValue = simpleValue.getIntValue();
					result = intValue;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XmlUnsignedShort xgetMasterType()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort result = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.MasterTypeQName);
				return result;
			}
		}

		// Find-or-create on MasterType, then setIntValue with i.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMasterType(int i)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				SimpleValue simpleValue = (SimpleValue)this.get_store().find_attribute_user(MasterTypeImpl.MasterTypeQName);
				if (simpleValue == null)
				{
					simpleValue = (SimpleValue)this.get_store().add_attribute_user(MasterTypeImpl.MasterTypeQName);
				}
				simpleValue.setIntValue(i);
			}
		}

		// Typed write of MasterType: node found or created, value copied from xus.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xsetMasterType(XmlUnsignedShort xus)
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				XmlUnsignedShort xmlUnsignedShort = (XmlUnsignedShort)this.get_store().find_attribute_user(MasterTypeImpl.MasterTypeQName);
				if (xmlUnsignedShort == null)
				{
					xmlUnsignedShort = (XmlUnsignedShort)this.get_store().add_attribute_user(MasterTypeImpl.MasterTypeQName);
				}
				((XmlObject)xmlUnsignedShort).set(xus);
			}
		}

		// Removes MasterType; getMasterType then reads 0 and xgetMasterType null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void unsetMasterType()
		{
			lock (this.monitor())
			{
				this.check_orphaned();
				this.get_store().remove_attribute(MasterTypeImpl.MasterTypeQName);
			}
		}

		// Builds every QName once per type, before any instance member can run; all accessors read
		// these fields, so they are set here rather than on first use.
		static MasterTypeImpl()
		{
			XmlComplexContentImpl.bacy();
			// The three element names share one namespace URI; the fifteen attribute names below
			// all use the empty namespace.
			MasterTypeImpl.PageSheetQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "PageSheet");
			MasterTypeImpl.RelQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Rel");
			MasterTypeImpl.IconQName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Icon");
			MasterTypeImpl.IdQName = new QName("", "ID");
			MasterTypeImpl.BaseIdQName = new QName("", "BaseID");
			MasterTypeImpl.UniqueIdQName = new QName("", "UniqueID");
			MasterTypeImpl.MatchByNameQName = new QName("", "MatchByName");
			MasterTypeImpl.NameQName = new QName("", "Name");
			MasterTypeImpl.NameUQName = new QName("", "NameU");
			MasterTypeImpl.IsCustomNameQName = new QName("", "IsCustomName");
			MasterTypeImpl.IsCustomNameUQName = new QName("", "IsCustomNameU");
			MasterTypeImpl.IconSizeQName = new QName("", "IconSize");
			MasterTypeImpl.PatternFlagsQName = new QName("", "PatternFlags");
			MasterTypeImpl.PromptQName = new QName("", "Prompt");
			MasterTypeImpl.HiddenQName = new QName("", "Hidden");
			MasterTypeImpl.IconUpdateQName = new QName("", "IconUpdate");
			MasterTypeImpl.AlignNameQName = new QName("", "AlignName");
			MasterTypeImpl.MasterTypeQName = new QName("", "MasterType");
		}

		// Looks up the icon type by name on the first call and stores it in iconTypeClass; later
		// calls skip the lookup and return the stored class. getIcon, setIcon and addNewIcon all
		// call this before casting.
		internal static java.lang.Class getIconTypeClass()
		{
			if (MasterTypeImpl.iconTypeClass == null)
			{
				MasterTypeImpl.iconTypeClass = ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.IconType", MasterTypeImpl.agwu());
			}
			return MasterTypeImpl.iconTypeClass;
		}
	}
}
