/*
 * An action that does no work: RunSpecific reports success, so Action.Run goes on to start the
 * children that accept a successful run; it adds no fields, has nothing to fix or clear and always
 * reports itself authorized.
 */
namespace EmailParserBackend.Actions
{
    using EmailParserBackend.EmailSources;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ActionAccess : Action
    {
        public ActionAccess() : base()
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

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo
            {
                is_authorized = true
            };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

    }
}
