/*
 * Adds the invoice mapping to a partial AutoMapper profile, which turns stored invoice records
 * into API invoices.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;
using System;
using System.Web;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired : Profile
    {
        private void CreateInvoiceMaps()
        {
            // The InvoiceType text is parsed into the enum ignoring case. Null or unmatched text
            // makes Enum.Parse throw during mapping.
            CreateMap<InvoiceDataModel, Invoice>()
                .ForMember(dest => dest.InvoiceType,
                    opt => opt.MapFrom(src => (InvoiceType)Enum.Parse(typeof(InvoiceType), src.InvoiceType, true)));
        }
    }
}
