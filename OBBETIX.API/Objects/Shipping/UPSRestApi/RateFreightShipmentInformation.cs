/*
 * Pairs freight density details with a string flag for density eligibility.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateFreightShipmentInformation
    {
        public FreightDensityInfo FreightDensityInfo { get; set; }
        public string DensityEligibleIndicator { get; set; }
    }
}
