/*
 * Serializable user identity whose userName starts as Localizer.anonymousUser, so a response with
 * no name set still carries that value.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class UserIdentityResponse
    {
        private string _userName = Localizer.anonymousUser;
        [DataMember]
        internal string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}
