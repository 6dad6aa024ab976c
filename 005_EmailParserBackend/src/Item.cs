/*
 * Acts as the data-contract base that carries an id, a display name and an enabled flag. Derived
 * types supply abstract hooks for online authorization, clearing cached properties and per-email
 * state, and listing the items directly before and after them. The known-type list lets
 * serialization that is declared as Item handle the five listed types. Data-contract
 * deserialization does not run constructors or property initializers, so after loading,
 * OnDeserialized lets the derived type repair null properties.
 */
namespace EmailParserBackend
{
    using System;
    using System.Collections.Generic;
    using System.Timers;
    using System.Text;
    using System.Runtime.Serialization;
    [KnownType(typeof(EmailParserBackend.EmailSources.EmailSource))]
    [KnownType(typeof(EmailParserBackend.EmailSources.EmailFilter))]
    [KnownType(typeof(EmailParserBackend.Parsers.Parser))]
    [KnownType(typeof(EmailParserBackend.Parsers.Field))]
    [KnownType(typeof(EmailParserBackend.Actions.Action))]
    [DataContract]
    public abstract class Item
    {
        [DataMember]
        public bool enabled { get; set; } = true;
        [DataMember]
        public string name { get; set; } = "";

        protected Item()
        {
        }

        public class ItemAuthorizationInfo
        {
            /// <summary>
            /// Returned by IsOnlineAuthorized. is_authorized defaults to false and both strings
            /// default to empty.
            /// </summary>
            public bool is_authorized;
            public string item_checksum = "";
            public string additional_message_for_the_user = "";
        };

        [DataMember]
        public int id { get; set; }

        public abstract ItemAuthorizationInfo IsOnlineAuthorized();

        /// <summary>
        /// Serializes the object as its runtime type to XML and hashes the UTF-8 text with SHA-1.
        /// The 20 hash bytes come back as 40 uppercase hex digits with BitConverter's dashes
        /// removed.
        /// </summary>
        string GetCheckSum()
        {
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType());

            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                xs.Serialize(sw, this);
                System.Security.Cryptography.SHA1 local_md5 = System.Security.Cryptography.SHA1.Create();
                byte[] string_bytes = System.Text.Encoding.UTF8.GetBytes(sw.ToString());
                return BitConverter.ToString(local_md5.ComputeHash(string_bytes, 0, string_bytes.Length)).Replace("-", "");
            }
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext ctx)
        {
            // Check NULL data
            try
            {
                // Any exception from the repair is swallowed, so an item with partly broken data
                // still loads.
                CheckAndFixNullProperties();
            }
            catch { }
        }

        protected abstract void CheckAndFixNullProperties();

        public abstract void ClearCachedProperties();
        public abstract void ClearStateBetweenEmails();

        public abstract List<Item> GetDirectDescendants();
        public abstract List<Item> GetDirectAscendants();

        public string GetItemName()
        {
            try
            {
                // A blank name falls back to a label for the item's type. A null name makes Trim
                // throw, and the catch then returns "[Item]".
                if (name.Trim().Length > 0)
                    return name;
                else if (this is EmailParserBackend.EmailSources.EmailSource)
                    return "[EmailSource]";
                else if (this is EmailParserBackend.EmailSources.EmailFilter)
                    return "[EmailFilter]";
                else if (this is EmailParserBackend.Parsers.Parser)
                    return "[Parser]";
                else if (this is EmailParserBackend.Parsers.Field)
                    return "[Field]";
                else if (this is EmailParserBackend.Actions.Action)
                    return "[Action]";
            }
            catch { }

            return "[Item]";
        }
    }
}
