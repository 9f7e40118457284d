/*
 * An unannotated Code/Description pair for a return contract service.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ReturnContractServices
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
