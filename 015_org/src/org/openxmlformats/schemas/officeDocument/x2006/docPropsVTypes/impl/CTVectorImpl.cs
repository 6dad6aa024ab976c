/*
 * Reads and edits one XML element whose child elements sit in the docPropsVTypes namespace:
 * variant, signed and unsigned integers of four widths, two real widths, three string kinds, two
 * date kinds, bool, cy, error, clsid and cf, plus the unqualified baseType and size attributes.
 * Every accessor takes the same path: it locks on monitor(), calls check_orphaned so a detached
 * object fails before the store is touched, then calls get_store() with the QName of the one child
 * kind or attribute it serves. Positions given to insert and remove count only siblings with that
 * QName. Methods prefixed with x trade in XmlBeans typed objects and the others in plain values.
 * The cy, error, cf and baseType accessors reach their types only through reflection on class-name
 * strings and so return or accept object.
 */
using javax.xml.@namespace;
using org.apache.xmlbeans;

namespace org.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.impl
{
    public partial class CTVectorImpl : org.apache.xmlbeans.impl.values.XmlComplexContentImpl, CTVector
    {
        /// <summary>
        /// Shared namespace URI for every child element QName below; the two attribute QNames use
        /// an empty namespace instead, so child elements and attributes are matched differently.
        /// </summary>
        private const string DocPropsVTypesNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes";

        /// <summary>
        /// Each type is held as a pair: the plain class name for single values, and the JVM array
        /// descriptor form "[L" + name + ";" so that Class.forName can load the array class itself.
        /// The array form is what checkedCast tests whole argument arrays against in xsetCyArray,
        /// xsetErrorArray and setCfArray.
        /// </summary>
        private const string STCyClassName = "org.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.STCy";
        private const string STCyArrayClassName = "[Lorg.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.STCy;";
        private const string STErrorClassName = "org.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.STError";
        private const string STErrorArrayClassName = "[Lorg.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.STError;";
        private const string CTCfClassName = "org.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.CTCf";
        private const string CTCfArrayClassName = "[Lorg.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.CTCf;";
        /// <summary>
        /// Only the baseType attribute accessors use this name; unlike the element types it has no
        /// array form because the attribute holds a single value.
        /// </summary>
        private const string STVectorBaseTypeClassName = "org.openxmlformats.schemas.officeDocument.x2006.docPropsVTypes.STVectorBaseType";

        /// <summary>
        /// One QName per child kind. The store matches on namespace and local name together, so a
        /// child with the same local name in another namespace is not found, counted, replaced or
        /// removed by any method here.
        /// </summary>
        private static readonly QName VARIANT_QNAME = new QName(DocPropsVTypesNamespace, "variant");
        private static readonly QName I1_QNAME = new QName(DocPropsVTypesNamespace, "i1");
        private static readonly QName I2_QNAME = new QName(DocPropsVTypesNamespace, "i2");
        private static readonly QName I4_QNAME = new QName(DocPropsVTypesNamespace, "i4");
        private static readonly QName I8_QNAME = new QName(DocPropsVTypesNamespace, "i8");
        private static readonly QName UI1_QNAME = new QName(DocPropsVTypesNamespace, "ui1");
        private static readonly QName UI2_QNAME = new QName(DocPropsVTypesNamespace, "ui2");
        private static readonly QName UI4_QNAME = new QName(DocPropsVTypesNamespace, "ui4");
        private static readonly QName UI8_QNAME = new QName(DocPropsVTypesNamespace, "ui8");
        private static readonly QName R4_QNAME = new QName(DocPropsVTypesNamespace, "r4");
        private static readonly QName R8_QNAME = new QName(DocPropsVTypesNamespace, "r8");
        private static readonly QName LPSTR_QNAME = new QName(DocPropsVTypesNamespace, "lpstr");
        private static readonly QName LPWSTR_QNAME = new QName(DocPropsVTypesNamespace, "lpwstr");
        private static readonly QName BSTR_QNAME = new QName(DocPropsVTypesNamespace, "bstr");
        private static readonly QName DATE_QNAME = new QName(DocPropsVTypesNamespace, "date");
        private static readonly QName FILETIME_QNAME = new QName(DocPropsVTypesNamespace, "filetime");
        private static readonly QName BOOL_QNAME = new QName(DocPropsVTypesNamespace, "bool");
        private static readonly QName CY_QNAME = new QName(DocPropsVTypesNamespace, "cy");
        private static readonly QName ERROR_QNAME = new QName(DocPropsVTypesNamespace, "error");
        private static readonly QName CLSID_QNAME = new QName(DocPropsVTypesNamespace, "clsid");
        private static readonly QName CF_QNAME = new QName(DocPropsVTypesNamespace, "cf");
        /// <summary>
        /// Empty namespace URI: the attributes are matched as plain baseType and size with no
        /// prefix, unlike the child elements, which must carry the docPropsVTypes namespace.
        /// </summary>
        private static readonly QName BASETYPE_QNAME = new QName("", "baseType");
        private static readonly QName SIZE_QNAME = new QName("", "size");

        /// <summary>
        /// Type guard with no static type: returns value unchanged when it passes and lets null
        /// through untouched, because a null reference skips the cast entirely. For a non-null
        /// value that is not an instance of the named class, Class.cast throws ClassCastException.
        /// Several callers ignore the returned reference and call this purely for that throw,
        /// before using the value themselves.
        /// </summary>
        private static object checkedCast(object value, string className)
        {
            // The class is looked up by name on every call; nothing is cached in this class, so
            // each guarded accessor pays one lookup per check.
            return value == null ? null : java.lang.Class.forName(className).cast(value);
        }

        /// <summary>
        /// Builds an array whose runtime element type is the named class, not object. For example
        /// newArray(STCyClassName, 3) yields an STCy array of three nulls. That runtime type
        /// matters because toArray stores each element into it and the array itself rejects
        /// elements of any other type.
        /// </summary>
        private static object newArray(string className, int length)
        {
            return java.lang.reflect.Array.newInstance(java.lang.Class.forName(className), length);
        }

        // variant

        public virtual java.util.List getVariantList()
        {
            // The lock spans the whole body so that no other accessor locking on the same monitor
            // can change the store midway; check_orphaned comes first inside it so a detached
            // object fails before any store call is made.
            lock (monitor())
            {
                check_orphaned();
                // Hands back whatever createVariantList builds for this instance; the cast throws
                // InvalidCastException if that helper returns something that is not a
                // java.util.List.
                return (java.util.List)createVariantList(this);
            }
        }

