/*
 * Represents the Aspect annotation as an attribute on classes, structs, enums, interfaces and
 * delegates, with one optional string element stored under value.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.Aspect" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class AspectAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.Aspect {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AspectAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Public, so the attribute can be applied bare; value is then set only if a definition
        // array or the string constructor provides it.
        public AspectAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.Aspect>.Value) {
        }
    
        // Chains to the public constructor, then stores value.
        [global::IKVM.Attributes.HideFromJava]
        public AspectAttribute(string value) : this() {
            setValue("value", value);
        }
    
        // Casts whatever is stored under value to string.
        string org.mp4parser.aspectj.lang.annotation.Aspect.value() {
            return (string)getValue("value");
        }
    }
}
