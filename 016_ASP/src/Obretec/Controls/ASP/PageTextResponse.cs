/*
 * Serializable text for one page: its number, text, skew angle and character bounding rectangles.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class PageTextResponse
    {
        private int _pageNumber;
        private string _text;
        /// <summary>
        /// Held as a double, unlike the float sizes in the page responses.
        /// </summary>
        private double _skewAngle;
        /// <summary>
        /// Stored as one string rather than a collection; its layout depends on whatever code fills
        /// it.
        /// </summary>
        private string _charBoundingRects;

        [DataMember]
        public int pageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        [DataMember]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        [DataMember]
        public double skewAngle
        {
            get { return _skewAngle; }
            set { _skewAngle = value; }
        }

        [DataMember]
        public string charBoundingRects
        {
            get { return _charBoundingRects; }
            set { _charBoundingRects = value; }
        }
    }
}
