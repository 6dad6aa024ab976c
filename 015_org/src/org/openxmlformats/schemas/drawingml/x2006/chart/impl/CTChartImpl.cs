/*
 * Reads and writes the child elements of a DrawingML chart element held in an XmlBeans store, with
 * one group of accessors per child. A get returns the first matching child or null, a set
 * overwrites the first one or creates it, an addNew appends a fresh one, and an unset removes the
 * first. Every accessor takes the lock returned by monitor(), checks that the object is still
 * attached, and then works through get_store(), keyed by a qualified name that the static
 * constructor builds once. Title, autoTitleDeleted, plotArea, legend, plotVisOnly and
 * showDLblsOverMax use their typed interfaces. The other children pass through as object and are
 * checked at run time against classes that small helpers resolve by name on first use and cache in
 * static fields.
 */
using System;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.datatype;
using javax.xml.@namespace;
using org.apache.xmlbeans;
using org.apache.xmlbeans.impl.values;

namespace org.openxmlformats.schemas.drawingml.x2006.chart.impl
{
 [Implements(new string[] {
  "org.openxmlformats.schemas.drawingml.x2006.chart.CTChart"
 })]
 [Serializable]
 [SourceFile(null)]
 public partial class CTChartImpl : XmlComplexContentImpl, CTChart, XmlObject, XmlTokenSource
 {
  // Qualified name of the title child. Like every QName field here, it is assigned only in the
  // static constructor and serves as the store lookup key for all calls on that child.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName titleQName;
  // Key for the boolean autoTitleDeleted child, which the accessors handle as a CTBoolean.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName autoTitleDeletedQName;
  // Key for the pivotFmts child. Its accessors pass values as object and check them against the
  // class cached in pivotFmtsClass.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName pivotFmtsQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName view3DQName;
  // Key for the floor child. Floor, sideWall and backWall are three separate keys, but their
  // accessors share the class resolved by SurfaceClass.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName floorQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName sideWallQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName backWallQName;
  // Key for the plotArea child. Unlike the other keys, it is used only by get, set and addNew
  // methods.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName plotAreaQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName legendQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName plotVisOnlyQName;
  // Key for the dispBlanksAs child, whose accessors check values against the class resolved by
  // DispBlanksAsClass.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName dispBlanksAsQName;
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName showDLblsOverMaxQName;
  // Key for the extLst child, whose accessors check values against the class resolved by
  // ExtensionListClass.
  [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
  private static QName extLstQName;
  // Cached class for pivotFmts elements. It stays null until PivotFmtsClass first resolves it, and
  // the other Class fields below follow the same pattern.
  internal static Class pivotFmtsClass;
  [System.Runtime.CompilerServices.SpecialName]
  private static ikvm.@internal.CallerID ajju;
  internal static MH<object, XmlObject, XmlObject> ajjv;
  internal static Class view3DClass;
  internal static MH<object, XmlObject, XmlObject> ajjx;
  // One cached class shared by the floor, sideWall and backWall accessors, so a single lookup
  // serves all three.
  internal static Class surfaceClass;
  internal static MH<object, XmlObject, XmlObject> ajjz;
  internal static Class dispBlanksAsClass;
  internal static MH<object, XmlObject, XmlObject> ajkb;
  internal static Class extensionListClass;
  internal static MH<object, XmlObject, XmlObject> ajkd;

  // Only hands the schema type to the base. There is no per-instance state, because all keys and
  // class caches are static.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public CTChartImpl(SchemaType st)
   : base(st)
  {
   
  }

  // Returns the first title child, or null when the chart has none. Reads hold the same lock as
  // writes, so they never see a half-applied set.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTTitle getTitle()
  {
   // The lock comes from monitor() rather than from this object. Every accessor in the class
   // enters it before touching the store.
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    // Done inside the lock so the object cannot be detached between this check and the store
    // access that follows.
    this.check_orphaned();
    // Index 0 picks the first title child. If addNewTitle has added more than one, the others are
    // not visible through this method.
    CTTitle ctTitle = (CTTitle) this.get_store().find_element_user(titleQName, 0);
    return ctTitle;
   }
   finally
   {
    // Released in finally, so an exception from the store or from a cast does not leave the lock
    // held.
    Monitor.Exit(obj1);
   }
  }

