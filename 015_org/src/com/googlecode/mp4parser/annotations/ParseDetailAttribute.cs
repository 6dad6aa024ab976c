/*
 * Represents the ParseDetail annotation as a .NET attribute with no elements, usable on classes,
 * structs, enums, methods, interfaces and delegates.
 */
namespace com.googlecode.mp4parser.annotations {
    [global::IKVM.Attributes.Implements(new string[] { "com.googlecode.mp4parser.annotations.ParseDetail" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class ParseDetailAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.googlecode.mp4parser.annotations.ParseDetail {
    
        // Builds the attribute from a packed definition array: the parameterless constructor runs
        // first to bind the base to ParseDetail, then setDefinition loads args.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ParseDetailAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Public, so the attribute can be applied with no arguments.
        public ParseDetailAttribute() : base(global::ikvm.@internal.ClassLiteral<com.googlecode.mp4parser.annotations.ParseDetail>.Value) {
        }
    }
}
