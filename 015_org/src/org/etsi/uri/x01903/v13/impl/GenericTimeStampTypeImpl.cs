/*
 * Gives typed access to one XML element of schema type GenericTimeStampType: its repeating
 * Include, ReferenceInfo, EncapsulatedTimeStamp and XMLTimeStamp children, an optional single
 * CanonicalizationMethod child, and an Id attribute. The class builds on the XMLBeans
 * complex-content base. Every accessor locks the object's monitor, calls check_orphaned, and then
 * reads or edits the shared backing store through get_store(), keyed by one of the static QNames
 * set in the static constructor. Several element types are looked up by Java class name at run
 * time and then cached in static fields. Those cached classes are used to cast, check and build
 * the objects and arrays that the untyped accessors return.
 */
namespace org.etsi.uri.x01903.v13.impl
{
	/// <summary>
	/// An XML GenericTimeStampType(@http://uri.etsi.org/01903/v1.3.2#).
	/// 
	/// This is a complex type.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute(@"org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1XMLTimeStampList")]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute(@"org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1EncapsulatedTimeStampList")]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute(@"org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1ReferenceInfoList")]
	[global::IKVM.Attributes.NonNestedInnerClassAttribute(@"org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1IncludeList")]
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "org.etsi.uri.x01903.v13.GenericTimeStampType"})]
	public partial class GenericTimeStampTypeImpl : global::org.apache.xmlbeans.impl.values.XmlComplexContentImpl, global::org.etsi.uri.x01903.v13.GenericTimeStampType, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlTokenSource
	{
		// Name of the repeating Include child, in the ETSI 01903 v1.3.2 namespace; every Include
		// accessor passes it to the store as the lookup key.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName IncludeQName;
		// Name of the repeating ReferenceInfo child; it is built in the static constructor like
		// the other names, so it is ready before any instance method runs.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName ReferenceInfoQName;
		// Name of the single CanonicalizationMethod child. Unlike the other element names, this
		// one lives in the XML-Signature namespace, so a child with the same local name in the
		// ETSI namespace would not match.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName CanonicalizationMethodQName;
		// Key for the EncapsulatedTimeStamp children, which are the ones exposed through a
		// statically typed EncapsulatedPKIDataType array.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName EncapsulatedTimeStampQName;
		// Key for the XMLTimeStamp children, whose values the accessors cast to the AnyType class
		// resolved at run time.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName XMLTimeStampQName;
		// Attribute name with an empty namespace, so it matches only an unqualified Id attribute
		// on this element.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::javax.xml.@namespace.QName IdQName;
		// Starts as null and is filled on the first call to GetIncludeListClass; later calls
		// return this cached value.
		internal static global::java.lang.Class includeListClass;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID aivk;

		internal static global::IKVM.Runtime.MH<org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl, object> aivl;
		
		/// <summary>
		/// Constructor used during schema type loading
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GenericTimeStampTypeImpl(global::org.apache.xmlbeans.SchemaType st) : base(st)
		{
		}
		
		/// <summary>
		/// Gets a List of "Include" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/etsi/uri/x01903/v13/IncludeType;>;")]
		public virtual global::java.util.List getIncludeList()
		{
			// Every accessor holds the lock from monitor() for the whole read or edit, so a count,
			// a search and an insert on the shared store cannot interleave with another thread
			// working on the same document.
			lock (monitor())
			{
				// Runs before get_store() is touched, so an object that has been removed from its
				// document fails here instead of working on a store it no longer belongs to.
				check_orphaned();
				// Resolves the IncludeList class by name and checks that it can be instantiated.
				// The check runs before the live list is built, so a class that fails to resolve
				// stops the call here.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetIncludeListClass());
				// The list comes from aiwe and is only cast to java.util.List, so its element type
				// IncludeType is recorded only in the Signature attribute above.
				return (global::java.util.List) aiwe(this);
			}
		}
		
		/// <summary>
		/// Gets array of all "Include" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getIncludeArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Takes a snapshot: find_all_element_users fills this fresh list with the current
				// Include children in document order. Later edits to the document do not change
				// the array returned here.
				global::java.util.ArrayList targetList = new global::java.util.ArrayList();
				get_store().find_all_element_users(IncludeQName, (global::java.util.List) targetList);
                // The element type is the run-time IncludeType class, so the array has the exact
                // Java type the caller expects. For example, three Include children give an
                // IncludeType array of length 3; with no children the array has length 0.
                var returnValue = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)targetList).size(), GetIncludeTypeClass());
				((global::java.util.List) targetList).toArray((object[]) returnValue);
				return returnValue;
			}
		}
		
		/// <summary>
		/// Returns number of "Include" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfIncludeArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Counts only children whose name equals IncludeQName; siblings with other names
				// are not included.
				return get_store().count_elements(IncludeQName);
			}
		}
		
		/// <summary>
		/// Sets array of all "Include" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setIncludeArray(object itarr)
		{
			// The cast happens before the lock is taken. An argument that is not an IncludeType
			// array fails here, before the store is touched.
			itarr = IKVM.Runtime.ByteCodeHelper.DynamicCast(itarr, GetIncludeTypeArrayClass());
			lock (monitor())
			{
				check_orphaned();
				// arraySetterHelper makes the Include children match the given array, replacing
				// the previous set under this name.
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[]) itarr, IncludeQName);
			}
		}
		
		/// <summary>
		/// Inserts and returns a new empty value (as xml) as the ith "Include" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewInclude(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Creates an empty Include at position i among the Include children only. For
				// example, with two existing Include children, i = 0 puts the new one first and i
				// = 2 puts it last.
				var target = get_store().insert_element_user(IncludeQName, i);
                // The new element is cast to IncludeType before it is returned, so callers get the
                // element already placed in the document and can fill it in place.
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetIncludeTypeClass());
			}
		}
		
		/// <summary>
		/// Appends and returns a new empty value (as xml) as the last "Include" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewInclude()
		{
			lock (monitor())
			{
				check_orphaned();
				// Always appends after the last existing Include, whatever the current count.
				var target = get_store().add_element_user(IncludeQName);
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetIncludeTypeClass());
			}
		}
		
		/// <summary>
		/// Removes the ith "Include" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeInclude(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// The index i counts only Include children, so 0 means the first Include even when
				// other children come before it.
				get_store().remove_element(IncludeQName, i);
			}
		}
		
		/// <summary>
		/// Gets a List of "ReferenceInfo" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/etsi/uri/x01903/v13/ReferenceInfoType;>;")]
		public virtual global::java.util.List getReferenceInfoList()
		{
			lock (monitor())
			{
				check_orphaned();
				// Same resolve-then-build pattern as getIncludeList, but with the
				// ReferenceInfoList class; the list is built by ckub.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetReferenceInfoListClass());
				return (global::java.util.List) ckub(this);
			}
		}
		
		/// <summary>
		/// Gets array of all "ReferenceInfo" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getReferenceInfoArray()
		{
			lock (monitor())
			{
				check_orphaned();
				global::java.util.ArrayList targetList = new global::java.util.ArrayList();
				// Collects the ReferenceInfo children in document order into a new list, so the
				// returned array does not follow later changes to the document.
				get_store().find_all_element_users(ReferenceInfoQName, (global::java.util.List) targetList);
                // The array length equals the number of matches, so no nulls are left at the end
                // when toArray copies the list into it.
                var returnValue = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)targetList).size(), GetReferenceInfoTypeClass());
				((global::java.util.List) targetList).toArray((object[]) returnValue);
				return returnValue;
			}
		}
		
		/// <summary>
		/// Returns number of "ReferenceInfo" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfReferenceInfoArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Returns 0 when there are no ReferenceInfo children.
				return get_store().count_elements(ReferenceInfoQName);
			}
		}
		
		/// <summary>
		/// Sets array of all "ReferenceInfo" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setReferenceInfoArray(object ritarr)
		{
			// Checks the argument against the ReferenceInfoType array class before locking, so a
			// wrongly typed array is rejected with the store untouched.
			ritarr = IKVM.Runtime.ByteCodeHelper.DynamicCast(ritarr, GetReferenceInfoTypeArrayClass());
			lock (monitor())
			{
				check_orphaned();
				// Replaces the set of ReferenceInfo children with the array's contents, keyed by
				// ReferenceInfoQName.
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[]) ritarr, ReferenceInfoQName);
			}
		}
		
		/// <summary>
		/// Inserts and returns a new empty value (as xml) as the ith "ReferenceInfo" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewReferenceInfo(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Inserts an empty ReferenceInfo at index i counted among ReferenceInfo children
				// only, then casts it to the run-time ReferenceInfoType class.
				var target = get_store().insert_element_user(ReferenceInfoQName, i);
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetReferenceInfoTypeClass());
			}
		}
		
		/// <summary>
		/// Appends and returns a new empty value (as xml) as the last "ReferenceInfo" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewReferenceInfo()
		{
			lock (monitor())
			{
				check_orphaned();
				// New ReferenceInfo elements go after the last existing one.
				var target = get_store().add_element_user(ReferenceInfoQName);
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetReferenceInfoTypeClass());
			}
		}
		
		/// <summary>
		/// Removes the ith "ReferenceInfo" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeReferenceInfo(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the ith ReferenceInfo; later ReferenceInfo children shift down by one,
				// so the index of each one after it drops by one.
				get_store().remove_element(ReferenceInfoQName, i);
			}
		}
		
		/// <summary>
		/// Gets the "CanonicalizationMethod" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType getCanonicalizationMethod()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType target = null;
				// Index 0 picks the first CanonicalizationMethod child; the schema treats this
				// child as single, so later ones are not read.
				target = (global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType) get_store().find_element_user(CanonicalizationMethodQName, 0);
				// When the child is absent the store lookup yields null, and null is what the
				// caller receives.
				if (target == null)
				{
					return null;
				}
				return target;
			}
		}
		
		/// <summary>
		/// Sets the "CanonicalizationMethod" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setCanonicalizationMethod(global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType cmt)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType target = null;
				// Find-or-create: the existing child is reused when there is one, so repeated
				// calls never add a second CanonicalizationMethod.
				target = (global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType) get_store().find_element_user(CanonicalizationMethodQName, 0);
				if (target == null)
				{
					target = (global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType) get_store().add_element_user(CanonicalizationMethodQName);
				}
				// set copies the content of cmt into the element held by the store, so the store
				// does not hold the caller's object itself, and later changes to cmt do not reach
				// the document.
				target.set(cmt);
			}
		}
		
		/// <summary>
		/// Appends and returns a new empty "CanonicalizationMethod" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType addNewCanonicalizationMethod()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType target = null;
				// Adds a new empty child without looking for an existing one first, unlike
				// setCanonicalizationMethod.
				target = (global::org.w3.x2000.x09.xmldsig.CanonicalizationMethodType) get_store().add_element_user(CanonicalizationMethodQName);
				return target;
			}
		}
		
		/// <summary>
		/// Unsets the "CanonicalizationMethod" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetCanonicalizationMethod()
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes only the first CanonicalizationMethod, at index 0.
				get_store().remove_element(CanonicalizationMethodQName, 0);
			}
		}
		
		/// <summary>
		/// Gets a List of "EncapsulatedTimeStamp" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/etsi/uri/x01903/v13/EncapsulatedPKIDataType;>;")]
		public virtual global::java.util.List getEncapsulatedTimeStampList()
		{
			lock (monitor())
			{
				check_orphaned();
				// Checks that the EncapsulatedTimeStampList class resolves before ckuc builds the
				// list that is returned.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetEncapsulatedTimeStampListClass());
				return (global::java.util.List) ckuc(this);
			}
		}
		
		/// <summary>
		/// Gets array of all "EncapsulatedTimeStamp" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType[] getEncapsulatedTimeStampArray()
		{
			lock (monitor())
			{
				check_orphaned();
				global::java.util.ArrayList targetList = new global::java.util.ArrayList();
				get_store().find_all_element_users(EncapsulatedTimeStampQName, (global::java.util.List) targetList);
				// This element type is known at build time, so a plain typed array is created here
				// instead of a run-time array built from a resolved class.
				global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType[] result = new global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType[targetList.size()];
				// toArray fills the exactly sized array, so every slot holds one element in
				// document order.
				targetList.toArray(result);
				return result;
			}
		}
		
		/// <summary>
		/// Returns number of "EncapsulatedTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfEncapsulatedTimeStampArray()
		{
			lock (monitor())
			{
				check_orphaned();
				return get_store().count_elements(EncapsulatedTimeStampQName);
			}
		}
		
		/// <summary>
		/// Sets array of all "EncapsulatedTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setEncapsulatedTimeStampArray(global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType[] epkidtarr)
		{
			lock (monitor())
			{
				check_orphaned();
				// Reference arrays are covariant, so the EncapsulatedPKIDataType array can be
				// passed on as XmlObject[] with no copy and no run-time class lookup.
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[])epkidtarr, EncapsulatedTimeStampQName);
			}
		}
		
		/// <summary>
		/// Inserts and returns a new empty value (as xml) as the ith "EncapsulatedTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType insertNewEncapsulatedTimeStamp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType target = null;
				// Casts the inserted element straight to EncapsulatedPKIDataType. The new element
				// sits at index i among EncapsulatedTimeStamp children.
				target = (global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType) get_store().insert_element_user(EncapsulatedTimeStampQName, i);
				return target;
			}
		}
		
		/// <summary>
		/// Appends and returns a new empty value (as xml) as the last "EncapsulatedTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType addNewEncapsulatedTimeStamp()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType target = null;
				// Appends an empty EncapsulatedTimeStamp after the existing ones and returns it
				// for filling in place.
				target = (global::org.etsi.uri.x01903.v13.EncapsulatedPKIDataType) get_store().add_element_user(EncapsulatedTimeStampQName);
				return target;
			}
		}
		
		/// <summary>
		/// Removes the ith "EncapsulatedTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeEncapsulatedTimeStamp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the ith EncapsulatedTimeStamp, counted among EncapsulatedTimeStamp
				// children only.
				get_store().remove_element(EncapsulatedTimeStampQName, i);
			}
		}
		
		/// <summary>
		/// Gets a List of "XMLTimeStamp" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/etsi/uri/x01903/v13/AnyType;>;")]
		public virtual global::java.util.List getXMLTimeStampList()
		{
			lock (monitor())
			{
				check_orphaned();
				// Resolves the XMLTimeStampList class before ckud builds the list.
				global::IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(GetXMLTimeStampListClass());
				return (global::java.util.List) ckud(this);
			}
		}
		
		/// <summary>
		/// Gets array of all "XMLTimeStamp" elements
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getXMLTimeStampArray()
		{
			lock (monitor())
			{
				check_orphaned();
				global::java.util.ArrayList targetList = new global::java.util.ArrayList();
				get_store().find_all_element_users(XMLTimeStampQName, (global::java.util.List) targetList);
                // The array's element type is the run-time AnyType class, which is the type behind
                // the XMLTimeStamp children.
                var returnValue = IKVM.Runtime.ByteCodeHelper.DynamicNewarray(((java.util.List)targetList).size(), GetAnyTypeClass());
				((global::java.util.List) targetList).toArray((object[]) returnValue);
				return returnValue;
			}
		}
		
		/// <summary>
		/// Returns number of "XMLTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int sizeOfXMLTimeStampArray()
		{
			lock (monitor())
			{
				check_orphaned();
				// Counts only children named XMLTimeStamp in the ETSI namespace.
				return get_store().count_elements(XMLTimeStampQName);
			}
		}
		
		/// <summary>
		/// Sets array of all "XMLTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setXMLTimeStampArray(object atarr)
		{
			// The argument must be an AnyType array; the cast runs before locking so a mismatch
			// leaves the document unchanged.
			atarr = IKVM.Runtime.ByteCodeHelper.DynamicCast(atarr, GetAnyTypeArrayClass());
			lock (monitor())
			{
				check_orphaned();
				arraySetterHelper((global::org.apache.xmlbeans.XmlObject[]) atarr, XMLTimeStampQName);
			}
		}
		
		/// <summary>
		/// Inserts and returns a new empty value (as xml) as the ith "XMLTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object insertNewXMLTimeStamp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Inserts at position i among XMLTimeStamp children, then casts the new element to
				// AnyType.
				var target = get_store().insert_element_user(XMLTimeStampQName, i);
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetAnyTypeClass());
			}
		}
		
		/// <summary>
		/// Appends and returns a new empty value (as xml) as the last "XMLTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual object addNewXMLTimeStamp()
		{
			lock (monitor())
			{
				check_orphaned();
				// Always appends after the last XMLTimeStamp.
				var target = get_store().add_element_user(XMLTimeStampQName);
                return IKVM.Runtime.ByteCodeHelper.DynamicCast(target, GetAnyTypeClass());
			}
		}
		
		/// <summary>
		/// Removes the ith "XMLTimeStamp" element
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void removeXMLTimeStamp(int i)
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the ith XMLTimeStamp; the indexes of later XMLTimeStamp children drop by
				// one.
				get_store().remove_element(XMLTimeStampQName, i);
			}
		}
		
		/// <summary>
		/// Gets the "Id" attribute
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string getId()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = null;
				// find_attribute_user returns null when the Id attribute is absent, and that case
				// returns null instead of an empty string.
				target = (global::org.apache.xmlbeans.SimpleValue) get_store().find_attribute_user(IdQName);
				if (target == null)
				{
					return null;
				}
				// Returns the attribute's text as a plain string.
				return target.getStringValue();
			}
		}
		
		/// <summary>
		/// Gets (as xml) the "Id" attribute
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::org.apache.xmlbeans.XmlID xgetId()
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID target = null;
				// Returns the attribute as a typed XmlID, or null when it is not present; the
				// attribute is never created here.
				target = (global::org.apache.xmlbeans.XmlID) get_store().find_attribute_user(IdQName);
				return target;
			}
		}
		
		/// <summary>
		/// Sets the "Id" attribute
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setId(string str)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.SimpleValue target = null;
				// Find-or-create: an absent Id attribute is added first, so setId always leaves
				// exactly one Id attribute.
				target = (global::org.apache.xmlbeans.SimpleValue) get_store().find_attribute_user(IdQName);
				if (target == null)
				{
					target = (global::org.apache.xmlbeans.SimpleValue) get_store().add_attribute_user(IdQName);
				}
				// The string is stored as the attribute's text.
				target.setStringValue(str);
			}
		}
		
		/// <summary>
		/// Sets (as xml) the "Id" attribute
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xsetId(global::org.apache.xmlbeans.XmlID xid)
		{
			lock (monitor())
			{
				check_orphaned();
				global::org.apache.xmlbeans.XmlID target = null;
				target = (global::org.apache.xmlbeans.XmlID) get_store().find_attribute_user(IdQName);
				if (target == null)
				{
					// Adds the attribute when absent; the following set copies the value of xid
					// into it instead of storing xid itself.
					target = (global::org.apache.xmlbeans.XmlID) get_store().add_attribute_user(IdQName);
				}
				((global::org.apache.xmlbeans.XmlObject) target).set(xid);
			}
		}
		
		/// <summary>
		/// Unsets the "Id" attribute
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void unsetId()
		{
			lock (monitor())
			{
				check_orphaned();
				// Removes the Id attribute; a later getId then returns null.
				get_store().remove_attribute(IdQName);
			}
		}
		
		// Builds every QName before any instance can exist, so no accessor can see a null name.
		// XMLTimeStamp, Include, ReferenceInfo and EncapsulatedTimeStamp share the ETSI namespace.
		// CanonicalizationMethod uses the XML-Signature namespace, and Id has no namespace.
		static GenericTimeStampTypeImpl()
		{
			org.apache.xmlbeans.impl.values.XmlComplexContentImpl.bacy();
			IncludeQName = new global::javax.xml.@namespace.QName("http://uri.etsi.org/01903/v1.3.2#", "Include");
			ReferenceInfoQName = new global::javax.xml.@namespace.QName("http://uri.etsi.org/01903/v1.3.2#", "ReferenceInfo");
			CanonicalizationMethodQName = new global::javax.xml.@namespace.QName("http://www.w3.org/2000/09/xmldsig#", "CanonicalizationMethod");
			EncapsulatedTimeStampQName = new global::javax.xml.@namespace.QName("http://uri.etsi.org/01903/v1.3.2#", "EncapsulatedTimeStamp");
			XMLTimeStampQName = new global::javax.xml.@namespace.QName("http://uri.etsi.org/01903/v1.3.2#", "XMLTimeStamp");
            IdQName = new global::javax.xml.@namespace.QName("", "Id");
		}
        // Lazy cache: the first call resolves the class by name through aiwd() and stores it. Each
        // later call returns the stored value without another lookup, and each Get…Class helper
        // below follows the same pattern.
        internal static global::java.lang.Class GetIncludeListClass()
        {
            if ((object)includeListClass == null)
            {
                // The name uses the binary-name form with a $1 suffix, matching the IncludeList
                // class named in the attributes on this class.
                includeListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1IncludeList", aiwd());
            }
            return includeListClass;
        }

        internal static global::java.lang.Class includeTypeClass;
        // Resolves IncludeType by name. Its cached class is the element type for getIncludeArray
        // and the cast target for insertNewInclude and addNewInclude.
        internal static global::java.lang.Class GetIncludeTypeClass()
        {
            if ((object)includeTypeClass == null)
            {
                includeTypeClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.IncludeType", aiwd());
            }
            return includeTypeClass;
        }

        internal static global::java.lang.Class includeTypeArrayClass;
        // Resolves the IncludeType array class; setIncludeArray casts its argument against it
        // before locking.
        internal static global::java.lang.Class GetIncludeTypeArrayClass()
        {
            if ((object)includeTypeArrayClass == null)
            {
                // The name is in array descriptor form, a leading bracket followed by L, the
                // element class and a semicolon, so it resolves to the class of an IncludeType
                // array rather than of IncludeType itself.
                includeTypeArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.etsi.uri.x01903.v13.IncludeType;", aiwd());
            }
            return includeTypeArrayClass;
        }

        internal static global::java.lang.Class referenceInfoListClass;
        // Cached ReferenceInfoList class, checked by getReferenceInfoList before the list is
        // built.
        internal static global::java.lang.Class GetReferenceInfoListClass()
        {
            if ((object)referenceInfoListClass == null)
            {
                referenceInfoListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1ReferenceInfoList", aiwd());
            }
            return referenceInfoListClass;
        }

        internal static global::java.lang.Class referenceInfoTypeClass;
        // Cached ReferenceInfoType class, used as the array element type and as the cast target
        // for new ReferenceInfo elements.
        internal static global::java.lang.Class GetReferenceInfoTypeClass()
        {
            if ((object)referenceInfoTypeClass == null)
            {
                referenceInfoTypeClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.ReferenceInfoType", aiwd());
            }
            return referenceInfoTypeClass;
        }

        internal static global::java.lang.Class referenceInfoTypeArrayClass;
        // Cached ReferenceInfoType array class, the type setReferenceInfoArray requires of its
        // argument.
        internal static global::java.lang.Class GetReferenceInfoTypeArrayClass()
        {
            if ((object)referenceInfoTypeArrayClass == null)
            {
                referenceInfoTypeArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.etsi.uri.x01903.v13.ReferenceInfoType;", aiwd());
            }
            return referenceInfoTypeArrayClass;
        }

        internal static global::java.lang.Class encapsulatedTimeStampListClass;
        // Cached EncapsulatedTimeStampList class; the other EncapsulatedTimeStamp accessors use
        // the compile-time EncapsulatedPKIDataType type and need no lookup.
        internal static global::java.lang.Class GetEncapsulatedTimeStampListClass()
        {
            if ((object)encapsulatedTimeStampListClass == null)
            {
                encapsulatedTimeStampListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1EncapsulatedTimeStampList", aiwd());
            }
            return encapsulatedTimeStampListClass;
        }

        internal static global::java.lang.Class xmlTimeStampListClass;
        // Cached XMLTimeStampList class, checked by getXMLTimeStampList.
        internal static global::java.lang.Class GetXMLTimeStampListClass()
        {
            if ((object)xmlTimeStampListClass == null)
            {
                xmlTimeStampListClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl$1XMLTimeStampList", aiwd());
            }
            return xmlTimeStampListClass;
        }

        internal static global::java.lang.Class anyTypeClass;
        // Cached AnyType class, the element type and cast target for every XMLTimeStamp accessor
        // that handles single elements or arrays.
        internal static global::java.lang.Class GetAnyTypeClass()
        {
            if ((object)anyTypeClass == null)
            {
                anyTypeClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.etsi.uri.x01903.v13.AnyType", aiwd());
            }
            return anyTypeClass;
        }

        internal static global::java.lang.Class anyTypeArrayClass;
        // Cached AnyType array class; setXMLTimeStampArray casts its argument against it.
        internal static global::java.lang.Class GetAnyTypeArrayClass()
        {
            if ((object)anyTypeArrayClass == null)
            {
                anyTypeArrayClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("[Lorg.etsi.uri.x01903.v13.AnyType;", aiwd());
            }
            return anyTypeArrayClass;
        }

        internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aivo;
        internal static global::IKVM.Runtime.MH<org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl, object> aivq;
        internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aivt;
        internal static global::IKVM.Runtime.MH<org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl, object> aivv;
        internal static global::IKVM.Runtime.MH<org.etsi.uri.x01903.v13.impl.GenericTimeStampTypeImpl, object> aivx;
        internal static global::IKVM.Runtime.MH<object, global::org.apache.xmlbeans.XmlObject, global::org.apache.xmlbeans.XmlObject> aiwa;
	}
}
