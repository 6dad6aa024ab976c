/*
 * Declares a serializable Excel action type that keeps a file path, a sheet name and a row number
 * in its data contract. Running it ignores these settings and succeeds without reading anything.
 * It adds no email fields, reports itself as not authorized online, and caches nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using A;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionExcelRead : Action
    {
        [DataMember]
        public string excel_file_path = "";

        [DataMember]
        public string excel_sheet_name = "";
        
        [DataMember]
        public string row_number = RC.C(34771);

        public ActionExcelRead()
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = false };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
