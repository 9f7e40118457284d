/*
 * Defines the WCF contract for media content and its modification dates, served through two
 * task-based methods that each may return a string-detailed fault.
 */
using obbetix.promostandards.api.domain.Media;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public interface IMediaContentService
    {
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getMediaContent", Action = "getMediaContent")]
        Task<MediaContentResponse> GetMediaContentAsync(MediaContentRequest request);

        /// <summary>
        /// Unlike getMediaContent, this action carries a urn: prefix, so callers must send that
        /// exact string for the message to dispatch here.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getMediaDateModified", Action = "urn:getMediaDateModified")]
        Task<MediaDateModifiedResponse> GetMediaDateModifiedAsync(MediaDateModifiedRequest request);
    }
}
