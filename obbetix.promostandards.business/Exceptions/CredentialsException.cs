/*
 * Defines the failure raised when a caller's credentials are rejected. It pairs a four-value enum
 * of numeric error codes with an exception that stores the code and, in its constructor, picks a
 * fixed readable text for it. That text goes into CustomMessage and is not passed to the base
 * Exception constructor.
 */
using System;

namespace obbetix.promostandards.business.Exceptions
{
    public class CredentialsException : Exception
    {
        public CredentialsException(CredentialCodeErrorEnum code) 
        {
            Code = code;
            // Only the four named values have text. Any other value, such as the int 101 cast to
            // the enum, makes the constructor throw ArgumentOutOfRangeException.
            switch (Code)
            {
                case CredentialCodeErrorEnum.IDNotFound:
                    CustomMessage = "ID (customerID) not found";
                    break;
                case CredentialCodeErrorEnum.AccountUnauthorized:
                    CustomMessage = "This account is unauthorized to use this service.  Please contact the service provider";
                    break;
                case CredentialCodeErrorEnum.AuthenticationCredentialsFailed:
                    CustomMessage = "Authentication Credentials failed";
                    break;
                case CredentialCodeErrorEnum.AuthenticationCredentialsRequired:
                    CustomMessage = "Authentication Credentials required";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        } 

        public CredentialCodeErrorEnum Code { get; set; }
        public string CustomMessage { get; set; }
    }

    public enum CredentialCodeErrorEnum
    {
        /// <summary>
        /// These numbers equal the integer result codes that AWSCredentialHelper compares against.
        /// </summary>
        IDNotFound = 100,
        AccountUnauthorized = 104,
        AuthenticationCredentialsFailed = 105,
        AuthenticationCredentialsRequired = 110
    }
}
