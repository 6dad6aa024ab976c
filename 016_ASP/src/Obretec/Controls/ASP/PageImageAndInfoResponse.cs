/*
 * Serializable reply for one page that carries a main image and a thumbnail image as strings, the
 * page size, rendering progress, page number and an operation status code.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class PageImageAndInfoResponse
    {
        private string _image;
        private string _thumbnailImage;
        /// <summary>
        /// Width, height, loadedPageCount and pageNumber start at -1 rather than 0, so a response
        /// that never sets them serializes -1 for each.
        /// </summary>
        private float _width = -1;
        private float _height = -1;
        private bool _renderingComplete;
        private int _loadedPageCount = -1;
        private int _pageNumber = -1;
        /// <summary>
        /// Unlike the fields above, the status code starts at 0.
        /// </summary>
        private int _oprStatusCode;

        [DataMember]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }

        [DataMember]
        public string thumbnailImage
        {
            get { return _thumbnailImage; }
            set { _thumbnailImage = value; }
        }

        /// <summary>
        /// Width and height are internal but still serialized, since DataMember covers non-public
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

        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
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
