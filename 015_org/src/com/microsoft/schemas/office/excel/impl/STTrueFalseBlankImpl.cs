/*
 * Concrete value class behind STTrueFalseBlank. It implements the interface on top of the XmlBeans
 * string enumeration holder and adds nothing but a constructor.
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
#region STTrueFalseBlankImpl
[IA(new string[] {"com.microsoft.schemas.office.excel.STTrueFalseBlank"})]
[SFA(null)]
[Serializable]
public class STTrueFalseBlankImpl : global::org.apache.xmlbeans.impl.values.JavaStringEnumerationHolderEx, STTrueFalseBlank {
    
    // Forwards the schema type and false to the base holder, as STObjectTypeImpl does, so the two
    // classes differ only in the interface they implement.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public STTrueFalseBlankImpl (global::org.apache.xmlbeans.SchemaType st) : base (st, false) {
    }
}
#endregion
}
