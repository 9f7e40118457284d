using AutoMapper;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;
using System;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        public DataProfile()
        {
            // Case-insensitive parse, so "credit" and "CREDIT" both map. Null text or an unknown
            // name throws during mapping; numeric text also parses.
            CreateMap<InvoiceDataModel, Invoice>()
                .ForMember(
                    dest => dest.InvoiceType,
                    opt => opt.MapFrom(src => (InvoiceType)Enum.Parse(typeof(InvoiceType), src.InvoiceType, true)));
        }
    }
}
