/*
 * Describes one rectangular area on a page, with fill and stroke settings, as a public data
 * contract; every property stores and returns its backing field unchanged.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract()]
    public class RedactRegion
    {
        /// <summary>
        /// The lower-case spelling pagenumber, not the field name, becomes the serialized member
        /// name; fColor and sColor below work the same way for the fill and stroke colors.
        /// </summary>
        private int _pageNumber;
        [DataMember()]
        public int pagenumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        /// <summary>
        /// Position and size are floats with no range checks, so negative or zero width and height
        /// are stored as given.
        /// </summary>
        private float _x;
        [DataMember()]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }

        private float _y;
        [DataMember()]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }

        private float _height;
        [DataMember()]
        public float height
        {
            get { return _height; }
            set { _height = value; }
        }

        private float _width;
        [DataMember()]
        public float width
        {
            get { return _width; }
            set { _width = value; }
        }

        private string _fillColor;
        [DataMember()]
        public string fColor
        {
            get { return _fillColor; }
            set { _fillColor = value; }
        }

        private string _strokeColor;
        [DataMember()]
        public string sColor
        {
            get { return _strokeColor; }
            set { _strokeColor = value; }
        }

        /// <summary>
        /// isFill and isStroke are kept apart from the color strings; nothing here clears or
        /// requires a color when a flag is true or false.
        /// </summary>
        private bool _isFill;
        [DataMember()]
        public bool isFill
        {
            get { return _isFill; }
            set { _isFill = value; }
        }

        private bool _isStroke;
        [DataMember()]
        public bool isStroke
        {
            get { return _isStroke; }
            set { _isStroke = value; }
        }
    }
}
