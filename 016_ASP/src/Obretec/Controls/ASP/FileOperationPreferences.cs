/*
 * Carries five per-viewer permission flags for file actions, all true unless a caller turns one
 * off. As a data contract, each member is written and read by data-contract serializers. Such
 * serializers skip constructors and field initializers, so a flag absent from the incoming data
 * comes back false, not true.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    public class FileOperationPreferences
    {
        private bool allowUpload = true;
        private bool allowDownload = true;
        private bool allowDownloadAs = true;
        private bool allowSave = true;
        private bool allowPrinting = true;

        [DataMember]
        public bool AllowUpload
        {
            get { return allowUpload; }
            set { allowUpload = value; }
        }

        [DataMember]
        public bool AllowDownload
        {
            get { return allowDownload; }
            set { allowDownload = value; }
        }

        [DataMember]
        public bool AllowDownloadAs
        {
            get { return allowDownloadAs; }
            set { allowDownloadAs = value; }
        }

        [DataMember]
        public bool AllowSave
        {
            get { return allowSave; }
            set { allowSave = value; }
        }

        [DataMember]
        public bool AllowPrinting
        {
            get { return allowPrinting; }
            set { allowPrinting = value; }
        }
    }
}
