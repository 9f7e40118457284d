/*
 * Serves purchase-order requests by checking credentials for the PurchaseOrder service and then
 * delegating to the purchase-order data service. Every method runs the credential check first, so
 * a rejected caller never reaches the data service. The methods differ in error handling:
 * SendPurchaseOrder and GetDesignProductData let data-service exceptions propagate as thrown.
 * GetSupportedOrderTypesAsync converts any exception into a GeneralException with code 999.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;

namespace obbetix.promostandards.business.Services
{
    public class PurchaseOrderService : IPurchaseOrderService
    {
        private IAWSCredentialDataService credentialsDataService;
        private IPurchaseOrderDataService purchaseOrderDataService;
        private IConfigSettings configSettings;
     
        public PurchaseOrderService(IAWSCredentialDataService credentialsDataService, 
            IPurchaseOrderDataService purchaseOrderDataService, 
            IConfigSettings configSettings)
        {
            this.credentialsDataService = credentialsDataService;
            this.purchaseOrderDataService = purchaseOrderDataService;
            this.configSettings = configSettings;
        }

        public async Task<Tuple<int, string>> SendPurchaseOrder(Credentials credentials, OrderHeaderObject purchaseOrderHeader, OrderDetailsObject purchaseOrderDetails)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.PurchaseOrder);

            // The tuple from the data service is passed back as is, with no check on its values.
            return await purchaseOrderDataService.SendPurchaseOrder(purchaseOrderHeader, purchaseOrderDetails);
        }

        public async Task<IEnumerable<DesignProductData>> GetDesignProductData(Credentials credentials, string partId, string decoration)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.PurchaseOrder);

            // With no try block here, any data-service exception reaches the caller with its
            // original type and message.
            return await purchaseOrderDataService.GetPsDesignProductData(partId, decoration);
        }


        public async Task<List<OrderTypes>> GetSupportedOrderTypesAsync(Credentials credentials)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.PurchaseOrder);
            // The try covers only the data call, so credential exceptions from the line above are
            // not converted.
            try
            {
                return await purchaseOrderDataService.GetSupportedOrderTypeAsync();
            }
            catch (Exception)
            {
                // The parameterless form is used, so the original exception's message is replaced
                // by the fixed code-999 text.
                throw new GeneralException();
            }
        }
    }
}
