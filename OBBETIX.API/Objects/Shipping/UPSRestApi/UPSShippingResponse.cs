/*
 * Holds a deserialized UPS shipping reply, whose content all sits under Payload.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UPSShippingResponse
    {
        public UpsPayload Payload { get; set; }
    }
}
