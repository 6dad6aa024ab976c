/*
 * Serializable results of a save: a dirty flag, changed interactive elements, and a list of upload
 * responses that each hold one URL. The classes carry both DataMember and Json.NET JsonProperty
 * attributes. Under DataContract, both serializers write only members marked DataMember.
 */
namespace Obretec.Controls.ASP
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    [DataContract]
    internal class SaveDocumentResponse
    {
        /// <summary>
        /// Not a DataMember, so the key stays out of serialized output.
        /// </summary>
        internal string documentKey = string.Empty;

        /// <summary>
        /// This public field is not a DataMember, so it is written only through the
        /// ServerDocumentChanges property.
        /// </summary>
        public ServerDocumentInteractiveElements serverDocumentChanges;

        private bool _isDirty;

        [DataMember]
        public ServerDocumentInteractiveElements ServerDocumentChanges
        {
            get
            {
                // Creates an empty element set on first read, so serializing always writes an
                // object, never null.
                if(serverDocumentChanges == null)
                {
                    serverDocumentChanges = new ServerDocumentInteractiveElements();
                }
                return serverDocumentChanges;
            }

            set { serverDocumentChanges = value; }

        }

        [DataMember]
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        /// <summary>
        /// Read-only and created once: callers add to the list through Documents but cannot replace
        /// it.
        /// </summary>
        readonly List<UploadResponse> documents = new List<UploadResponse>();

        /// <summary>
        /// JsonProperty fixes the JSON name as "documents", in lowercase, while the C# property is
        /// Documents.
        /// </summary>
        [DataMember, JsonProperty(PropertyName = "documents")]
        public List<UploadResponse> Documents
        {
            get { return documents; }
        }

    }

    [DataContract]
    internal class ServerDocumentInteractiveElements
    {
        /// <summary>
        /// A list of lists of Annot, created empty on first read; this class does not define how
        /// the outer list is grouped.
        /// </summary>
        private List<List<Annot>> _updatedAnnots;

        [DataMember]
        internal List<List<Annot>> updatedAnnots
        {
            get
            {
                if (_updatedAnnots == null)
                {
                    _updatedAnnots = new List<List<Annot>>();
                }
                return _updatedAnnots;
            }
            set { _updatedAnnots = value; }
        }       
    }

    /// <summary>
    /// Holds only the upload list, the same shape as SaveDocumentResponse.Documents.
    /// </summary>
    [DataContract]
    internal class UploadResponses
    {
        readonly List<UploadResponse> documents = new List<UploadResponse>();

        [DataMember, JsonProperty(PropertyName = "documents")]
        public List<UploadResponse> Documents
        {
            get { return documents; }
        }
    }

    [DataContract]
    internal class UploadResponse
    {
        private string _url;

        /// <summary>
        /// Sets the URL through the property; the constructor is internal and takes no other
        /// values.
        /// </summary>
        internal UploadResponse(string url)
        {
            this.url = url;
        }

        [DataMember, JsonProperty(PropertyName = "url")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
