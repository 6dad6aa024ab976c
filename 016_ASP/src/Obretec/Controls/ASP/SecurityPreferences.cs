/*
 * Serializable security option whose single flag defaults to false, so full user permissions stay
 * off until set.
 */
using System.Runtime.Serialization;

namespace Obretec.Controls.ASP
{
    [DataContract]
    public class SecurityPreferences
    {
        private bool forceFullUserPermissions;

        [DataMember]
        public bool ForceFullUserPermissions
        {
            get { return forceFullUserPermissions; }
            set { forceFullUserPermissions = value; }
        }
    }
}
