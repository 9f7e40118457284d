/*
 * This class has no members, so an instance serializes as an empty JSON object.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UPSPremiumCareForm
	{ 
	}
}
