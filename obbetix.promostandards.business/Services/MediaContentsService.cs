/*
 * Serves media content and media date-modified queries. Each call validates credentials against
 * the MediaContent entry, calls IMediaContentDataService and maps its entities to API types with
 * AutoMapper. Item codes here are given an "A" prefix when they lack one, the reverse of the
 * stripping done for inventory lookups. A null result from the data layer becomes a
 * GeneralException, and any other exception that is not already a GeneralException is wrapped as
 * 999 with its message.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using obbetix.promostandards.api.domain.Media;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities;
using obbetix.promostandards.data.domain.Entities.Media;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;

namespace obbetix.promostandards.business.Services
{
    /// <summary>
    /// Media queries are validated against the Media Content service entry.
    /// </summary>
    public class MediaContentsService : IMediaContentsService
    {
        readonly IMediaContentDataService mediaContentData;
        readonly IMapper mapper;
        readonly IConfigSettings configSettings;
        readonly IAWSCredentialDataService credentialsDataService;

        public MediaContentsService(IMediaContentDataService _mediaContentData, IMapper _mapper, IAWSCredentialDataService _credentialsDataService, IConfigSettings _configSettings)
        {
            mediaContentData = _mediaContentData;
            mapper = _mapper;
            configSettings = _configSettings;
            credentialsDataService = _credentialsDataService;
        }

        /// <summary>
        /// mediaType, partId and classType are passed to the data layer as received; only the item
        /// code is normalized. A null array gives 130, while an empty one maps to an empty result.
        /// </summary>
        public async Task<MediaContent[]> GetMediaContent(Credentials credentials, string mediaType, string p_itemCode, string partId, int? classType)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.MediaContent);
            MediaContent[] mediaContent;
            try
            {
                p_itemCode = NormalizeProductCode(p_itemCode);
                MediaContentItem[] mediaContentItems = await mediaContentData.GetMediaContent(mediaType, p_itemCode, partId, classType);
                if (mediaContentItems == null)
                {
                    throw new GeneralException(130, "Product Id not found");
                }
                mediaContent = mapper.Map<MediaContent[]>(mediaContentItems);
            }

            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }

            return mediaContent;
        }
        public async Task<MediaDateModified[]> GetMediaDateModified(Credentials credentials,DateTime? changeTimeStamp)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.MediaContent);
            MediaDateModified[] mediaContent;
            try
            {
                // The validation result is not used, so this query is not scoped to any vendor.
                MediaDateModifiedItem[] mediaContentItems = await mediaContentData.GetMediaDateModified(changeTimeStamp);
                if (mediaContentItems == null)
                {
                    // Unlike the content lookup, a null here is reported as the generic 999 error
                    // rather than a not-found code.
                    throw new GeneralException(999, "General Error – Contact the System Service Provider");
                }
                mediaContent = mapper.Map<MediaDateModified[]>(mediaContentItems);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }

            return mediaContent;
        }
        private string NormalizeProductCode(string productId)
        {
            // Null, empty or whitespace-only codes become an empty string rather than a bare "A".
            if (string.IsNullOrWhiteSpace(productId))
            {
                return string.Empty;
            }
            // The check ignores case, so "a12" is kept as is while "12" becomes "A12".
            if (!productId.ToUpper().StartsWith("A"))
            {
                productId = "A" + productId;
            }
            return productId;
        }
    }
}
