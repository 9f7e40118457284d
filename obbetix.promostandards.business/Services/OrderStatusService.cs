/*
 * Exposes order status types and order status details, and each call first validates credentials
 * against the OrderStatus entry. Results come straight from IOrderStatusDataService with no null
 * or empty checks.
 */
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Services;
using System;
using System.Threading.Tasks;

namespace obbetix.promostandards.business.Services
{
    public class OrderStatusService : IOrderStatusService
    {
        IAWSCredentialDataService credentialsDataService;
        IOrderStatusDataService orderStatusDataService;
        public OrderStatusService(IAWSCredentialDataService credentialsDataService, IOrderStatusDataService orderStatusDataService)
        {
            this.credentialsDataService = credentialsDataService;
            this.orderStatusDataService = orderStatusDataService;
        }

        /// <summary>
        /// Any failure of the data call, a GeneralException included, is replaced by the
        /// parameterless GeneralException, so the original message is lost.
        /// </summary>
        public async Task<System.Collections.Generic.IEnumerable<Status>> GetStatusTypeAsync(Credentials credentials)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.OrderStatus);
            try
            {
                return await orderStatusDataService.GetStatusAsync();
            }
            catch
            {
                throw new GeneralException();
            }
        }

        public async Task<System.Collections.Generic.IEnumerable<OrderStatus>> GetOrderStatusDetailsAsync(Credentials credentials,int queryType,string referenceNumber,DateTime? statusTimeStamp)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            // Only this method uses the vendor id, passing it last to scope the query.
            string vendorId = customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.OrderStatus);
            try
            {

                return await orderStatusDataService.GetOrderStatusDetailsAsync(queryType, referenceNumber, statusTimeStamp, vendorId);
                
            }
            catch(Exception ex)
            {
                // This catch also takes a GeneralException from the data layer and rewraps it as
                // 999 with its message, unlike the services that rethrow GeneralException
                // unchanged.
                throw new GeneralException(999, ex.Message);
            }
        }
    }
}
