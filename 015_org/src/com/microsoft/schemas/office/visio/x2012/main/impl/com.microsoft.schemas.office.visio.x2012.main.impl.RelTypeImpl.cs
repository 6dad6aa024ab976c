/*
 * Maps the id attribute onto a Visio element and offers it both as a plain string and as the typed
 * STRelationshipId value. The attribute lives in the Office relationships namespace rather than
 * the Visio one. Getters return null when the attribute is missing. Setters find the attribute or
 * add it first, then write the new value. Every method runs under the monitor() lock after
 * check_orphaned().
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;
using org.openxmlformats.schemas.officeDocument.x2006.relationships;

namespace com.microsoft.schemas.office.visio.x2012.main.impl {
  [SourceFile(null)]
  [Implements(new System.String[]{"com.microsoft.schemas.office.visio.x2012.main.RelType"})]
  [Serializable]
  public class RelTypeImpl : XmlComplexContentImpl, RelType, XmlObject, XmlTokenSource {
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static QName idName;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RelTypeImpl(SchemaType st) : base(st) {
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual System.String getId() {
      lock (monitor()) {
        check_orphaned();
        SimpleValue simpleValue = (SimpleValue) get_store().find_attribute_user(RelTypeImpl.idName);
        // A missing attribute gives null, and otherwise the stored text is returned.
        return simpleValue == null ? (System.String) null : simpleValue.getStringValue();
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual STRelationshipId xgetId() {
      lock (monitor()) {
        check_orphaned();
        // Returns the typed attribute object itself, or null when the attribute is absent.
        return (STRelationshipId) get_store().find_attribute_user(RelTypeImpl.idName);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void setId(System.String str) {
      lock (monitor()) {
        this.check_orphaned();
        SimpleValue simpleValue = (SimpleValue) this.get_store().find_attribute_user(RelTypeImpl.idName);
        // Adding on demand means the attribute is created only on the first write.
        if (simpleValue == null)
          simpleValue = (SimpleValue) this.get_store().add_attribute_user(RelTypeImpl.idName);
        simpleValue.setStringValue(str);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void xsetId(STRelationshipId stri) {
      lock (monitor()) {
        check_orphaned();
        STRelationshipId strelationshipId = (STRelationshipId) get_store().find_attribute_user(RelTypeImpl.idName);
        // Same find-or-add step as setId, but the value is written with set from the typed object
        // instead of as a string.
        if (strelationshipId == null)
          strelationshipId = (STRelationshipId) get_store().add_attribute_user(RelTypeImpl.idName);
        ((XmlObject) strelationshipId).set((XmlObject) stri);
      }
    }
    
    static RelTypeImpl() {
      XmlComplexContentImpl.bacy();
      RelTypeImpl.idName = new QName("http://schemas.openxmlformats.org/officeDocument/2006/relationships", "id");
    }
  }
}
