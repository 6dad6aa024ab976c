/*
 * Represents the DeclarePrecedence annotation as an attribute with one string element, value,
 * applicable to classes, structs, enums, interfaces and delegates.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.DeclarePrecedence" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class DeclarePrecedenceAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.DeclarePrecedence {
    
        // Loads the element from a definition array.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeclarePrecedenceAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so the attribute is built only from a string or a definition array.
        private DeclarePrecedenceAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.DeclarePrecedence>.Value) {
        }
    
        // Chains to the private constructor, then stores the string under value.
        [global::IKVM.Attributes.HideFromJava]
        public DeclarePrecedenceAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Returns the entry stored under value, cast to string.
        string org.mp4parser.aspectj.lang.annotation.DeclarePrecedence.value() {
            return (string)getValue("value");
        }
    }
}
