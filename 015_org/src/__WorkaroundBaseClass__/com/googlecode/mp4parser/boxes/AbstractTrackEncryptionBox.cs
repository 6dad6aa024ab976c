/*
 * Gives AbstractFullBox subclasses a base that hands the box type string to AbstractFullBox and
 * whose _parseDetails only throws java.lang.AbstractMethodError, so parsing fails on any subclass
 * lacking its own override.
 */
namespace __WorkaroundBaseClass__.com.googlecode.mp4parser.boxes {
    [global::IKVM.Attributes.HideFromJava]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class AbstractTrackEncryptionBox : global::com.googlecode.mp4parser.AbstractFullBox {

        [global::IKVM.Attributes.HideFromJava]
        internal AbstractTrackEncryptionBox(string type) : base(type){
        }

        [global::IKVM.Attributes.HideFromJava]
        protected internal override void _parseDetails(global::java.nio.ByteBuffer content) {
            throw new java.lang.AbstractMethodError();
        }
    }
}
