/*
 * Holds an integer position and size as a data contract, and lets one rectangle take over
 * another's values.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    /// <summary>
    /// This class represents a Rectangle to send in api response object
    /// </summary>
    [DataContract()]
    internal class Rectangle
    {
        private int _left;
        [DataMember()]
        public int left
        {
            get { return _left; }
            set { _left = value; }
        }

        private int _top;
        [DataMember()]
        public int top
        {
            get { return _top; }
            set { _top = value; }
        }

        private int _width;
        [DataMember()]
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }

        private int _height;
        [DataMember()]
        public int height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Copies the four values one by one, so later changes to x do not reach this rectangle.
        /// For an x with left 10, top 20, width 100 and height 50, this object ends with the same
        /// four numbers. A null x throws NullReferenceException at its first read.
        /// </summary>
        internal void CopyFrom(Rectangle x)
        {            
            height = x.height;
            left = x.left;
            top = x.top;
            width = x.width;
        }
    }
}
