/*
 * Serializable error reply pairing a numeric code with a message.
 */
namespace Obretec.Controls.ASP
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class ErrorResponse
    {
        private int _errorCode;
        private string _errorMessage;
        /// <summary>
        /// Both values go through the property setters, and there is no parameterless constructor,
        /// so code must always supply both.
        /// </summary>
        public ErrorResponse(int errorCode, string errorMessage)
        {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }

        [DataMember]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
