/*
 * Holds the left, right, bottom and top edges of a rectangle as float properties over private
 * fields, with no conversion or checks.
 */
namespace Obretec.Controls.ASP {
    public class Position {
        float _left;

        float _right;

        float _bottom;

        float _top;

        public float left { get { return _left; } set { _left = value; } }

        public float right { get { return _right; } set { _right = value; } }

        public float bottom { get { return _bottom; } set { _bottom = value; } }

        public float top { get { return _top; } set { _top = value; } }
    }
}
