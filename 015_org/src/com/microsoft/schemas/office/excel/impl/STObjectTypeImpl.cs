/*
 * Concrete value class for the STObjectType schema interface. It reuses the XmlBeans string
 * enumeration holder and adds only a constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using HFJA=IKVM.Attributes.HideFromJavaAttribute;
using IA=IKVM.Attributes.ImplementsAttribute;
using MCA=IKVM.Attributes.ModifiersAttribute;
using NA=IKVM.Attributes.NameSigAttribute;
using RNGA=IKVM.Attributes.RemappedInterfaceMethodAttribute;
using RNTA=IKVM.Attributes.RemappedTypeAttribute;
using SA=IKVM.Attributes.SignatureAttribute;
using SFA=IKVM.Attributes.SourceFileAttribute;
using TA=IKVM.Attributes.ThrowsAttribute;

namespace com.microsoft.schemas.office.excel.impl {
#region STObjectTypeImpl
[IA(new string[] {"com.microsoft.schemas.office.excel.STObjectType"})]
[SFA(null)]
[Serializable]
public class STObjectTypeImpl : global::org.apache.xmlbeans.impl.values.JavaStringEnumerationHolderEx, STObjectType {
    
    // Passes the schema type and false to the base holder, so behaviour beyond construction comes
    // entirely from that holder.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public STObjectTypeImpl (global::org.apache.xmlbeans.SchemaType st) : base (st, false) {
    }
}
#endregion
}
