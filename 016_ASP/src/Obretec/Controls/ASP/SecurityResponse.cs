/*
 * Serializable security details for a document: the security method, encryption level, which
 * passwords are present, and three permission flags.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class SecurityResponse
    {
        /// <summary>
        /// The method and encryption level are strings and stay null unless set.
        /// </summary>
        private string _securityMethod;
        [DataMember]
        internal string securityMethod
        {
            get { return _securityMethod; }
            set { _securityMethod = value; }
        }
        private bool _hasPermissionPassword;
        [DataMember]
        internal bool hasPermissionPassword
        {
            get { return _hasPermissionPassword; }
            set { _hasPermissionPassword = value; }
        }
        private bool _hasOpenPassword;
        [DataMember]
        internal bool hasOpenPassword
        {
            get { return _hasOpenPassword; }
            set { _hasOpenPassword = value; }
        }
        private string _encryptionLevel;
        [DataMember]
        internal string encryptionLevel
        {
            get { return _encryptionLevel; }
            set { _encryptionLevel = value; }
        }
        /// <summary>
        /// Commenting and form filling default to false, so they must be set explicitly to allow
        /// them.
        /// </summary>
        private bool _allowCommenting;
        [DataMember]
        internal bool allowCommenting
        {
            get { return _allowCommenting; }
            set { _allowCommenting = value; }
        }
        private bool _allowFormFilling;
        [DataMember]
        internal bool allowFormFilling
        {
            get { return _allowFormFilling; }
            set { _allowFormFilling = value; }
        }
        /// <summary>
        /// Defaults to true, unlike the other permission flags, so modification is reported as
        /// allowed unless set to false.
        /// </summary>
        private bool _allowModifyDoc = true;
        [DataMember]
        internal bool allowModifyDoc
        {
            get { return _allowModifyDoc; }
            set { _allowModifyDoc = value; }
        }

    }
}
