/*
 * Response message listing status entries, with any error as plain text.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    [MessageContract]
    public class GetOrderStatusTypesResponse
    {
        /// <summary>
        /// No Name is given, so the element takes the property name.
        /// </summary>
        [MessageBodyMember]
        public Status[] StatusArray { get; set; }
        [MessageBodyMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
