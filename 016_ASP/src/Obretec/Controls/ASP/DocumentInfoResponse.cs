/*
 * Serializable snapshot of a loaded document: an operation status code, rendering progress
 * (completed flag, total and loaded page counts) and four nested sections for file, document,
 * security and user identity info. The nested sections are created on first read, so callers can
 * set their fields without building them first. Serializing the object also creates any section
 * that was never set, rather than writing null.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class DocumentInfoResponse
    {
        private FileInfoResponse _fileInfo;
        private DocInfoResponse _docInfo;
        private SecurityResponse _security;
        private UserIdentityResponse _userIdentity;
        private int _oprStatusCode;
        private bool _renderingCompleted;
        private int _pageCount;
        private int _loadedPageCount;

        /// <summary>
        /// DataMember lets DataContractSerializer include these internal properties even though
        /// they are not public.
        /// </summary>
        [DataMember]
        internal int oprStatusCode
        {
            get { return _oprStatusCode; }
            set { _oprStatusCode = value; }
        }

        [DataMember]
        internal bool renderingCompleted
        {
            get { return _renderingCompleted; }
            set { _renderingCompleted = value; }
        }

        [DataMember]
        internal int pageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }

        [DataMember]
        internal int loadedPageCount
        {
            get { return _loadedPageCount; }
            set { _loadedPageCount = value; }
        }

        /// <summary>
        /// The getter never returns null: a field that is unset, or was set to null, is replaced by
        /// a new empty FileInfoResponse, which is kept for later reads.
        /// </summary>
        [DataMember]
        internal FileInfoResponse fileInfo
        {
            get
            {
                if (_fileInfo == null)
                {
                    _fileInfo = new FileInfoResponse();
                }
                return _fileInfo;
            }
            set { _fileInfo = value; }
        }

        /// <summary>
        /// Same lazy creation as fileInfo: reading gives a stored DocInfoResponse, never null.
        /// </summary>
        [DataMember]
        internal DocInfoResponse docInfo
        {
            get
            {
                if (_docInfo == null)
                {
                    _docInfo = new DocInfoResponse();
                }
                return _docInfo;
            }
            set { _docInfo = value; }
        }

        /// <summary>
        /// Reading creates a default SecurityResponse when none is stored, so its own defaults
        /// (allowModifyDoc true) appear.
        /// </summary>
        [DataMember]
        internal SecurityResponse security
        {
            get
            {
                if (_security == null)
                {
                    _security = new SecurityResponse();
                }
                return _security;
            }
            set { _security = value; }
        }

        /// <summary>
        /// A new UserIdentityResponse starts with the anonymous user name, so an unset identity
        /// still reports that name.
        /// </summary>
        [DataMember]
        internal UserIdentityResponse userIdentity
        {
            get
            {
                if (_userIdentity == null)
                {
                    _userIdentity = new UserIdentityResponse();
                }
                return _userIdentity;
            }
            set { _userIdentity = value; }
        }
    }
}
