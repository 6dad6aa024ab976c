/*
 * Represents the DeclareAnnotation annotation as an attribute with one string element, value,
 * accepted on classes, structs, enums, constructors, methods, fields, interfaces and delegates.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclareAnnotation" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class DeclareAnnotationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclareAnnotation {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclareAnnotationAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so value comes either from the string constructor or from a definition array.
        private DeclareAnnotationAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclareAnnotation>.Value) {
        }
    
        // Binds the base through the private constructor, then stores the string under value.
        [global::IKVM.Attributes.HideFromJava]
        public DeclareAnnotationAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Reads the stored entry back under the same key and casts it to string.
        string org.mp4parser.aspectj.lang.annotation.DeclareAnnotation.value() {
            return (string)getValue("value");
        }
    }
}