  // Overwrites the first title child with the content of the argument, creating the child first
  // when none exists. Repeated calls therefore never produce a second title.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setTitle(CTTitle ctt)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTTitle ctTitle = (CTTitle) this.get_store().find_element_user(titleQName, 0);
    // Find-or-create: with no title present, find returns null, add appends one, and set fills it
    // in. With one present, that same element is reused.
    if (ctTitle == null)
    {
     ctTitle = (CTTitle) this.get_store().add_element_user(titleQName);
    }
    // Copies the content of ctt into the stored element rather than inserting ctt itself into the
    // tree.
    ctTitle.set(ctt);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends a new empty title child and returns it without checking for an existing one. Two calls
  // leave two title children, and getTitle keeps returning the first.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTTitle addNewTitle()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTTitle ctTitle = (CTTitle) this.get_store().add_element_user(titleQName);
    return ctTitle;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes only the first title child (index 0). Any further ones created through addNewTitle
  // stay in place.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetTitle()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(titleQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same first-or-null lookup as getTitle, for the autoTitleDeleted child. A null result means the
  // element is absent, which is a different case from a present element holding false.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean getAutoTitleDeleted()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(autoTitleDeletedQName, 0);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same find-or-create flow as setTitle, copying ctb into the first autoTitleDeleted child so
  // that a second one is never added.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setAutoTitleDeleted(CTBoolean ctb)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(autoTitleDeletedQName, 0);
    if (ctBoolean == null)
    {
     ctBoolean = (CTBoolean) this.get_store().add_element_user(autoTitleDeletedQName);
    }
    ctBoolean.set(ctb);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends another autoTitleDeleted child even when one already exists, and returns the new
  // element.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean addNewAutoTitleDeleted()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().add_element_user(autoTitleDeletedQName);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first autoTitleDeleted child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetAutoTitleDeleted()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(autoTitleDeletedQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Returns the first pivotFmts child, typed only as object. A found element is checked against
  // the class from PivotFmtsClass, and null is returned unchanged when the child is absent.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getPivotFmts()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(pivotFmtsQName, 0);
    // The null guard keeps the run-time class check off a missing element, so an absent child
    // yields null instead of an error.
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, PivotFmtsClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Loosely typed counterpart of setTitle. The argument is checked against the pivotFmts class,
  // the first pivotFmts child is found or created, and both are handed to ajkh.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setPivotFmts(object ctpf)
  {
   object obj1 = ctpf;
   // This check runs before the lock is taken, so an argument of the wrong class fails before the
   // store is touched at all.
   if (ctpf != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, PivotFmtsClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(pivotFmtsQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, PivotFmtsClass());
    }
    object obj2 = e1;
    // Find-or-create as in setTitle. For example, with no pivotFmts child present, e1 is null, a
    // new child is appended, and after its class check it becomes the target.
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(pivotFmtsQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, PivotFmtsClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = ctpf;
    XmlObject xmlObject;
    // A non-null argument must also be an XmlObject to be passed on, and one that is not raises
    // IncompatibleClassChangeError. A null argument is forwarded as null rather than rejected at
    // this point.
    if (ctpf != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    // ajkh receives the target element first and the argument second. The other loosely typed
    // setters make the same two-argument call to their own targets.
    ajkh(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another pivotFmts child even when one exists, and returns it after the run-time class
  // check. getPivotFmts continues to return the first.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewPivotFmts()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(pivotFmtsQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, PivotFmtsClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first pivotFmts child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetPivotFmts()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(pivotFmtsQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same pattern as getPivotFmts: first view3D child or null, checked against the class resolved
  // by View3DClass.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getView3D()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(view3DQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, View3DClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same flow as setPivotFmts, but the class checks use View3DClass and the final hand-off goes to
  // ckvu.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setView3D(object ctvd)
  {
   object obj1 = ctvd;
   if (ctvd != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, View3DClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(view3DQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, View3DClass());
    }
    object obj2 = e1;
    // Reuses the first view3D child if present. Otherwise a new child is appended and checked
    // before it becomes the target.
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(view3DQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, View3DClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = ctvd;
    XmlObject xmlObject;
    // Non-null arguments that are not XmlObject raise IncompatibleClassChangeError here, and null
    // is passed on as null.
    if (ctvd != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvu(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another view3D child regardless of existing ones and returns it after the class check.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewView3D()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(view3DQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, View3DClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first view3D child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetView3D()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(view3DQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Floor, sideWall and backWall all check against the class from SurfaceClass. An element that
  // passes the check for one of these three positions therefore passes it for the others.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getFloor()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(floorQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Like setPivotFmts, with the hand-off going to ckvv. setSideWall and setBackWall make the same
  // call, each with its own target element.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setFloor(object cts)
  {
   object obj1 = cts;
   if (cts != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, SurfaceClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(floorQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    // Find-or-create keyed by floorQName. Only the first floor child is ever the target, so a set
    // never adds a second floor.
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(floorQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, SurfaceClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = cts;
    XmlObject xmlObject;
    if (cts != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvv(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another floor child even if one exists and returns it after the surface class check.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewFloor()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(floorQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first floor child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetFloor()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(floorQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // First sideWall child or null, checked against the shared surface class.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getSideWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(sideWallQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same flow as setFloor, keyed by sideWallQName. It reaches ckvv with the first sideWall child,
  // creating that child when absent.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setSideWall(object cts)
  {
   object obj1 = cts;
   if (cts != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, SurfaceClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(sideWallQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(sideWallQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, SurfaceClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = cts;
    XmlObject xmlObject;
    if (cts != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvv(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another sideWall child without checking for an existing one.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewSideWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(sideWallQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first sideWall child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetSideWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(sideWallQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // First backWall child or null, checked against the shared surface class.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getBackWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(backWallQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same flow as setFloor, keyed by backWallQName. It reaches ckvv with the first backWall child,
  // creating that child when absent.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setBackWall(object cts)
  {
   object obj1 = cts;
   if (cts != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, SurfaceClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(backWallQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(backWallQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, SurfaceClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = cts;
    XmlObject xmlObject;
    if (cts != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvv(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another backWall child without checking for an existing one.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewBackWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(backWallQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, SurfaceClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first backWall child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetBackWall()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(backWallQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Returns the first plotArea child, or null when there is none. In this class, plotArea has get,
  // set and addNew methods but no method that removes it.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTPlotArea getPlotArea()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTPlotArea ctPlotArea = (CTPlotArea) this.get_store().find_element_user(plotAreaQName, 0);
    return ctPlotArea;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Find-or-create as in setTitle, copying ctpa into the first plotArea child.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setPlotArea(CTPlotArea ctpa)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTPlotArea ctPlotArea = (CTPlotArea) this.get_store().find_element_user(plotAreaQName, 0);
    if (ctPlotArea == null)
    {
     ctPlotArea = (CTPlotArea) this.get_store().add_element_user(plotAreaQName);
    }
    ctPlotArea.set(ctpa);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends another plotArea child even when one exists. getPlotArea still returns the first.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTPlotArea addNewPlotArea()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTPlotArea ctPlotArea = (CTPlotArea) this.get_store().add_element_user(plotAreaQName);
    return ctPlotArea;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Returns the first legend child, or null when the chart has none.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTLegend getLegend()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTLegend ctLegend = (CTLegend) this.get_store().find_element_user(legendQName, 0);
    return ctLegend;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Find-or-create as in setTitle, copying ctl into the first legend child.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setLegend(CTLegend ctl)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTLegend ctLegend = (CTLegend) this.get_store().find_element_user(legendQName, 0);
    if (ctLegend == null)
    {
     ctLegend = (CTLegend) this.get_store().add_element_user(legendQName);
    }
    ctLegend.set(ctl);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends another legend child without checking for an existing one.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTLegend addNewLegend()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTLegend ctLegend = (CTLegend) this.get_store().add_element_user(legendQName);
    return ctLegend;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first legend child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetLegend()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(legendQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Returns the first plotVisOnly child, or null. As with autoTitleDeleted, a null result is a
  // different case from a present element holding false.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean getPlotVisOnly()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(plotVisOnlyQName, 0);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Find-or-create as in setTitle, copying ctb into the first plotVisOnly child.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setPlotVisOnly(CTBoolean ctb)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(plotVisOnlyQName, 0);
    if (ctBoolean == null)
    {
     ctBoolean = (CTBoolean) this.get_store().add_element_user(plotVisOnlyQName);
    }
    ctBoolean.set(ctb);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends another plotVisOnly child even when one exists.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean addNewPlotVisOnly()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().add_element_user(plotVisOnlyQName);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first plotVisOnly child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetPlotVisOnly()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(plotVisOnlyQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // First dispBlanksAs child or null, checked against the class resolved by DispBlanksAsClass.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getDispBlanksAs()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(dispBlanksAsQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, DispBlanksAsClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same flow as setPivotFmts, using DispBlanksAsClass for the class checks and ckvw for the final
  // hand-off.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setDispBlanksAs(object ctdba)
  {
   object obj1 = ctdba;
   if (ctdba != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, DispBlanksAsClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(dispBlanksAsQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, DispBlanksAsClass());
    }
    object obj2 = e1;
    // Reuses the first dispBlanksAs child when present, otherwise appends one, so there is never
    // more than one target.
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(dispBlanksAsQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, DispBlanksAsClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = ctdba;
    XmlObject xmlObject;
    if (ctdba != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvw(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another dispBlanksAs child and returns it after the class check.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewDispBlanksAs()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(dispBlanksAsQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, DispBlanksAsClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first dispBlanksAs child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetDispBlanksAs()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(dispBlanksAsQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Returns the first showDLblsOverMax child, or null when absent.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean getShowDLblsOverMax()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(showDLblsOverMaxQName, 0);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Find-or-create as in setTitle, copying ctb into the first showDLblsOverMax child.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setShowDLblsOverMax(CTBoolean ctb)
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().find_element_user(showDLblsOverMaxQName, 0);
    if (ctBoolean == null)
    {
     ctBoolean = (CTBoolean) this.get_store().add_element_user(showDLblsOverMaxQName);
    }
    ctBoolean.set(ctb);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Appends another showDLblsOverMax child even when one exists.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual CTBoolean addNewShowDLblsOverMax()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    CTBoolean ctBoolean = (CTBoolean) this.get_store().add_element_user(showDLblsOverMaxQName);
    return ctBoolean;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first showDLblsOverMax child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetShowDLblsOverMax()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(showDLblsOverMaxQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // First extLst child or null, checked against the class resolved by ExtensionListClass.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object getExtLst()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(extLstQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, ExtensionListClass());
    }
    return e1;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Same flow as setPivotFmts, using ExtensionListClass for the class checks and ckvx for the
  // final hand-off.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void setExtLst(object ctel)
  {
   object obj1 = ctel;
   if (ctel != null)
   {
    obj1 = ByteCodeHelper.DynamicCast(obj1, ExtensionListClass());
   }
   object obj5 = this.monitor();
   Monitor.Enter(obj5);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().find_element_user(extLstQName, 0);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, ExtensionListClass());
    }
    object obj2 = e1;
    if (obj2 == null)
    {
     object e2 = this.get_store().add_element_user(extLstQName);
     if (e2 != null)
     {
      e2 = ByteCodeHelper.DynamicCast(e2, ExtensionListClass());
     }
     obj2 = e2;
    }
    object obj3 = obj2;
    object obj4 = ctel;
    XmlObject xmlObject;
    // A non-null argument that is not an XmlObject raises IncompatibleClassChangeError, and null
    // is forwarded to ckvx as null.
    if (ctel != null)
    {
     XmlObject xmlObject1 = obj4 as XmlObject;
     if (xmlObject1 == null)
     {
      throw new IncompatibleClassChangeError();
     }
     else
     {
      xmlObject = xmlObject1;
     }
    }
    else
    {
     xmlObject = null;
    }
    ckvx(obj3, xmlObject);
   }
   finally
   {
    Monitor.Exit(obj5);
   }
  }

  // Appends another extLst child and returns it after the class check.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual object addNewExtLst()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    object e1 = this.get_store().add_element_user(extLstQName);
    if (e1 != null)
    {
     e1 = ByteCodeHelper.DynamicCast(e1, ExtensionListClass());
    }
    object obj2 = e1;
    return obj2;
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Removes the first extLst child only.
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public virtual void unsetExtLst()
  {
   object obj1 = this.monitor();
   Monitor.Enter(obj1);
   try
   {
    this.check_orphaned();
    this.get_store().remove_element(extLstQName, 0);
   }
   finally
   {
    Monitor.Exit(obj1);
   }
  }

  // Runs bacy first and then builds the thirteen qualified names that the accessors use as store
  // keys, all in the same chart namespace. The fields are assigned only here, so after type
  // initialization no accessor sees a null key.
  static CTChartImpl()
  {
   bacy();
   titleQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "title");
   autoTitleDeletedQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "autoTitleDeleted");
   pivotFmtsQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "pivotFmts");
   view3DQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "view3D");
   floorQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "floor");
   sideWallQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "sideWall");
   backWallQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "backWall");
   plotAreaQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "plotArea");
   legendQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "legend");
   plotVisOnlyQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "plotVisOnly");
   dispBlanksAsQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "dispBlanksAs");
   showDLblsOverMaxQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "showDLblsOverMax");
   extLstQName = new QName("http://schemas.openxmlformats.org/drawingml/2006/chart", "extLst");
  }

  // Resolves the pivotFmts element class by name on the first call, passing ajkg() as the second
  // argument. The result is stored in pivotFmtsClass, so later calls return the cached value
  // without another lookup.
  internal static Class PivotFmtsClass()
  {
   // A null field means the class has not been resolved yet. Once the first lookup has stored a
   // value, this branch is skipped.
   if (pivotFmtsClass == null)
   {
    pivotFmtsClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTPivotFmts", ajkg());
   }
   return pivotFmtsClass;
  }

  // Same lazy lookup and caching as PivotFmtsClass, for the class used by the view3D accessors.
  internal static Class View3DClass()
  {
   if (view3DClass == null)
   {
    view3DClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTView3D", ajkg());
   }
   return view3DClass;
  }

  // Lazy lookup shared by the floor, sideWall and backWall accessors. Whichever of them runs first
  // fills surfaceClass for all three.
  internal static Class SurfaceClass()
  {
   if (surfaceClass == null)
   {
    surfaceClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTSurface", ajkg());
   }
   return surfaceClass;
  }

  // Same lazy lookup and caching as PivotFmtsClass, for the class used by the dispBlanksAs
  // accessors.
  internal static Class DispBlanksAsClass()
  {
   if (dispBlanksAsClass == null)
   {
    dispBlanksAsClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTDispBlanksAs", ajkg());
   }
   return dispBlanksAsClass;
  }

  // Same lazy lookup and caching as PivotFmtsClass, for the class used by the extLst accessors.
  internal static Class ExtensionListClass()
  {
   if (extensionListClass == null)
   {
    extensionListClass = ByteCodeHelper.DynamicClassLiteral("org.openxmlformats.schemas.drawingml.x2006.chart.CTExtensionList", ajkg());
   }
   return extensionListClass;
  }
 }
}
