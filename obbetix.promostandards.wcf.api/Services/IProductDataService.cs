/*
 * Defines the WCF contract for product data, covering full product details, modification dates,
 * close-out status and sellable status. Each of the four task-based methods may answer with a
 * fault carrying a string detail.
 */
using obbetix.promostandards.api.domain.ProductData;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    /// <summary>
    /// The 2.0.0 segment is part of the XML namespace, so messages built against another version's
    /// namespace will not match this contract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public interface IProductDataService
    {
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getProduct", Action = "getProduct")]
        Task<GetProductResponse> GetProductAsync(GetProductRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getProductDateModified", Action = "getProductDateModified")]
        Task<GetProductDateModifiedResponse> GetProductDateModifiedAsync(GetProductDateModifiedRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getProductCloseOut", Action = "getProductCloseOut")]
        Task<GetProductCloseOutResponse> GetProductCloseOutAsync(GetProductCloseOutRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getProductSellable", Action = "getProductSellable")]
        Task<GetProductSellableResponse> GetProductSellableAsync(GetProductSellableRequest request);
    }
}
