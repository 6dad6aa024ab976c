/*
 * Exposes the repeated Page children of a Visio Pages element through the XMLBeans store as a
 * list, a typed array, a count, and indexed insert, append and remove operations. Each public
 * method takes the monitor() lock and calls check_orphaned() first, then addresses children by the
 * static pageName QName. getPageList builds its list through the nested PageList class, which
 * getPageListClass resolves lazily and caches in pageListClass.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace com.microsoft.schemas.office.visio.x2012.main.impl {
  [Serializable]
  [NonNestedInnerClass("com.microsoft.schemas.office.visio.x2012.main.impl.PagesTypeImpl$1PageList")]
  [Implements(new System.String[]{"com.microsoft.schemas.office.visio.x2012.main.PagesType"})]
  [SourceFile(null)]
  public partial class PagesTypeImpl : XmlComplexContentImpl, PagesType, XmlObject, XmlTokenSource {
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
    private static QName pageName;
    // Cached PageList Class, which stays null until getPageListClass first runs.
    internal static Class pageListClass;
    [SpecialName]
    private static CallerID agym;
    
    internal static MH<PagesTypeImpl, object> agyn;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PagesTypeImpl(SchemaType st) : base(st) {
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("()Ljava/util/List<Lcom/microsoft/schemas/office/visio/x2012/main/PageType;>;"
      )]
    public virtual List getPageList() {
      object pageList;
      lock (monitor()) {
        check_orphaned();
        // Runs ByteCodeHelper's instantiation check on the PageList class, resolved through
        // getPageListClass, before agyr is called with this instance.
        ByteCodeHelper.DynamicNewCheckOnly(PagesTypeImpl.getPageListClass());
        pageList = PagesTypeImpl.agyr(this);
      }
      // The cast happens outside the lock: a null result is returned as null, while a non-null
      // result that is not a java.util.List raises IncompatibleClassChangeError.
      List list = pageList as List;
      if (pageList != null && list == null)
        throw new IncompatibleClassChangeError();
      return list;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual PageType[] getPageArray() {
      lock (monitor()) {
        check_orphaned();
        // Collects every Page child into a temporary list, then copies it into an array sized to
        // match, so a Pages element with no pages yields an empty array rather than null.
        ArrayList arrayList = new ArrayList();
        get_store().find_all_element_users(PagesTypeImpl.pageName, (List) arrayList);
        PageType[] pageTypeArray = new PageType[arrayList.size()];
        arrayList.toArray((object[]) pageTypeArray);
        return pageTypeArray;
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual int sizeOfPageArray() {
      lock (monitor()) {
        check_orphaned();
        return get_store().count_elements(PagesTypeImpl.pageName);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void setPageArray(PageType[] ptarr) {
      lock (monitor()) {
        this.check_orphaned();
        this.arraySetterHelper((XmlObject[]) ptarr, PagesTypeImpl.pageName);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual PageType insertNewPage(int i) {
      lock (monitor()) {
        check_orphaned();
        // Inserts a new Page at position i among the Page children and returns it, whereas
        // addNewPage below appends after the last one.
        return (PageType) get_store().insert_element_user(PagesTypeImpl.pageName, i);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual PageType addNewPage() {
      lock (monitor()) {
        check_orphaned();
        return (PageType) get_store().add_element_user(PagesTypeImpl.pageName);
      }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void removePage(int i) {
      lock (monitor()) {
        check_orphaned();
        // Removes the i-th Page child, where i counts only Page elements.
        get_store().remove_element(PagesTypeImpl.pageName, i);
      }
    }
    
    static PagesTypeImpl() {
      XmlComplexContentImpl.bacy();
      PagesTypeImpl.pageName = new QName("http://schemas.microsoft.com/office/visio/2012/main", "Page");
    }
    
    internal static Class getPageListClass() {
      // The first call resolves the class by its nested name through agyq() and stores it, and
      // later calls return the stored value.
      return PagesTypeImpl.pageListClass != null ? PagesTypeImpl.pageListClass : (PagesTypeImpl.pageListClass = ByteCodeHelper.DynamicClassLiteral("com.microsoft.schemas.office.visio.x2012.main.impl.PagesTypeImpl$1PageList", PagesTypeImpl.agyq()));
    }
  }
}
