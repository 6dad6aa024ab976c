/*
 * Represents the AfterReturning annotation as a method-only attribute with four string elements,
 * value, pointcut, returning and argNames, held by name in the base class's store. The public
 * parameterless constructor lets it be applied with no value, the string constructor sets value,
 * and write-only properties set the other three as named arguments. Each explicit AfterReturning
 * method reads back the entry under its own key.
 */
namespace org.mp4parser.aspectj.lang.annotation {
    [global::IKVM.Attributes.Implements(new string[] { "org.mp4parser.aspectj.lang.annotation.AfterReturning" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class AfterReturningAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.mp4parser.aspectj.lang.annotation.AfterReturning {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AfterReturningAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Public, unlike the private parameterless constructors of Before or After, so the
        // attribute can be applied with only named properties set.
        public AfterReturningAttribute() : base(global::ikvm.@internal.ClassLiteral<global::org.mp4parser.aspectj.lang.annotation.AfterReturning>.Value) {
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public AfterReturningAttribute(string value) : this() {
            setValue("value", value);
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterReturning.value() {
            return (string)getValue("value");
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterReturning.pointcut() {
            return (string)getValue("pointcut");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public string pointcut {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("pointcut", value);
            }
        }
    
        // Casts the stored entry to string; the key must match the one written by the returning
        // setter.
        string org.mp4parser.aspectj.lang.annotation.AfterReturning.returning() {
            return (string)getValue("returning");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public string returning {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("returning", value);
            }
        }
    
        string org.mp4parser.aspectj.lang.annotation.AfterReturning.argNames() {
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
