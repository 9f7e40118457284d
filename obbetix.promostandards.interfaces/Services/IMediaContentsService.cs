/*
 * Asynchronous media contract, with Credentials first on both calls: one returns MediaContent for
 * a media type, item code and part with an optional class type, the other MediaDateModified
 * entries for an optional change timestamp.
 */
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.Media;
using obbetix.promostandards.data.domain.Entities.Media;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IMediaContentsService
    {
        Task<MediaContent[]> GetMediaContent(Credentials credentials, string mediaType, string p_itemCode, string partId, int? classType);
        Task<MediaDateModified[]> GetMediaDateModified(Credentials credentials, DateTime? changeTimeStamp);
    }
}
