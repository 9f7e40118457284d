/*
 * Defines the WCF contract for inventory lookups. The contract's namespace and each operation's
 * Name and Action decide which SOAP message reaches which task-based method.
 */
using obbetix.promostandards.api.domain.Inventory;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/")]
    public interface IInventoryService
    {
        /// <summary>
        /// The string fault contract lets a failed call reach clients as a typed fault whose detail
        /// is text.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getFilterValues", Action = "getFilterValues")]
        Task<GetFilterValuesResponse> GetFilterValuesAsync(GetFilterValuesRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getInventoryLevels", Action = "getInventoryLevels")]
        Task<GetInventoryLevelsResponse> GetInventoryLevelsAsync(GetInventoryLevelsRequest request);
    }
}
