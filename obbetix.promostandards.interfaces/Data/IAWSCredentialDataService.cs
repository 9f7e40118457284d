/*
 * Checks a partner's credentials for one service type. It returns an int result and passes back
 * the matched vendor id through the out parameter.
 */
using System;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IAWSCredentialDataService
    {
        int ValidateCredentials(Credentials credentials, PromoStandardServiceEnum serviceType, out string vendorId);
    }
}
