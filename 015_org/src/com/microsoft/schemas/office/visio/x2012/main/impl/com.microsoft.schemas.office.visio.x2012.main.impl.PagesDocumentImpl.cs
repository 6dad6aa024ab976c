/*
 * Wraps an XML document whose single top-level element is the Pages element in the Visio 2012 main
 * namespace, and gives typed read, replace and append access to it through the XMLBeans store.
 * Every accessor locks on monitor() and calls check_orphaned() before it touches the store. Each
 * accessor looks the element up by the static pagesName, which the static constructor sets.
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

namespace com.microsoft.schemas.office.visio.x2012.main.impl {
  [Implements(new System.String[]{"com.microsoft.schemas.office.visio.x2012.main.PagesDocument"})]
  [Serializable]
  [SourceFile(null)]
  public class PagesDocumentImpl : XmlComplexContentImpl, PagesDocument, XmlObject, XmlTokenSource {
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static QName pagesName;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PagesDocumentImpl(SchemaType st) : base(st) {
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual PagesType getPages() {
      lock (monitor()) {
        check_orphaned();
        PagesType pagesType = (PagesType) get_store().find_element_user(PagesDocumentImpl.pagesName, 0);
        // Only the first Pages child (index 0) is read, and null comes back when none exists.
        return pagesType == null ? (PagesType) null : pagesType;
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void setPages(PagesType pt) {
      lock (monitor()) {
        this.check_orphaned();
        PagesType pagesType = (PagesType) this.get_store().find_element_user(PagesDocumentImpl.pagesName, 0);
        // Reuses the first Pages element when one is present, so repeated calls replace the
        // content of one element rather than adding more.
        if (pagesType == null)
          pagesType = (PagesType) this.get_store().add_element_user(PagesDocumentImpl.pagesName);
        pagesType.set((XmlObject) pt);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual PagesType addNewPages() {
      lock (this.monitor()) {
        this.check_orphaned();
        // Unlike setPages, this appends a new element every time, even if a Pages element already
        // exists.
        return (PagesType) this.get_store().add_element_user(PagesDocumentImpl.pagesName);
      }
    }
    
    static PagesDocumentImpl() {
      XmlComplexContentImpl.bacy();
      PagesDocumentImpl.pagesName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Pages");
    }
  }
}