        /// <summary>
        /// Snapshot of every variant child, in the order they occur in the store. With two variants
        /// the array has length 2; with none it is an empty array rather than null. The array is
        /// newly created here, so variants added or removed afterwards do not change its length.
        /// </summary>
        public virtual CTVariant[] getVariantArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(VARIANT_QNAME, targetList);
                CTVariant[] result = new CTVariant[targetList.size()];
                // Because result was sized to targetList.size(), the java.util.List.toArray
                // contract fills this exact array instead of allocating a new one, so the typed
                // CTVariant array is what gets returned.
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Counts variant children only; children of other kinds and the size attribute play no
        /// part. This is the bound for valid positions in insertNewVariant and removeVariant.
        /// </summary>
        public virtual int sizeOfVariantArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(VARIANT_QNAME);
            }
        }

        /// <summary>
        /// arraySetterHelper leaves one variant child per array entry, replacing the previous set.
        /// The cast to XmlObject[] works through array covariance because CTVariant objects are
        /// used as XmlObject here.
        /// </summary>
        public virtual void setVariantArray(CTVariant[] ctvarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])ctvarr, VARIANT_QNAME);
            }
        }

        /// <summary>
        /// Creates an empty variant at position i among variant siblings and returns it for the
        /// caller to fill. With variants A and B, insertNewVariant(1) yields A, new, B, and
        /// sizeOfVariantArray goes from 2 to 3.
        /// </summary>
        public virtual CTVariant insertNewVariant(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (CTVariant)get_store().insert_element_user(VARIANT_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty variant after the last existing variant and returns it; unlike
        /// insertNewVariant there is no position to get wrong.
        /// </summary>
        public virtual CTVariant addNewVariant()
        {
            lock (monitor())
            {
                check_orphaned();
                return (CTVariant)get_store().add_element_user(VARIANT_QNAME);
            }
        }

        /// <summary>
        /// i counts variant siblings only: with variants A, B, C and other children between them,
        /// removeVariant(1) removes B regardless of those other children.
        /// </summary>
        public virtual void removeVariant(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(VARIANT_QNAME, i);
            }
        }

        // i1

        public virtual java.util.List getI1List()
        {
            // Plain-value view for i1 children, built by createI1List; its counterpart xgetI1List
            // below builds the typed XmlByte view through createI1XmlList instead.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI1List(this);
            }
        }

        public virtual java.util.List xgetI1List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI1XmlList(this);
            }
        }

        /// <summary>
        /// Typed snapshot: each entry is the XmlByte object for one i1 child in store order, so
        /// editing an entry edits that child, while the array's length stays fixed at the count
        /// taken here.
        /// </summary>
        public virtual XmlByte[] xgetI1Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(I1_QNAME, targetList);
                XmlByte[] result = new XmlByte[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Counts i1 children only; valid positions for insertI1, insertNewI1 and removeI1 run from
        /// 0 up to this count minus one for removal.
        /// </summary>
        public virtual int sizeOfI1Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(I1_QNAME);
            }
        }

        /// <summary>
        /// Plain-byte overload of arraySetterHelper: after the call there is one i1 child per
        /// entry, holding values in the signed byte range -128 to 127.
        /// </summary>
        public virtual void setI1Array(byte[] barr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(barr, I1_QNAME);
            }
        }

        /// <summary>
        /// Typed counterpart of setI1Array: the same replacement, but the entries are XmlByte
        /// objects whose values are written into the i1 children.
        /// </summary>
        public virtual void xsetI1Array(XmlByte[] xbarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xbarr, I1_QNAME);
            }
        }

        /// <summary>
        /// Two steps under one lock: insert an empty i1 at position i, then write b through
        /// SimpleValue, which insert_element_user's result must be cast to for setByteValue.
        /// Because both steps share the lock, no other accessor on the same monitor sees the empty
        /// element. insertI1(0, -5) makes -5 the first i1 value.
        /// </summary>
        public virtual void insertI1(int i, byte b)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(I1_QNAME, i);
                target.setByteValue(b);
            }
        }

        /// <summary>
        /// Same two-step pattern as insertI1 but appending: create an i1 after the last one, then
        /// set its byte value.
        /// </summary>
        public virtual void addI1(byte b)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(I1_QNAME);
                target.setByteValue(b);
            }
        }

        /// <summary>
        /// Returns the new i1 without a value, so the caller must set one; insertI1 is the variant
        /// that fills it in.
        /// </summary>
        public virtual XmlByte insertNewI1(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlByte)get_store().insert_element_user(I1_QNAME, i);
            }
        }

        /// <summary>
        /// Appending counterpart of insertNewI1; the returned XmlByte is empty until the caller
        /// sets it.
        /// </summary>
        public virtual XmlByte addNewI1()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlByte)get_store().add_element_user(I1_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th i1 child, counting i1 siblings only; later i1 positions shift down by
        /// one.
        /// </summary>
        public virtual void removeI1(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(I1_QNAME, i);
            }
        }

        // i2

        public virtual java.util.List getI2List()
        {
            // Plain-value list for i2 children from createI2List; xgetI2List below returns the
            // XmlShort view from createI2XmlList.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI2List(this);
            }
        }

        public virtual java.util.List xgetI2List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI2XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlShort objects for all i2 children; an empty array when there are
        /// none.
        /// </summary>
        public virtual XmlShort[] xgetI2Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(I2_QNAME, targetList);
                XmlShort[] result = new XmlShort[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of i2 children, independent of every other child kind.
        /// </summary>
        public virtual int sizeOfI2Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(I2_QNAME);
            }
        }

        /// <summary>
        /// Writes one i2 child per short, covering -32768 to 32767; arraySetterHelper replaces the
        /// existing i2 set.
        /// </summary>
        public virtual void setI2Array(short[] sarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(sarr, I2_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setI2Array taking XmlShort objects.
        /// </summary>
        public virtual void xsetI2Array(XmlShort[] xsarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xsarr, I2_QNAME);
            }
        }

        /// <summary>
        /// i is the position among i2 siblings and s the value; the element is inserted empty and
        /// then given s through setShortValue inside the same lock.
        /// </summary>
        public virtual void insertI2(int i, short s)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(I2_QNAME, i);
                target.setShortValue(s);
            }
        }

        /// <summary>
        /// Appends an i2 child and writes s into it.
        /// </summary>
        public virtual void addI2(short s)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(I2_QNAME);
                target.setShortValue(s);
            }
        }

        /// <summary>
        /// Inserts an empty i2 at position i and returns it for the caller to fill.
        /// </summary>
        public virtual XmlShort insertNewI2(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlShort)get_store().insert_element_user(I2_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty i2 and returns it.
        /// </summary>
        public virtual XmlShort addNewI2()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlShort)get_store().add_element_user(I2_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th i2 child; positions count i2 siblings only.
        /// </summary>
        public virtual void removeI2(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(I2_QNAME, i);
            }
        }

        // i4

        public virtual java.util.List getI4List()
        {
            // Plain-value list for i4 children; xgetI4List below gives the XmlInt view.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI4List(this);
            }
        }

        public virtual java.util.List xgetI4List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI4XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlInt objects for all i4 children, sized to the count found at call
        /// time.
        /// </summary>
        public virtual XmlInt[] xgetI4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(I4_QNAME, targetList);
                XmlInt[] result = new XmlInt[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of i4 children.
        /// </summary>
        public virtual int sizeOfI4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(I4_QNAME);
            }
        }

        /// <summary>
        /// Replaces the i4 children with one per int in iarr, covering the full 32-bit signed
        /// range.
        /// </summary>
        public virtual void setI4Array(int[] iarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(iarr, I4_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setI4Array taking XmlInt objects.
        /// </summary>
        public virtual void xsetI4Array(XmlInt[] xiarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xiarr, I4_QNAME);
            }
        }

        /// <summary>
        /// i1 is the position among i4 siblings and i2 the value written; both are int, so swapping
        /// them compiles without error but inserts at the wrong place. insertI4(2, 7) puts 7 third.
        /// </summary>
        public virtual void insertI4(int i1, int i2)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(I4_QNAME, i1);
                target.setIntValue(i2);
            }
        }

        /// <summary>
        /// Appends an i4 child holding i; here i is the value, not a position.
        /// </summary>
        public virtual void addI4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(I4_QNAME);
                target.setIntValue(i);
            }
        }

        /// <summary>
        /// Inserts an empty i4 at position i and returns it unset.
        /// </summary>
        public virtual XmlInt insertNewI4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlInt)get_store().insert_element_user(I4_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty i4 and returns it.
        /// </summary>
        public virtual XmlInt addNewI4()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlInt)get_store().add_element_user(I4_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th i4 child.
        /// </summary>
        public virtual void removeI4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(I4_QNAME, i);
            }
        }

        // i8

        public virtual java.util.List getI8List()
        {
            // Plain-value list for i8 children; xgetI8List below returns XmlLong objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI8List(this);
            }
        }

        public virtual java.util.List xgetI8List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createI8XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlLong objects for all i8 children.
        /// </summary>
        public virtual XmlLong[] xgetI8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(I8_QNAME, targetList);
                XmlLong[] result = new XmlLong[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of i8 children.
        /// </summary>
        public virtual int sizeOfI8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(I8_QNAME);
            }
        }

        /// <summary>
        /// Replaces the i8 children with one per long value in larr.
        /// </summary>
        public virtual void setI8Array(long[] larr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(larr, I8_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setI8Array taking XmlLong objects.
        /// </summary>
        public virtual void xsetI8Array(XmlLong[] xlarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xlarr, I8_QNAME);
            }
        }

        /// <summary>
        /// i is the position and l the 64-bit value, written through setLongValue after the empty
        /// element is inserted.
        /// </summary>
        public virtual void insertI8(int i, long l)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(I8_QNAME, i);
                target.setLongValue(l);
            }
        }

        /// <summary>
        /// Appends an i8 child holding l.
        /// </summary>
        public virtual void addI8(long l)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(I8_QNAME);
                target.setLongValue(l);
            }
        }

        /// <summary>
        /// Inserts an empty i8 at position i.
        /// </summary>
        public virtual XmlLong insertNewI8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlLong)get_store().insert_element_user(I8_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty i8.
        /// </summary>
        public virtual XmlLong addNewI8()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlLong)get_store().add_element_user(I8_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th i8 child.
        /// </summary>
        public virtual void removeI8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(I8_QNAME, i);
            }
        }

        // ui1

        public virtual java.util.List getUi1List()
        {
            // Plain-value list for ui1 children; xgetUi1List below returns XmlUnsignedByte
            // objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi1List(this);
            }
        }

        public virtual java.util.List xgetUi1List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi1XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlUnsignedByte objects for all ui1 children.
        /// </summary>
        public virtual XmlUnsignedByte[] xgetUi1Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(UI1_QNAME, targetList);
                XmlUnsignedByte[] result = new XmlUnsignedByte[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of ui1 children.
        /// </summary>
        public virtual int sizeOfUi1Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(UI1_QNAME);
            }
        }

        /// <summary>
        /// Values travel as short because unsigned bytes run 0 to 255 and a signed byte stops at
        /// 127; 200, for instance, fits a short but not a byte. This code does no range check of
        /// its own on the shorts.
        /// </summary>
        public virtual void setUi1Array(short[] sarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(sarr, UI1_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setUi1Array taking XmlUnsignedByte objects.
        /// </summary>
        public virtual void xsetUi1Array(XmlUnsignedByte[] xubarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xubarr, UI1_QNAME);
            }
        }

        /// <summary>
        /// i is the position and s the unsigned byte value carried in a short, written through
        /// setShortValue.
        /// </summary>
        public virtual void insertUi1(int i, short s)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(UI1_QNAME, i);
                target.setShortValue(s);
            }
        }

        /// <summary>
        /// Appends a ui1 child holding s.
        /// </summary>
        public virtual void addUi1(short s)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(UI1_QNAME);
                target.setShortValue(s);
            }
        }

        /// <summary>
        /// Inserts an empty ui1 at position i.
        /// </summary>
        public virtual XmlUnsignedByte insertNewUi1(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedByte)get_store().insert_element_user(UI1_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty ui1.
        /// </summary>
        public virtual XmlUnsignedByte addNewUi1()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedByte)get_store().add_element_user(UI1_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th ui1 child.
        /// </summary>
        public virtual void removeUi1(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(UI1_QNAME, i);
            }
        }

        // ui2

        public virtual java.util.List getUi2List()
        {
            // Plain-value list for ui2 children; xgetUi2List below returns XmlUnsignedShort
            // objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi2List(this);
            }
        }

        public virtual java.util.List xgetUi2List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi2XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlUnsignedShort objects for all ui2 children.
        /// </summary>
        public virtual XmlUnsignedShort[] xgetUi2Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(UI2_QNAME, targetList);
                XmlUnsignedShort[] result = new XmlUnsignedShort[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of ui2 children.
        /// </summary>
        public virtual int sizeOfUi2Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(UI2_QNAME);
            }
        }

        /// <summary>
        /// Values travel as int because unsigned shorts run 0 to 65535 and a signed short stops at
        /// 32767; 40000 needs the int.
        /// </summary>
        public virtual void setUi2Array(int[] iarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(iarr, UI2_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setUi2Array taking XmlUnsignedShort objects.
        /// </summary>
        public virtual void xsetUi2Array(XmlUnsignedShort[] xusarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xusarr, UI2_QNAME);
            }
        }

        /// <summary>
        /// i1 is the position and i2 the value, both int as in insertI4; the value goes in through
        /// setIntValue.
        /// </summary>
        public virtual void insertUi2(int i1, int i2)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(UI2_QNAME, i1);
                target.setIntValue(i2);
            }
        }

        /// <summary>
        /// Appends a ui2 child holding i as its value.
        /// </summary>
        public virtual void addUi2(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(UI2_QNAME);
                target.setIntValue(i);
            }
        }

        /// <summary>
        /// Inserts an empty ui2 at position i.
        /// </summary>
        public virtual XmlUnsignedShort insertNewUi2(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedShort)get_store().insert_element_user(UI2_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty ui2.
        /// </summary>
        public virtual XmlUnsignedShort addNewUi2()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedShort)get_store().add_element_user(UI2_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th ui2 child.
        /// </summary>
        public virtual void removeUi2(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(UI2_QNAME, i);
            }
        }

        // ui4

        public virtual java.util.List getUi4List()
        {
            // Plain-value list for ui4 children; xgetUi4List below returns XmlUnsignedInt objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi4List(this);
            }
        }

        public virtual java.util.List xgetUi4List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi4XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlUnsignedInt objects for all ui4 children.
        /// </summary>
        public virtual XmlUnsignedInt[] xgetUi4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(UI4_QNAME, targetList);
                XmlUnsignedInt[] result = new XmlUnsignedInt[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of ui4 children.
        /// </summary>
        public virtual int sizeOfUi4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(UI4_QNAME);
            }
        }

        /// <summary>
        /// Values travel as long because unsigned ints run 0 to 4294967295 and int stops at
        /// 2147483647; 3000000000 needs the long.
        /// </summary>
        public virtual void setUi4Array(long[] larr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(larr, UI4_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setUi4Array taking XmlUnsignedInt objects.
        /// </summary>
        public virtual void xsetUi4Array(XmlUnsignedInt[] xuiarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xuiarr, UI4_QNAME);
            }
        }

        /// <summary>
        /// i is the position and l the unsigned 32-bit value carried in a long.
        /// </summary>
        public virtual void insertUi4(int i, long l)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(UI4_QNAME, i);
                target.setLongValue(l);
            }
        }

        /// <summary>
        /// Appends a ui4 child holding l.
        /// </summary>
        public virtual void addUi4(long l)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(UI4_QNAME);
                target.setLongValue(l);
            }
        }

        /// <summary>
        /// Inserts an empty ui4 at position i.
        /// </summary>
        public virtual XmlUnsignedInt insertNewUi4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedInt)get_store().insert_element_user(UI4_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty ui4.
        /// </summary>
        public virtual XmlUnsignedInt addNewUi4()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedInt)get_store().add_element_user(UI4_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th ui4 child.
        /// </summary>
        public virtual void removeUi4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(UI4_QNAME, i);
            }
        }

        // ui8

        public virtual java.util.List getUi8List()
        {
            // Plain-value list for ui8 children; xgetUi8List below returns XmlUnsignedLong
            // objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi8List(this);
            }
        }

        public virtual java.util.List xgetUi8List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createUi8XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlUnsignedLong objects for all ui8 children.
        /// </summary>
        public virtual XmlUnsignedLong[] xgetUi8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(UI8_QNAME, targetList);
                XmlUnsignedLong[] result = new XmlUnsignedLong[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of ui8 children.
        /// </summary>
        public virtual int sizeOfUi8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(UI8_QNAME);
            }
        }

        /// <summary>
        /// Values travel as BigInteger because unsigned 64-bit values reach 18446744073709551615,
        /// past long's maximum of 9223372036854775807.
        /// </summary>
        public virtual void setUi8Array(java.math.BigInteger[] biarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(biarr, UI8_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setUi8Array taking XmlUnsignedLong objects.
        /// </summary>
        public virtual void xsetUi8Array(XmlUnsignedLong[] xularr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xularr, UI8_QNAME);
            }
        }

        /// <summary>
        /// i is the position and bi the value, written through setBigIntegerValue after the empty
        /// element is inserted.
        /// </summary>
        public virtual void insertUi8(int i, java.math.BigInteger bi)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(UI8_QNAME, i);
                target.setBigIntegerValue(bi);
            }
        }

        /// <summary>
        /// Appends a ui8 child holding bi.
        /// </summary>
        public virtual void addUi8(java.math.BigInteger bi)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(UI8_QNAME);
                target.setBigIntegerValue(bi);
            }
        }

        /// <summary>
        /// Inserts an empty ui8 at position i.
        /// </summary>
        public virtual XmlUnsignedLong insertNewUi8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedLong)get_store().insert_element_user(UI8_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty ui8.
        /// </summary>
        public virtual XmlUnsignedLong addNewUi8()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedLong)get_store().add_element_user(UI8_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th ui8 child.
        /// </summary>
        public virtual void removeUi8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(UI8_QNAME, i);
            }
        }

        // r4

        public virtual java.util.List getR4List()
        {
            // Plain-value list for r4 children; xgetR4List below returns XmlFloat objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createR4List(this);
            }
        }

        public virtual java.util.List xgetR4List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createR4XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlFloat objects for all r4 children.
        /// </summary>
        public virtual XmlFloat[] xgetR4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(R4_QNAME, targetList);
                XmlFloat[] result = new XmlFloat[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of r4 children.
        /// </summary>
        public virtual int sizeOfR4Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(R4_QNAME);
            }
        }

        /// <summary>
        /// Replaces the r4 children with one per float in farr.
        /// </summary>
        public virtual void setR4Array(float[] farr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(farr, R4_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setR4Array taking XmlFloat objects.
        /// </summary>
        public virtual void xsetR4Array(XmlFloat[] xfarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xfarr, R4_QNAME);
            }
        }

        /// <summary>
        /// i is the position and f the single-precision value.
        /// </summary>
        public virtual void insertR4(int i, float f)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(R4_QNAME, i);
                target.setFloatValue(f);
            }
        }

        /// <summary>
        /// Appends an r4 child holding f.
        /// </summary>
        public virtual void addR4(float f)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(R4_QNAME);
                target.setFloatValue(f);
            }
        }

        /// <summary>
        /// Inserts an empty r4 at position i.
        /// </summary>
        public virtual XmlFloat insertNewR4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlFloat)get_store().insert_element_user(R4_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty r4.
        /// </summary>
        public virtual XmlFloat addNewR4()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlFloat)get_store().add_element_user(R4_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th r4 child.
        /// </summary>
        public virtual void removeR4(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(R4_QNAME, i);
            }
        }

        // r8

        public virtual java.util.List getR8List()
        {
            // Plain-value list for r8 children; xgetR8List below returns XmlDouble objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createR8List(this);
            }
        }

        public virtual java.util.List xgetR8List()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createR8XmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlDouble objects for all r8 children.
        /// </summary>
        public virtual XmlDouble[] xgetR8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(R8_QNAME, targetList);
                XmlDouble[] result = new XmlDouble[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of r8 children.
        /// </summary>
        public virtual int sizeOfR8Array()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(R8_QNAME);
            }
        }

        /// <summary>
        /// Replaces the r8 children with one per double in darr.
        /// </summary>
        public virtual void setR8Array(double[] darr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(darr, R8_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setR8Array taking XmlDouble objects.
        /// </summary>
        public virtual void xsetR8Array(XmlDouble[] xdarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xdarr, R8_QNAME);
            }
        }

        /// <summary>
        /// i is the position and d the double-precision value.
        /// </summary>
        public virtual void insertR8(int i, double d)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(R8_QNAME, i);
                target.setDoubleValue(d);
            }
        }

        /// <summary>
        /// Appends an r8 child holding d.
        /// </summary>
        public virtual void addR8(double d)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(R8_QNAME);
                target.setDoubleValue(d);
            }
        }

        /// <summary>
        /// Inserts an empty r8 at position i.
        /// </summary>
        public virtual XmlDouble insertNewR8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDouble)get_store().insert_element_user(R8_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty r8.
        /// </summary>
        public virtual XmlDouble addNewR8()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDouble)get_store().add_element_user(R8_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th r8 child.
        /// </summary>
        public virtual void removeR8(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(R8_QNAME, i);
            }
        }

        // lpstr

        public virtual java.util.List getLpstrList()
        {
            // Plain-string list for lpstr children. lpstr, lpwstr and bstr all use string and
            // XmlString, so only the QName keeps them apart, and each kind has its own positions
            // and count.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createLpstrList(this);
            }
        }

        public virtual java.util.List xgetLpstrList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createLpstrXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlString objects for lpstr children only; lpwstr and bstr children are
        /// not included even though they share the XmlString type.
        /// </summary>
        public virtual XmlString[] xgetLpstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(LPSTR_QNAME, targetList);
                XmlString[] result = new XmlString[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of lpstr children; adding an lpwstr or bstr leaves it unchanged.
        /// </summary>
        public virtual int sizeOfLpstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(LPSTR_QNAME);
            }
        }

        /// <summary>
        /// Replaces the lpstr children with one per string in strarr.
        /// </summary>
        public virtual void setLpstrArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, LPSTR_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setLpstrArray taking XmlString objects.
        /// </summary>
        public virtual void xsetLpstrArray(XmlString[] xsarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xsarr, LPSTR_QNAME);
            }
        }

        /// <summary>
        /// i is the position among lpstr siblings and str the text, written through setStringValue.
        /// </summary>
        public virtual void insertLpstr(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(LPSTR_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends an lpstr child holding str.
        /// </summary>
        public virtual void addLpstr(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(LPSTR_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Inserts an empty lpstr at position i.
        /// </summary>
        public virtual XmlString insertNewLpstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().insert_element_user(LPSTR_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty lpstr.
        /// </summary>
        public virtual XmlString addNewLpstr()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().add_element_user(LPSTR_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th lpstr child.
        /// </summary>
        public virtual void removeLpstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(LPSTR_QNAME, i);
            }
        }

        // lpwstr

        public virtual java.util.List getLpwstrList()
        {
            // Plain-string list for lpwstr children, held apart from lpstr and bstr only by QName.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createLpwstrList(this);
            }
        }

        public virtual java.util.List xgetLpwstrList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createLpwstrXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlString objects for lpwstr children only.
        /// </summary>
        public virtual XmlString[] xgetLpwstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(LPWSTR_QNAME, targetList);
                XmlString[] result = new XmlString[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of lpwstr children.
        /// </summary>
        public virtual int sizeOfLpwstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(LPWSTR_QNAME);
            }
        }

        /// <summary>
        /// Replaces the lpwstr children with one per string in strarr.
        /// </summary>
        public virtual void setLpwstrArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, LPWSTR_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setLpwstrArray taking XmlString objects.
        /// </summary>
        public virtual void xsetLpwstrArray(XmlString[] xsarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xsarr, LPWSTR_QNAME);
            }
        }

        /// <summary>
        /// i is the position among lpwstr siblings and str the text.
        /// </summary>
        public virtual void insertLpwstr(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(LPWSTR_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends an lpwstr child holding str.
        /// </summary>
        public virtual void addLpwstr(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(LPWSTR_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Inserts an empty lpwstr at position i.
        /// </summary>
        public virtual XmlString insertNewLpwstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().insert_element_user(LPWSTR_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty lpwstr.
        /// </summary>
        public virtual XmlString addNewLpwstr()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().add_element_user(LPWSTR_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th lpwstr child.
        /// </summary>
        public virtual void removeLpwstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(LPWSTR_QNAME, i);
            }
        }

        // bstr

        public virtual java.util.List getBstrList()
        {
            // Plain-string list for bstr children, the third string kind with its own positions.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createBstrList(this);
            }
        }

        public virtual java.util.List xgetBstrList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createBstrXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlString objects for bstr children only.
        /// </summary>
        public virtual XmlString[] xgetBstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(BSTR_QNAME, targetList);
                XmlString[] result = new XmlString[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of bstr children.
        /// </summary>
        public virtual int sizeOfBstrArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(BSTR_QNAME);
            }
        }

        /// <summary>
        /// Replaces the bstr children with one per string in strarr.
        /// </summary>
        public virtual void setBstrArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, BSTR_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setBstrArray taking XmlString objects.
        /// </summary>
        public virtual void xsetBstrArray(XmlString[] xsarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xsarr, BSTR_QNAME);
            }
        }

        /// <summary>
        /// i is the position among bstr siblings and str the text.
        /// </summary>
        public virtual void insertBstr(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(BSTR_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends a bstr child holding str.
        /// </summary>
        public virtual void addBstr(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(BSTR_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Inserts an empty bstr at position i.
        /// </summary>
        public virtual XmlString insertNewBstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().insert_element_user(BSTR_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty bstr.
        /// </summary>
        public virtual XmlString addNewBstr()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlString)get_store().add_element_user(BSTR_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th bstr child.
        /// </summary>
        public virtual void removeBstr(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(BSTR_QNAME, i);
            }
        }

        // date

        public virtual java.util.List getDateList()
        {
            // Plain-value list for date children. date and filetime both carry Calendar values and
            // XmlDateTime objects, so only the QName keeps them apart.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createDateList(this);
            }
        }

        public virtual java.util.List xgetDateList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createDateXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlDateTime objects for date children only; filetime children are not
        /// included.
        /// </summary>
        public virtual XmlDateTime[] xgetDateArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(DATE_QNAME, targetList);
                XmlDateTime[] result = new XmlDateTime[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of date children.
        /// </summary>
        public virtual int sizeOfDateArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(DATE_QNAME);
            }
        }

        /// <summary>
        /// Replaces the date children with one per Calendar in carr.
        /// </summary>
        public virtual void setDateArray(java.util.Calendar[] carr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(carr, DATE_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setDateArray taking XmlDateTime objects.
        /// </summary>
        public virtual void xsetDateArray(XmlDateTime[] xdtarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xdtarr, DATE_QNAME);
            }
        }

        /// <summary>
        /// i is the position among date siblings and c the value, written through setCalendarValue.
        /// </summary>
        public virtual void insertDate(int i, java.util.Calendar c)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(DATE_QNAME, i);
                target.setCalendarValue(c);
            }
        }

        /// <summary>
        /// Appends a date child holding c.
        /// </summary>
        public virtual void addDate(java.util.Calendar c)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(DATE_QNAME);
                target.setCalendarValue(c);
            }
        }

        /// <summary>
        /// Inserts an empty date at position i.
        /// </summary>
        public virtual XmlDateTime insertNewDate(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDateTime)get_store().insert_element_user(DATE_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty date.
        /// </summary>
        public virtual XmlDateTime addNewDate()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDateTime)get_store().add_element_user(DATE_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th date child.
        /// </summary>
        public virtual void removeDate(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(DATE_QNAME, i);
            }
        }

        // filetime

        public virtual java.util.List getFiletimeList()
        {
            // Plain-value list for filetime children, held apart from date only by QName.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createFiletimeList(this);
            }
        }

        public virtual java.util.List xgetFiletimeList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createFiletimeXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlDateTime objects for filetime children only.
        /// </summary>
        public virtual XmlDateTime[] xgetFiletimeArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(FILETIME_QNAME, targetList);
                XmlDateTime[] result = new XmlDateTime[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of filetime children.
        /// </summary>
        public virtual int sizeOfFiletimeArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(FILETIME_QNAME);
            }
        }

        /// <summary>
        /// Replaces the filetime children with one per Calendar in carr.
        /// </summary>
        public virtual void setFiletimeArray(java.util.Calendar[] carr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(carr, FILETIME_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setFiletimeArray taking XmlDateTime objects.
        /// </summary>
        public virtual void xsetFiletimeArray(XmlDateTime[] xdtarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xdtarr, FILETIME_QNAME);
            }
        }

        /// <summary>
        /// i is the position among filetime siblings and c the value written through
        /// setCalendarValue.
        /// </summary>
        public virtual void insertFiletime(int i, java.util.Calendar c)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(FILETIME_QNAME, i);
                target.setCalendarValue(c);
            }
        }

        /// <summary>
        /// Appends a filetime child holding c.
        /// </summary>
        public virtual void addFiletime(java.util.Calendar c)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(FILETIME_QNAME);
                target.setCalendarValue(c);
            }
        }

        /// <summary>
        /// Inserts an empty filetime at position i.
        /// </summary>
        public virtual XmlDateTime insertNewFiletime(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDateTime)get_store().insert_element_user(FILETIME_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty filetime.
        /// </summary>
        public virtual XmlDateTime addNewFiletime()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlDateTime)get_store().add_element_user(FILETIME_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th filetime child.
        /// </summary>
        public virtual void removeFiletime(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(FILETIME_QNAME, i);
            }
        }

        // bool

        public virtual java.util.List getBoolList()
        {
            // Plain-value list for bool children; xgetBoolList below returns XmlBoolean objects.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createBoolList(this);
            }
        }

        public virtual java.util.List xgetBoolList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createBoolXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the XmlBoolean objects for all bool children.
        /// </summary>
        public virtual XmlBoolean[] xgetBoolArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(BOOL_QNAME, targetList);
                XmlBoolean[] result = new XmlBoolean[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of bool children.
        /// </summary>
        public virtual int sizeOfBoolArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(BOOL_QNAME);
            }
        }

        /// <summary>
        /// Replaces the bool children with one per value in barr; for a single new value the caller
        /// instead sets it on the XmlBoolean returned by addNewBool or insertNewBool.
        /// </summary>
        public virtual void setBoolArray(bool[] barr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(barr, BOOL_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setBoolArray taking XmlBoolean objects.
        /// </summary>
        public virtual void xsetBoolArray(XmlBoolean[] xbarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])xbarr, BOOL_QNAME);
            }
        }

        /// <summary>
        /// Inserts an empty bool at position i and returns it so the caller can set the value.
        /// </summary>
        public virtual XmlBoolean insertNewBool(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlBoolean)get_store().insert_element_user(BOOL_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty bool and returns it for the caller to set.
        /// </summary>
        public virtual XmlBoolean addNewBool()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlBoolean)get_store().add_element_user(BOOL_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th bool child.
        /// </summary>
        public virtual void removeBool(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(BOOL_QNAME, i);
            }
        }

        // cy

        public virtual java.util.List getCyList()
        {
            // Plain-string list for cy children; xgetCyList below gives the typed view.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createCyList(this);
            }
        }

        public virtual java.util.List xgetCyList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createCyXmlList(this);
            }
        }

        /// <summary>
        /// Returns an array typed STCy at run time but declared object, so callers must cast it.
        /// newArray builds the typed array; the (object[]) cast then works by array covariance, and
        /// toArray fills it in place because it has the exact size. With no cy children the result
        /// is an empty STCy array.
        /// </summary>
        public virtual object xgetCyArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(CY_QNAME, targetList);
                object result = newArray(STCyClassName, targetList.size());
                targetList.toArray((object[])result);
                return result;
            }
        }

        /// <summary>
        /// Number of cy children.
        /// </summary>
        public virtual int sizeOfCyArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(CY_QNAME);
            }
        }

        /// <summary>
        /// Replaces the cy children with one per string in strarr.
        /// </summary>
        public virtual void setCyArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, CY_QNAME);
            }
        }

        /// <summary>
        /// checkedCast runs before the lock as a guard on the whole argument: anything that is not
        /// an STCy array, such as an XmlString array, throws ClassCastException before the store is
        /// touched. A null argument passes the guard and reaches arraySetterHelper unchanged.
        /// </summary>
        public virtual void xsetCyArray(object stcarr)
        {
            checkedCast(stcarr, STCyArrayClassName);
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])stcarr, CY_QNAME);
            }
        }

        /// <summary>
        /// i is the position among cy siblings and str the text, written through setStringValue.
        /// </summary>
        public virtual void insertCy(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(CY_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends a cy child holding str.
        /// </summary>
        public virtual void addCy(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(CY_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// The new element passes through checkedCast, so a created object that is not an STCy
        /// throws ClassCastException instead of being returned; the element has already been
        /// inserted by then.
        /// </summary>
        public virtual object insertNewCy(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().insert_element_user(CY_QNAME, i), STCyClassName);
            }
        }

        /// <summary>
        /// Appends an empty cy and returns it checked against STCy, declared as object.
        /// </summary>
        public virtual object addNewCy()
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().add_element_user(CY_QNAME), STCyClassName);
            }
        }

        /// <summary>
        /// Removes the i-th cy child.
        /// </summary>
        public virtual void removeCy(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(CY_QNAME, i);
            }
        }

        // error

        public virtual java.util.List getErrorList()
        {
            // Plain-string list for error children; xgetErrorList below gives the typed view.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createErrorList(this);
            }
        }

        public virtual java.util.List xgetErrorList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createErrorXmlList(this);
            }
        }

        /// <summary>
        /// Same reflection path as xgetCyArray, but the array is typed STError; callers cast the
        /// returned object.
        /// </summary>
        public virtual object xgetErrorArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(ERROR_QNAME, targetList);
                object result = newArray(STErrorClassName, targetList.size());
                targetList.toArray((object[])result);
                return result;
            }
        }

        /// <summary>
        /// Number of error children.
        /// </summary>
        public virtual int sizeOfErrorArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(ERROR_QNAME);
            }
        }

        /// <summary>
        /// Replaces the error children with one per string in strarr.
        /// </summary>
        public virtual void setErrorArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, ERROR_QNAME);
            }
        }

        /// <summary>
        /// Guards the argument against the STError array class before locking, so a wrongly typed
        /// array fails with no change to the store; null passes through.
        /// </summary>
        public virtual void xsetErrorArray(object stearr)
        {
            checkedCast(stearr, STErrorArrayClassName);
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])stearr, ERROR_QNAME);
            }
        }

        /// <summary>
        /// i is the position among error siblings and str the text.
        /// </summary>
        public virtual void insertError(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(ERROR_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends an error child holding str.
        /// </summary>
        public virtual void addError(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(ERROR_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Inserts an empty error at position i and returns it checked against STError.
        /// </summary>
        public virtual object insertNewError(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().insert_element_user(ERROR_QNAME, i), STErrorClassName);
            }
        }

        /// <summary>
        /// Appends an empty error and returns it checked against STError.
        /// </summary>
        public virtual object addNewError()
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().add_element_user(ERROR_QNAME), STErrorClassName);
            }
        }

        /// <summary>
        /// Removes the i-th error child.
        /// </summary>
        public virtual void removeError(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(ERROR_QNAME, i);
            }
        }

        // clsid

        public virtual java.util.List getClsidList()
        {
            // Plain-string list for clsid children; unlike cy and error, clsid uses the STClsid
            // type directly without reflection.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createClsidList(this);
            }
        }

        public virtual java.util.List xgetClsidList()
        {
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createClsidXmlList(this);
            }
        }

        /// <summary>
        /// Snapshot of the STClsid objects for all clsid children.
        /// </summary>
        public virtual STClsid[] xgetClsidArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(CLSID_QNAME, targetList);
                STClsid[] result = new STClsid[targetList.size()];
                targetList.toArray(result);
                return result;
            }
        }

        /// <summary>
        /// Number of clsid children.
        /// </summary>
        public virtual int sizeOfClsidArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(CLSID_QNAME);
            }
        }

        /// <summary>
        /// Replaces the clsid children with one per string in strarr.
        /// </summary>
        public virtual void setClsidArray(string[] strarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper(strarr, CLSID_QNAME);
            }
        }

        /// <summary>
        /// Typed form of setClsidArray; the STClsid array is cast to XmlObject[] by array
        /// covariance.
        /// </summary>
        public virtual void xsetClsidArray(STClsid[] stcarr)
        {
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])stcarr, CLSID_QNAME);
            }
        }

        /// <summary>
        /// i is the position among clsid siblings and str the text.
        /// </summary>
        public virtual void insertClsid(int i, string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().insert_element_user(CLSID_QNAME, i);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Appends a clsid child holding str.
        /// </summary>
        public virtual void addClsid(string str)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().add_element_user(CLSID_QNAME);
                target.setStringValue(str);
            }
        }

        /// <summary>
        /// Inserts an empty clsid at position i.
        /// </summary>
        public virtual STClsid insertNewClsid(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return (STClsid)get_store().insert_element_user(CLSID_QNAME, i);
            }
        }

        /// <summary>
        /// Appends an empty clsid.
        /// </summary>
        public virtual STClsid addNewClsid()
        {
            lock (monitor())
            {
                check_orphaned();
                return (STClsid)get_store().add_element_user(CLSID_QNAME);
            }
        }

        /// <summary>
        /// Removes the i-th clsid child.
        /// </summary>
        public virtual void removeClsid(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(CLSID_QNAME, i);
            }
        }

        // cf

        public virtual java.util.List getCfList()
        {
            // List view for cf children from createCfList. cf children are complex elements, so
            // this section works only with whole objects: there is no plain-value setter or add,
            // and its array getter carries no x prefix.
            lock (monitor())
            {
                check_orphaned();
                return (java.util.List)createCfList(this);
            }
        }

        /// <summary>
        /// Builds a CTCf-typed array by reflection and fills it with every cf child; declared
        /// object, so callers cast it.
        /// </summary>
        public virtual object getCfArray()
        {
            lock (monitor())
            {
                check_orphaned();
                java.util.List targetList = new java.util.ArrayList();
                get_store().find_all_element_users(CF_QNAME, targetList);
                object result = newArray(CTCfClassName, targetList.size());
                targetList.toArray((object[])result);
                return result;
            }
        }

        /// <summary>
        /// Number of cf children.
        /// </summary>
        public virtual int sizeOfCfArray()
        {
            lock (monitor())
            {
                check_orphaned();
                return get_store().count_elements(CF_QNAME);
            }
        }

        /// <summary>
        /// Guards the argument against the CTCf array class before locking, then replaces the cf
        /// children with the array's entries; a wrongly typed array throws before any change.
        /// </summary>
        public virtual void setCfArray(object ctcarr)
        {
            checkedCast(ctcarr, CTCfArrayClassName);
            lock (monitor())
            {
                check_orphaned();
                arraySetterHelper((XmlObject[])ctcarr, CF_QNAME);
            }
        }

        /// <summary>
        /// Inserts an empty cf at position i and returns it checked against CTCf.
        /// </summary>
        public virtual object insertNewCf(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().insert_element_user(CF_QNAME, i), CTCfClassName);
            }
        }

        /// <summary>
        /// Appends an empty cf and returns it checked against CTCf.
        /// </summary>
        public virtual object addNewCf()
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().add_element_user(CF_QNAME), CTCfClassName);
            }
        }

        /// <summary>
        /// Removes the i-th cf child.
        /// </summary>
        public virtual void removeCf(int i)
        {
            lock (monitor())
            {
                check_orphaned();
                get_store().remove_element(CF_QNAME, i);
            }
        }

        // baseType attribute

        public virtual STVectorBaseType.Enum getBaseType()
        {
            // Returns null when the baseType attribute is absent; otherwise its enum value cast to
            // STVectorBaseType.Enum.
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().find_attribute_user(BASETYPE_QNAME);
                if (target == null)
                {
                    return null;
                }
                return (STVectorBaseType.Enum)target.getEnumValue();
            }
        }

        /// <summary>
        /// Returns the attribute object checked against STVectorBaseType, or null when the
        /// attribute is absent, since checkedCast lets null through.
        /// </summary>
        public virtual object xgetBaseType()
        {
            lock (monitor())
            {
                check_orphaned();
                return checkedCast(get_store().find_attribute_user(BASETYPE_QNAME), STVectorBaseTypeClassName);
            }
        }

        /// <summary>
        /// Find-or-create: the attribute is added only when find_attribute_user returns null, so
        /// repeated calls overwrite one attribute instead of adding more. The first call creates
        /// it; a second call replaces its value.
        /// </summary>
        public virtual void setBaseType(STVectorBaseType.Enum stvbte)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().find_attribute_user(BASETYPE_QNAME);
                if (target == null)
                {
                    target = (SimpleValue)get_store().add_attribute_user(BASETYPE_QNAME);
                }
                target.setEnumValue(stvbte);
            }
        }

        /// <summary>
        /// The argument is checked before locking, and both the found and the newly created
        /// attribute objects are checked again before their value is overwritten from stvbt, so a
        /// type mismatch at any step throws ClassCastException.
        /// </summary>
        public virtual void xsetBaseType(object stvbt)
        {
            checkedCast(stvbt, STVectorBaseTypeClassName);
            lock (monitor())
            {
                check_orphaned();
                object target = checkedCast(get_store().find_attribute_user(BASETYPE_QNAME), STVectorBaseTypeClassName);
                if (target == null)
                {
                    target = checkedCast(get_store().add_attribute_user(BASETYPE_QNAME), STVectorBaseTypeClassName);
                }
                ((XmlObject)target).set((XmlObject)stvbt);
            }
        }

        // size attribute

        public virtual long getSize()
        {
            // Returns 0 when the size attribute is absent, which cannot be told apart from an
            // explicit size of 0; xgetSize returns null in the absent case.
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().find_attribute_user(SIZE_QNAME);
                if (target == null)
                {
                    return 0L;
                }
                return target.getLongValue();
            }
        }

        /// <summary>
        /// Returns the attribute as XmlUnsignedInt, or null when it is absent.
        /// </summary>
        public virtual XmlUnsignedInt xgetSize()
        {
            lock (monitor())
            {
                check_orphaned();
                return (XmlUnsignedInt)get_store().find_attribute_user(SIZE_QNAME);
            }
        }

        /// <summary>
        /// Find-or-create as in setBaseType. The value is a long because the attribute is an
        /// unsigned 32-bit integer. None of the add, insert, remove or set-array methods here
        /// change this attribute, so after three addI4 calls getSize still returns whatever was
        /// last set here.
        /// </summary>
        public virtual void setSize(long l)
        {
            lock (monitor())
            {
                check_orphaned();
                SimpleValue target = (SimpleValue)get_store().find_attribute_user(SIZE_QNAME);
                if (target == null)
                {
                    target = (SimpleValue)get_store().add_attribute_user(SIZE_QNAME);
                }
                target.setLongValue(l);
            }
        }

        /// <summary>
        /// Find-or-create as in setSize, but the value written into the attribute object comes from
        /// xui rather than a plain long.
        /// </summary>
        public virtual void xsetSize(XmlUnsignedInt xui)
        {
            lock (monitor())
            {
                check_orphaned();
                XmlUnsignedInt target = (XmlUnsignedInt)get_store().find_attribute_user(SIZE_QNAME);
                if (target == null)
                {
                    target = (XmlUnsignedInt)get_store().add_attribute_user(SIZE_QNAME);
                }
                ((XmlObject)target).set(xui);
            }
        }
    }
}
