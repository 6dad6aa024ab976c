/*
 * Serializable reply for one page that carries a single image string, the page size, rendering
 * progress, page number and an operation status code.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class PageResponse
    {
        /// <summary>
        /// No thumbnail here, unlike PageImageAndInfoResponse; image stays null unless set.
        /// </summary>
        private string _image;
        /// <summary>
        /// Numbers start at 0, not -1, so an unset width or page number serializes as 0.
        /// </summary>
        private float _width;
        private float _height;
        private bool _renderingComplete;
        private int _loadedPageCount;
        private int _pageNumber;
        private int _oprStatusCode;

        [DataMember]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Width and height are internal but still written, since DataMember covers non-public
        /// members.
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

        [DataMember]
        public int oprStatusCode
        {
            get { return _oprStatusCode; }
            set { _oprStatusCode = value; }
        }
    }
}
