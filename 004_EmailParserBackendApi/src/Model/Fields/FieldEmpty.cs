/*
 * A placeholder field that extracts nothing and returns only an explanatory error message.
 */
using System;
using System.Runtime.Serialization;

using Newtonsoft.Json;
using System.Runtime.Remoting.Messaging;

using MailBee.Mime;

namespace EmailParserBackendApi.Model.Fields
{
    [DataContract]
    [Serializable()]
  public  class FieldEmpty : Field
    {  
        public FieldEmpty()
        {
           
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
          
        }
        
        protected override FieldParsingResults ParseSpecific(String input_text, AttachmentCollection attachments)
        {
            // Only error_message is set; result_type and field_values keep whatever defaults
            // FieldParsingResults gives them.
            FieldParsingResults result = new FieldParsingResults();
            result.error_message = "An empty field is selected (for programming).";
            return result;
        }                              

        public override void ClearCachedPropertiesSpecific() { }
    }
}
