/*
 * Media contract implemented by MediaContentDataService: media items filtered by media type, item
 * code, part and class type, and a change listing since an optional time stamp.
 */
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Media;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IMediaContentDataService
    {
        Task<MediaContentItem[]> GetMediaContent(string mediaType, string p_itemCode, string partId, int? classType);
        Task<MediaDateModifiedItem[]> GetMediaDateModified(DateTime? changeTimeStamp);
    }
}
