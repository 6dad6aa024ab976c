/*
 * Holds a document's descriptive metadata and three content flags as a data contract, so a
 * DataContract serializer writes one member per property, named exactly as the property is
 * spelled. Every property is a plain get/set over its own backing field with no checks. Values
 * therefore stay null, false or the type default until a caller assigns them.
 */
using System.Runtime.Serialization;
using Obretec.Documents;
using Obretec.Core;

namespace Obretec.Controls.ASP
{
    [DataContract()]
    internal class DocInfoResponse
    { 
        private string _title;
        [DataMember()]
        internal string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _author;
        [DataMember()]
        internal string author
        {
            get { return _author; }
            set { _author = value; }
        }

        private string _subject;
        [DataMember()]
        internal string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _keywords;
        [DataMember()]
        internal string keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        private FormatType _formatType;
        [DataMember()]
        internal FormatType formatType
        {
            get { return _formatType; }
            set { _formatType = value; }
        }

        private string _creator;
        [DataMember()]
        internal string creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        private string _producer;
        [DataMember()]
        internal string producer
        {
            get { return _producer; }
            set { _producer = value; }
        }

        /// <summary>
        /// Creation and modification times are strings, so whatever text the caller assigns is sent
        /// unchanged; nothing here parses or formats them.
        /// </summary>
        private string _creationTime;
        [DataMember()]
        internal string creationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }

        private string _modifiedTime;
        [DataMember()]
        internal string modifiedTime
        {
            get { return _modifiedTime; }
            set { _modifiedTime = value; }
        }

        /// <summary>
        /// The three contains flags only report what the caller found in the document; setting one
        /// changes nothing else in this object.
        /// </summary>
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
    }
}
