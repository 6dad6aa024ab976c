/*
 * Represents the Descriptor annotation as a .NET attribute whose elements live in the base class's
 * name-keyed value store. Constructors and the objectTypeIndication setter write entries with
 * setValue, and the explicit Descriptor methods read them back under the same names, so each key
 * string must match on both sides.
 */
namespace com.googlecode.mp4parser.boxes.mp4.objectdescriptors {
    [global::IKVM.Attributes.Implements(new string[] { "com.googlecode.mp4parser.boxes.mp4.objectdescriptors.Descriptor" })]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class DescriptorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::com.googlecode.mp4parser.boxes.mp4.objectdescriptors.Descriptor {
    
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DescriptorAttribute(object[] args) : this()  {
            setDefinition(args);
        }
    
        // Private, so the attribute is built either from a definition array or from a tags array.
        private DescriptorAttribute() : base(global::ikvm.@internal.ClassLiteral<com.googlecode.mp4parser.boxes.mp4.objectdescriptors.Descriptor>.Value) {
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public DescriptorAttribute(int[] tags) : this() {
            setValue("tags", tags);
        }
    
        // Casts the stored object back to an int array, so a value stored under tags with another
        // type would fail this cast.
        global::System.Int32[] com.googlecode.mp4parser.boxes.mp4.objectdescriptors.Descriptor.tags() {
            return (global::System.Int32[])getValue("tags");
        }
    
        int com.googlecode.mp4parser.boxes.mp4.objectdescriptors.Descriptor.objectTypeIndication() {
            return getIntValue("objectTypeIndication");
        }
    
        [global::IKVM.Attributes.HideFromJava]
        public int objectTypeIndication {
            [global::IKVM.Attributes.HideFromJava]
            set {
                setValue("objectTypeIndication", value);
            }
        }
    }
}
