using System;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.ServiceModel;

namespace EmailParserBackend
{
    class CustomUserNameValidator : UserNamePasswordValidator
    {
        public CustomUserNameValidator()
            : base()
        {

        }
        /// <summary>
        /// WCF calls this for every client that connects with a user name and password. Returning
        /// normally accepts the credentials, and throwing rejects the call.
        /// </summary>
        public override void Validate(string userName, string password)
        {
            // Display the input user name on the console
            Console.WriteLine("Client Credentials Passed :" + userName);

            // Null Check on the input Credentials
            if (userName == null || password == null)
            {
                throw new ArgumentNullException();
            }

            // Check if the Credentials are right, else throw a FaultException
            if (! ((userName == "LicenseUser" && password == "AnotherPassword123456$#@!")||(userName == "NaggingUser" && password == "Nagging001")))
            {
                // The FaultException text is sent back to the client, so it is the same for a
                // wrong name and a wrong password.
                throw new FaultException("Unknown Username or Incorrect Password");
            }
        }
    }
}
