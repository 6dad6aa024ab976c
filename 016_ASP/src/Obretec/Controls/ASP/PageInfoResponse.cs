/*
 * Serializable page metadata with no image: size, rendering progress and page number.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class PageInfoResponse
    {
        /// <summary>
        /// All fields start at 0 or false, unlike PageImageAndInfoResponse, which starts its
        /// numbers at -1; an unset value here cannot be told apart from a real zero.
        /// </summary>
        private float _width;
        private float _height;
        private bool _renderingComplete;
        private int _loadedPageCount;
        private int _pageNumber;

        /// <summary>
        /// Internal but serialized because of DataMember.
        /// </summary>
        [DataMember]
        internal float width
        {
            get { return _width; }
            set { _width = value; }
        }

        [DataMember]
        internal float height
        {
            get { return _height; }
            set { _height = value; }
        }

        [DataMember]
        public bool renderingComplete
        {
            get { return _renderingComplete; }
            set { _renderingComplete = value; }
        }

        [DataMember]
        public int loadedPageCount
        {
            get { return _loadedPageCount; }
            set { _loadedPageCount = value; }
        }

        [DataMember]
        public int pageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

    }
}
