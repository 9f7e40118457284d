/*
 * Defines the WCF contract for configuration and pricing, covering available locations, decoration
 * colors, FOB points, available charges and combined configuration with pricing. Each task-based
 * method takes its wire name and SOAP action from its OperationContract, and each may return a
 * fault carrying a string detail.
 */
using obbetix.promostandards.api.domain.PricingAndConfiguration;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]

    public interface IPricingAndConfigurationService
    {
        /// <summary>
        /// Name and Action are the same string, so a SOAPAction of getAvailableLocations dispatches
        /// to this method.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getAvailableLocations", Action = "getAvailableLocations")]
        Task<GetAvailableLocationsResponse> GetAvailableLocationsAsync(GetAvailableLocationsRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getDecorationColors", Action = "getDecorationColors")]
        Task<GetDecorationColorsResponse> GetDecorationColorsAsync(GetDecorationColorsRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getFobPoints", Action = "getFobPoints")]
        Task<GetFobPointsResponse> GetFobPointsAsync(GetFobPointsRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getAvailableCharges", Action = "getAvailableCharges")]
        Task<GetAvailableChargesResponse> GetAvailableChargesAsync(GetAvailableChargesRequest request);

        /// <summary>
        /// Dispatch uses the Name and Action strings, so renaming the C# method is invisible to
        /// callers, while editing those strings changes the contract.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getConfigurationAndPricing", Action = "getConfigurationAndPricing")]
        Task<GetConfigurationAndPricingResponse> GetConfigurationAndPricingAsync(GetConfigurationAndPricingRequest request);
    }
}
