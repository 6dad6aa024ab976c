/*
 * Sits between AppleDataBox and its subclasses, passing the type string and dataType integer to
 * AppleDataBox; writeData only throws java.lang.AbstractMethodError, so a subclass without its own
 * override fails when written.
 */
namespace __WorkaroundBaseClass__.com.googlecode.mp4parser.boxes.apple {
    [global::IKVM.Attributes.HideFromJava]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class Utf8AppleDataBox : global::com.googlecode.mp4parser.boxes.apple.AppleDataBox {

        [global::IKVM.Attributes.HideFromJava]
        internal Utf8AppleDataBox(string type, int dataType) : base(type, dataType){
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal override byte[] writeData() {
            throw new java.lang.AbstractMethodError();
        }
    }
}
