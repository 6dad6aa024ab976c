/*
 * Represents the AfterThrowing annotation as a method-only attribute with four string elements,
 * value, pointcut, throwing and argNames, held by name in the base class's store. The public
 * parameterless constructor allows use with no value, the string constructor sets value, and
 * write-only properties set the rest as named arguments. Each explicit AfterThrowing method reads
 * the entry under its own key.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.AfterThrowing" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class AfterThrowingAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.AfterThrowing {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AfterThrowingAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Public, so the attribute can be applied with only named properties such as pointcut and
        // throwing set.
        public AfterThrowingAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.AfterThrowing>.Value) {
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public AfterThrowingAttribute(string value) : this() {
            setValue("value", value);
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterThrowing.value() {
            return (string)getValue("value");
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterThrowing.pointcut() {
            return (string)getValue("pointcut");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public string pointcut {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("pointcut", value);
            }
        }
    
        // Casts the stored entry to string; the key must match the one written by the throwing
        // setter.
        string org.mp4parser.aspectj.lang.annotation.AfterThrowing.throwing() {
            return (string)getValue("throwing");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public string throwing {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("throwing", value);
            }
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterThrowing.argNames() {
            return (string)getValue("argNames");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public string argNames {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("argNames", value);
            }
        }
    }
}
