/*
 * Returns shipment notifications for the vendor the credentials resolve to, validated against the
 * OrderShipmentNotification entry. Data-layer errors other than GeneralException become 999, and a
 * null or empty result becomes 301. Empty package lists in the returned shipments are replaced
 * with null before they go back.
 */
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace obbetix.promostandards.business.Services
{
    public class OrderShipmentService : IOrderShipmentService
    {
        IAWSCredentialDataService credentialsDataService;
        IOrderShipmentDataService orderShipmentDataService;

        public OrderShipmentService(IAWSCredentialDataService credentialsDataService,IOrderShipmentDataService orderShipmentDataService)
        {
            this.credentialsDataService = credentialsDataService;
            this.orderShipmentDataService = orderShipmentDataService;
        }
        /// <summary>
        /// queryType, referenceNumber and shipmentDateTimeStamp are forwarded as given, with
        /// vendorId added last to scope the query.
        /// </summary>
        public async Task<List<OrderShipment>> GetOrderShipmentDetailsAsync(Credentials credentials, int queryType,
            string referenceNumber, DateTime? shipmentDateTimeStamp)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            string vendorId = customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.OrderShipmentNotification);
            List<OrderShipment> orderShipments;
            try
            {
                orderShipments = await orderShipmentDataService.GetOrderShipmentDetailsAsync(queryType, referenceNumber, shipmentDateTimeStamp, vendorId);
                
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
            // This is checked outside the try, so the 301 reaches the caller directly.
            if (orderShipments == null || !orderShipments.Any())
            {
                throw new GeneralException(301, "reference number not found");
            }
            foreach (var orderShipment in orderShipments)
            {
                // Each ShipmentDetails, Locations and Packages collection must be non-null; a null
                // one throws here, outside the try, and is not wrapped.
                foreach (var shipmentDetail in orderShipment.ShipmentDetails)
                {
                    foreach (var shipmentLocation in shipmentDetail.Locations)
                    {
                        if (!shipmentLocation.Packages.Any())
                        {
                            // A location with zero packages ends up with Packages null rather than
                            // an empty list; locations with packages are left untouched.
                            shipmentLocation.Packages = null;
                        }
                    }
                }
            }
            return orderShipments;
        }
    }
}
