/*
 * Carries a file's name, size, MIME type and extension as a data contract for a response; each
 * property simply stores and returns its backing field, with no validation.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract()]
    internal class FileInfoResponse
    {
        private string _fileName;
        [DataMember()]
        internal string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// The size is a long, so files larger than the int maximum of 2,147,483,647 bytes still
        /// fit.
        /// </summary>
        private long _fileSize;
        [DataMember()]
        internal long fileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        private string _mimeType;
        [DataMember()]
        internal string mimeType
        {
            get { return _mimeType; }
            set { _mimeType = value; }
        }

        private string _fileExtension;
        [DataMember()]
        internal string fileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }
    }
}
