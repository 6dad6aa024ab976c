/*
 * Exception type for digitization failures, with an optional message handed to the base Exception.
 */
using System;


namespace Obretec.Digitization
{
    public class DigitizaionException: Exception
    {
        private const long serialVersionUID = 1L;

        public DigitizaionException()
        {          
        }

        public DigitizaionException(String message)
            : base(message)
        {
        }

   }
}
