/*
 * Holds a download's file name and extension as serializable members, together with a document
 * stream that starts as an empty MemoryStream.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    public class DownloadDocumentInfo
    {
        private string _fileExtension;
        [DataMember]
        internal string FileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }
        private string _fileName;

        [DataMember]
        internal string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// Not a DataMember, so the stream is left out of data contract serialization.
        /// </summary>
        internal Stream documentStream = new MemoryStream();
    }
}
