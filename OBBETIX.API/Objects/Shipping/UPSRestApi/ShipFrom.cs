/*
 * The ship-from party: a name, an attention name and a UpsAddress.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipFrom
    {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public UpsAddress Address { get; set; }
    }
}
