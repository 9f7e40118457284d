using AutoMapper;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfile : Profile
    {
        
    }
}
