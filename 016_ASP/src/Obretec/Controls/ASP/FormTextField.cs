/*
 * Defines two data contracts that a DataContract serializer turns into members named after their
 * properties. FormTextField extends FormField with text-field settings: alignment, a length limit,
 * display flags, a data type string and nested NumberFormat and Calculate objects. Its constructor
 * marks each instance through the inherited fieldType. DocumentInfoModel gathers a loaded
 * document's rendering state, page counts, DPI values, permission and security flags, error code
 * and text, passwords, file details and metadata in one object. Both are plain holders: no
 * property checks or converts its value, so callers decide what each number means.
 */
using System;
using System.Runtime.Serialization;

using Obretec.Documents;

namespace Obretec.Controls.ASP
{
    [DataContract()]
    internal class FormTextField : FormField
    {
        /// <summary>
        /// When built in code, the int settings start at 0 and the flags at false. Nothing limits
        /// alignment or orientation to a fixed set, and a maxLength of 0 is stored like any other
        /// number.
        /// </summary>
        private int _alignment = 0;
        [DataMember()]
        public int alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }

        private int _maxLength = 0;
        [DataMember()]
        public int maxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }

        private bool _isComb = false;
        [DataMember()]
        public bool isComb
        {
            get { return _isComb; }
            set { _isComb = value; }
        }
        private bool _isMultiline = false;
        [DataMember()]
        public bool isMultiline
        {
            get { return _isMultiline; }
            set { _isMultiline = value; }
        }

        private bool _isPassword = false;
        [DataMember()]
        public bool isPassword
        {
            get { return _isPassword; }
            set { _isPassword = value; }
        }

        private bool _isNoScroll = false;
        [DataMember()]
        public bool isNoScroll
        {
            get { return _isNoScroll; }
            set { _isNoScroll = value; }
        }

        /// <summary>
        /// dataType starts as null, so it is written out as null until a caller assigns it, unlike
        /// the two nested objects below, which are created along with the field.
        /// </summary>
        private string _dataType = null;
        [DataMember()]
        public string dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <summary>
        /// Each new field gets its own NumberFormat and Calculate instances, so two fields do not
        /// share one by default and callers can set their members without a null check; the setters
        /// can still replace them, including with null.
        /// </summary>
        private NumberFormat _dataFormat = new NumberFormat();
        [DataMember()]
        public NumberFormat dataFormat
        {
            get { return _dataFormat; }
            set { _dataFormat = value; }
        }

        private Calculate _calculate = new Calculate();
        [DataMember()]
        public Calculate calculate
        {                
            get { return _calculate; }
            set { _calculate = value; }
		}

        private int _orientation = 0;
        [DataMember()]
        public int orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// A DataContract serializer does not run this constructor when it reads an object back, so
        /// a deserialized field gets fieldType only from the payload.
        /// </summary>
        public FormTextField()
        {
            fieldType = 1; //text field           
        }
    }

    /// <summary>
    /// The initializers below apply only to objects created with new: renderingStatus 1, both DPI
    /// values 96, and empty strings for the MIME type, the extension, the passwords and most
    /// metadata. fileName and title both start from the same StringTable lookup. A deserialized
    /// instance skips these initializers, so any member missing from the payload stays at its type
    /// default, for example 0 for renderingDPI.
    /// </summary>
    [DataContract()]
    internal class DocumentInfoModel
    {
        private int _renderingStatus = 1;
        [DataMember()]
        internal int renderingStatus
        {
            get { return _renderingStatus; }
            set { _renderingStatus = value; }
        }

        private Obretec.Core.FormatType _formatType;
        [DataMember()]
        internal Obretec.Core.FormatType formatType
        {
            get { return _formatType; }
            set { _formatType = value; }
        }

        private string _mimeType = "";
        [DataMember()]
        internal string mimeType
        {
            get { return _mimeType; }
            set { _mimeType = value; }
        }

        private string _fileExtension = "";
        [DataMember()]
        internal string fileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }

        /// <summary>
        /// pageCount and loadedPageCount are separate, so a caller can report a document whose
        /// pages are not all loaded yet; nothing here keeps loadedPageCount at or below pageCount.
        /// </summary>
        private int _pageCount;
        [DataMember()]
        internal int pageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }        

        private int _loadedPageCount;
        [DataMember()]
        internal int loadedPageCount
        {
            get { return _loadedPageCount; }
            set { _loadedPageCount = value; }
        }

        /// <summary>
        /// Rendering and printing DPI are independent floats that both start at 96; changing one
        /// leaves the other as it was.
        /// </summary>
        private float _renderingDPI = 96;
        [DataMember()]
        internal float renderingDPI
        {
            get { return _renderingDPI; }
            set { _renderingDPI = value; }
        }

        private float _printingDPI = 96;
        [DataMember()]
        internal float printingDPI
        {
            get { return _printingDPI; }
            set { _printingDPI = value; }
        }
        private bool _allowCommenting;
        [DataMember()]
        internal bool allowCommenting
        {
            get { return _allowCommenting; }
            set { _allowCommenting = value; }
        }

        private bool _allowFormFilling;
        [DataMember()]
        internal bool allowFormFilling
        {
            get { return _allowFormFilling; }
            set { _allowFormFilling = value; }
        }

        private bool _containsForm;
        [DataMember()]
        internal bool containsForm
        {
            get { return _containsForm; }
            set { _containsForm = value; }
        }

        private bool _containsAnnots;
        [DataMember()]
        internal bool containsAnnots
        {
            get { return _containsAnnots; }
            set { _containsAnnots = value; }
        }

        private bool _containsBookmarks;
        [DataMember()]
        internal bool containsBookmarks
        {
            get { return _containsBookmarks; }
            set { _containsBookmarks = value; }
        }

        /// <summary>
        /// SecurityMethod starts from a StringTable lookup rather than a literal. Its capital S,
        /// like Version below, gives its serialized member name a different case from the other
        /// members.
        /// </summary>
        private string _securityMethod = StringTable.amh(19117);
        [DataMember()]
        internal string SecurityMethod
        {
            get { return _securityMethod; }
            set { _securityMethod = value; }
        }

        /// <summary>
        /// The password and encryption flags are set separately and nothing ties them together. For
        /// example, isEncrypted can be true while both password flags stay false unless the caller
        /// keeps them consistent.
        /// </summary>
        private bool _requiredOpenPassword;
        [DataMember()]
        internal bool requiredOpenPassword
        {
            get { return _requiredOpenPassword; }
            set { _requiredOpenPassword = value; }
        }

        private bool _hasPermissionPassword;
        [DataMember()]
        internal bool hasPermissionPassword
        {
            get { return _hasPermissionPassword; }
            set { _hasPermissionPassword = value; }
        }

        private bool _hasOpenPassword;
        [DataMember()]
        internal bool hasOpenPassword
        {
            get { return _hasOpenPassword; }
            set { _hasOpenPassword = value; }
        }

        private string _encryptionLevel;
        [DataMember()]
        internal string encryptionLevel
        {
            get { return _encryptionLevel; }
            set { _encryptionLevel = value; }
        }

        private bool _isEncrypted;
        [DataMember()]
        internal bool isEncrypted
        {
            get { return _isEncrypted; }
            set { _isEncrypted = value; }
        }

        private bool _userAllowModifyDoc;
        [DataMember()]
        internal bool userAllowModifyDoc
        {
            get { return _userAllowModifyDoc; }
            set { _userAllowModifyDoc = value; }
        }

        /// <summary>
        /// errorCode defaults to 0 and errorMessage to null; the model carries them alongside the
        /// document details rather than in a separate error object.
        /// </summary>
        private int _errorCode;
        [DataMember()]
        internal int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private string _errorMessage;
        [DataMember()]
        internal string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// userPassword and ownerPassword are DataMembers, so whatever a caller stores in them is
        /// written out with the rest of the model.
        /// </summary>
        private string _userPassword = "";
        [DataMember()]
        internal string userPassword
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }

        private string _ownerPassword = "";
        [DataMember()]
        internal string ownerPassword
        {
            get { return _ownerPassword; }
            set { _ownerPassword = value; }
        }

        /// <summary>
        /// fileName and title read the same StringTable entry, so a new model shows the same text
        /// in both until they are set.
        /// </summary>
        private string _fileName = StringTable.amh(19210);
        [DataMember()]
        internal string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private long _fileSize;
        [DataMember()]
        internal long fileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        private string _title = StringTable.amh(19210);
        [DataMember()]
        internal string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _author = "";
        [DataMember()]
        internal string author
        {
            get { return _author; }
            set { _author = value; }
        }

        private string _subject = "";
        [DataMember()]
        internal string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _keywords = "";
        [DataMember()]
        internal string keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        private string _creator = "";
        [DataMember()]
        internal string creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        private string _producer = "";
        [DataMember()]
        internal string producer
        {
            get { return _producer; }
            set { _producer = value; }
        }

        private string _version = "";
        [DataMember()]
        internal string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// createdDate and modifiedDate have no initializer, so unlike the other metadata strings
        /// they start as null rather than empty.
        /// </summary>
        private string _createdDate;
        [DataMember()]
        internal string createdDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        private string _modifiedDate;
        [DataMember()]
        internal string modifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }        
    }
}
