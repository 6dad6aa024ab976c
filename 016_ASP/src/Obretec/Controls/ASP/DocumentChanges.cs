/*
 * Groups three lists into one data contract object, so a data contract serializer reads or writes
 * them together as one payload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    class DocumentChanges
    {
        [DataMember]
        public List<FieldKeyValuePair> formfields = new List<FieldKeyValuePair>();
        [DataMember]
        public List<RedactRegion> redactRegions = new List<RedactRegion>();
        [DataMember]
        public List<AnnotsKeyValPair> annotations = new List<AnnotsKeyValPair>();
    }
}
