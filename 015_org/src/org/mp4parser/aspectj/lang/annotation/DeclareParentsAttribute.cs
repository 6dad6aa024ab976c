/*
 * Represents the DeclareParents annotation as a field-only attribute with a required value string
 * and an optional defaultImpl type, both stored by name in the base class's value store.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclareParents" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Field)]
    public sealed class DeclareParentsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclareParents {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclareParentsAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so value must come from the string constructor or a definition array.
        private DeclareParentsAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclareParents>.Value) {
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public DeclareParentsAttribute(string value) : this() {
            setValue("value", value);
        }
    
        string org.mp4parser.aspectj.lang.annotation.DeclareParents.value() {
            return (string)getValue("value");
        }
    
        // Casts the defaultImpl entry to java.lang.Class, while the setter below takes a
        // System.Type.
        java.lang.Class org.mp4parser.aspectj.lang.annotation.DeclareParents.defaultImpl() {
            return (global::java.lang.Class)getValue("defaultImpl");
        }
    
        // Write-only so it can be set as a named attribute argument; the getter above reads the
        // same key.
        [global::IKVM.Attributes.HideFromJava]
        public global::System.Type defaultImpl {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("defaultImpl", value);
            }
        }
    }
}
