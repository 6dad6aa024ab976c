/*
 * Abstract base for the program's configurable items (sources, filters, parsers, actions and
 * fields), holding their shared id, enabled flag, group number, name and run status. Subclasses
 * supply the repair of null members after loading, the clearing of caches and state, and the links
 * to parent and child items. Status changes are pushed out as events through OutputHandler.
 */
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model.Sources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static System.Net.WebUtility;

namespace EmailParserBackendApi.Model
{
    /// <summary>
    /// Lets the data contract serializer read and write these five subclasses wherever an Item is
    /// declared.
    /// </summary>
    [KnownType(typeof(Sources.Source))]
    [KnownType(typeof(Filters.Filter))]
    [KnownType(typeof(Parsers.Parser))]
    [KnownType(typeof(Actions.Action))]
    [KnownType(typeof(Fields.Field))]
    [System.Runtime.Serialization.DataContract]
    public abstract class Item
    {
        [System.Runtime.Serialization.DataMember]
        public int id { get; set; }

        [System.Runtime.Serialization.DataMember]
        public bool enabled { get; set; } = true;

        [System.Runtime.Serialization.DataMember]
        public int group_number { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string name { get; set; } = "";

        /// <summary>
        /// Runtime-only text kept out of both serializations; after data contract loading it can be
        /// null, which GetStatus turns into "".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        protected string status = "";


        /// <summary>
        /// Called after deserialization to replace null members, because data contract loading
        /// skips constructors and field initializers.
        /// </summary>
        protected abstract void CheckAndFixNullProperties();

        public abstract void ClearCachedProperties();

        public abstract void ClearStateBetweenEmails();

        protected Item()
        {

        }

        public abstract List<Item> GetDirectDescendants();
        public abstract List<Item> GetDirectAscendants();


        /// <summary>
        /// Throws only for SourceWebAppMailbox, which may run only as immediate; every other item
        /// passes silently.
        /// </summary>
        protected void ThrowExceptionIfThisItemIsNotAuthorizedToRun()
        {
            var excep_msg = "";
            var item_authorized = true;
            if (this is EmailParserBackendApi.Model.Sources.SourceWebAppMailbox)
            {
                excep_msg = "Tried to run a source of type WebApp! This source can not be run except as immediate. This exception is triggered to prevent inconsistent behaviour. The item must be removed so that it stops running";
                item_authorized = false;
            }

            else
            {
                item_authorized = true;
            }

            if (!item_authorized)
            {
                throw new Exception(excep_msg);
            }

        }

        /// <summary>
        /// Any exception from the subclass repair is swallowed so that loading continues.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            try
            {
                this.CheckAndFixNullProperties();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A blank or whitespace name falls back to a default for the item's kind, e.g. a Filter
        /// named "  " reports "Default Filter Name". A null name makes Trim throw and yields
        /// "Default Name".
        /// </summary>
        public string GetItemName()
        {
            try
            {
                if (this.name.Trim().Length > 0)
                {
                    return this.name;
                }
                else if (this is Sources.Source)
                {
                    return "Default Source Name";
                }
                else if (this is Filters.Filter)
                {
                    return "Default Filter Name";
                }
                else if (this is Parsers.Parser)
                {
                    return "Default Parser Name";
                }
                else if (this is Fields.Field)
                {
                    return "Default Field Name";
                }
                else if (this is Actions.Action)
                {
                    return "Default Action Name";
                }
                else
                {
                    return "Default Name";
                }
            }
            catch
            {
                return "Default Name";
            }
        }

        public string GetStatus()
        {
            if (status != null)
                return status;
            else
                return "";
        }

        /// <summary>
        /// Sends an item_status_changed event with the item id and the new text only when the value
        /// changes. Failures while sending are ignored, and the status has already been updated by
        /// then.
        /// </summary>
        protected void SetStatus(string value)
        {
            try
            {
                if (!status.Equals(value))
                {
                    this.status = value;

                    var tmp = OutputHandler.SendEvent(new Event
                    {
                        event_type = EventType.item_status_changed,
                        ep_item_id = this.id,
                        event_extra_info = value
                    });
                }
            }
            catch
            {
            }

        }


    }
}
