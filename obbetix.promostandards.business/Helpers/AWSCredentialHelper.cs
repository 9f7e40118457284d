/*
 * Turns the integer result of the credential data service into either the vendor id or an
 * exception. Missing credentials are rejected before the data service is called. The services in
 * this document each build a new helper per call and call ValidateCredentials before any data
 * access.
 */
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;

namespace obbetix.promostandards.business.Helpers
{
    public class AWSCredentialHelper
    {
        private readonly IAWSCredentialDataService credentialsDataService;

        public AWSCredentialHelper(IAWSCredentialDataService credentialsDataService)
        {
            this.credentialsDataService = credentialsDataService;
        }

        /// <summary>
        /// Returns the vendor id when the code is 1. Known failure codes become
        /// CredentialsException, and any other code becomes GeneralException 999.
        /// </summary>
        public string ValidateCredentials(Credentials credentials, PromoStandardServiceEnum serviceType)
        {
            // A null Credentials object and a null or empty CustomerId both give code 110. No
            // other Credentials field is checked here.
            if (credentials == null || string.IsNullOrEmpty(credentials.CustomerId))
            {
                throw new CredentialsException(CredentialCodeErrorEnum.AuthenticationCredentialsRequired);
            }

            // The vendor id only has meaning when the code is 1; every other branch throws before
            // using it.
            var resultCode = credentialsDataService.ValidateCredentials(credentials, serviceType, out string vendorId);
            switch (resultCode)
            {
                case 1:
                    return vendorId;
                case (int)CredentialCodeErrorEnum.IDNotFound:
                    throw new CredentialsException(CredentialCodeErrorEnum.IDNotFound);
                case (int)CredentialCodeErrorEnum.AccountUnauthorized:
                    throw new CredentialsException(CredentialCodeErrorEnum.AccountUnauthorized);
                case (int)CredentialCodeErrorEnum.AuthenticationCredentialsFailed:
                    throw new CredentialsException(CredentialCodeErrorEnum.AuthenticationCredentialsFailed);
                // Codes with no case fall here, including 110 if the data service ever returned
                // it, since 110 is raised only by the missing-credentials check above.
                default:
                    throw new GeneralException();
            }
        }
    }    
}
