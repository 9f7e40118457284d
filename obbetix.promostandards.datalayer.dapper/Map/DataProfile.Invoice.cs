/*
 * Converts invoice data in both directions between the service's invoice objects and the
 * data-layer models stored through Dapper, as AutoMapper maps registered on the DataProfile
 * partial class. On the write side, one InvoiceModel is split three ways: InvoiceDataModel gets
 * the header and amounts, BillingDataTo gets the Billing_ columns and ShippingDataTo gets the
 * Shipping_ columns, each carrying InvoiceNumber. Line items map on their own. On the read side,
 * the data models are rebuilt into Invoice, InvoiceLineItem and AccountInfo, with the invoice type
 * parsed from text by a shared expression. Voided invoices pass through a separate two-step chain.
 * No map is reversed, so each direction is configured separately.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.datalayer.dapper.Models;
using System;
using System.Linq.Expressions;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        /// <summary>
        /// Turns the stored InvoiceType text into the enum with Enum.Parse and ignoreCase set to
        /// true, so text that differs from a member name only in letter case still parses. A null
        /// value throws ArgumentNullException, and text that matches no member name throws
        /// ArgumentException, so one bad row fails the whole Map call. Enum.Parse also accepts
        /// numeric text: "2" becomes the value 2 whether or not a member defines it. It is kept as
        /// an Expression rather than a delegate because the MapFrom overload it is passed to takes
        /// an expression.
        /// </summary>
        private static readonly Expression<Func<InvoiceDataModel, InvoiceType>> ParseInvoiceType =
            src => (InvoiceType)Enum.Parse(typeof(InvoiceType), src.InvoiceType, true);

        /// <summary>
        /// Registers every invoice map on this profile. AutoMapper reads a Profile's maps when the
        /// mapper configuration is built, so this method has to run while the profile is being
        /// constructed. The order of the CreateMap calls does not matter, because nested maps such
        /// as the line-item map used by Invoice are resolved when the configuration is built.
        /// </summary>
        private void CreateInvoiceMaps()
        {
            // Write-side line item: every member is copied one to one from the service model to
            // the stored row, including InvoiceNumber, which ties the row to its invoice.
            CreateMap<InvoiceItemModel, InvoiceItemDataModel>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    // The names match on both sides, so each MapFrom here states what AutoMapper's
                    // name matching would already do. Because the lambdas name the properties,
                    // renaming a property on either side fails to compile here instead of leaving
                    // the member silently unmapped.
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.InvoiceLineItemNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceLineItemNumber);
                })
                .ForMember(dest => dest.ProductId, opt =>
                {
                    opt.MapFrom(src => src.ProductId);
                })
                .ForMember(dest => dest.OrderedQuantity, opt =>
                {
                    opt.MapFrom(src => src.OrderedQuantity);
                })
                .ForMember(dest => dest.InvoiceQuantity, opt =>
                {
                    opt.MapFrom(src => src.InvoiceQuantity);
                })
                .ForMember(dest => dest.QuantityUOM, opt =>
                {
                    opt.MapFrom(src => src.QuantityUOM);
                })
                .ForMember(dest => dest.LineItemDescription, opt =>
                {
                    opt.MapFrom(src => src.LineItemDescription);
                })
                .ForMember(dest => dest.UnitPrice, opt =>
                {
                    opt.MapFrom(src => src.UnitPrice);
                })
                .ForMember(dest => dest.DiscountAmount, opt =>
                {
                    opt.MapFrom(src => src.DiscountAmount);
                })
                .ForMember(dest => dest.ExtendedPrice, opt =>
                {
                    opt.MapFrom(src => src.ExtendedPrice);
                });

            // First of three maps that read the same InvoiceModel. This one takes only
            // InvoiceNumber and the Billing_ fields, so a caller saving an invoice has to run all
            // three maps to get the header, billing and shipping parts.
            CreateMap<InvoiceModel, BillingDataTo>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.Billing_attentionTo, opt =>
                {
                    opt.MapFrom(src => src.Billing_attentionTo);
                })
                .ForMember(dest => dest.Billing_Address_1, opt =>
                {
                    opt.MapFrom(src => src.Billing_Address_1);
                })
                .ForMember(dest => dest.Billing_Address_2, opt =>
                {
                    opt.MapFrom(src => src.Billing_Address_2);
                })
                .ForMember(dest => dest.Billing_City, opt =>
                {
                    opt.MapFrom(src => src.Billing_City);
                })
                .ForMember(dest => dest.Billing_State, opt =>
                {
                    opt.MapFrom(src => src.Billing_State);
                })
                .ForMember(dest => dest.Billing_ZipCode, opt =>
                {
                    opt.MapFrom(src => src.Billing_ZipCode);
                })
                .ForMember(dest => dest.Billing_Country, opt =>
                {
                    opt.MapFrom(src => src.Billing_Country);
                });

            // Same shape as the billing map, but it takes the Shipping_ fields. InvoiceNumber is
            // copied again so the shipping part can be matched to its invoice on its own.
            CreateMap<InvoiceModel, ShippingDataTo>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.Shipping_attentionTo, opt =>
                {
                    opt.MapFrom(src => src.Shipping_attentionTo);
                })
                .ForMember(dest => dest.Shipping_Address_1, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Address_1);
                })
                .ForMember(dest => dest.Shipping_Address_2, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Address_2);
                })
                .ForMember(dest => dest.Shipping_City, opt =>
                {
                    opt.MapFrom(src => src.Shipping_City);
                })
                .ForMember(dest => dest.Shipping_State, opt =>
                {
                    opt.MapFrom(src => src.Shipping_State);
                })
                .ForMember(dest => dest.Shipping_ZipCode, opt =>
                {
                    opt.MapFrom(src => src.Shipping_ZipCode);
                })
                .ForMember(dest => dest.Shipping_Country, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Country);
                });

            // Header and money fields of the invoice. No address fields are listed here, so
            // addresses reach storage only through the billing and shipping maps above.
            CreateMap<InvoiceModel, InvoiceDataModel>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.InvoiceType, opt =>
                {
                    // The type passes through unparsed on the way in. The read map into Invoice
                    // parses it with ParseInvoiceType, so whatever ends up in
                    // InvoiceDataModel.InvoiceType must later parse as an InvoiceType name or
                    // number, or reading the invoice back throws.
                    opt.MapFrom(src => src.InvoiceType);
                })
                .ForMember(dest => dest.InvoiceDate, opt =>
                {
                    opt.MapFrom(src => src.InvoiceDate);
                })
                .ForMember(dest => dest.PurchaseOrderNumber, opt =>
                {
                    opt.MapFrom(src => src.PurchaseOrderNumber);
                })
                .ForMember(dest => dest.PaymentDueDate, opt =>
                {
                    opt.MapFrom(src => src.PaymentDueDate);
                })
                .ForMember(dest => dest.Currency, opt =>
                {
                    opt.MapFrom(src => src.Currency);
                })
                .ForMember(dest => dest.SalesAmount, opt =>
                {
                    // The amounts are copied as given and none are derived or checked here. For
                    // example, if the sales, shipping, handling and tax amounts are 80, 10, 5 and
                    // 5, InvoiceAmount is still whatever the source held, not 100 computed from
                    // them.
                    opt.MapFrom(src => src.SalesAmount);
                })
                .ForMember(dest => dest.ShippingAmount, opt =>
                {
                    opt.MapFrom(src => src.ShippingAmount);
                })
                .ForMember(dest => dest.HandlingAmount, opt =>
                {
                    opt.MapFrom(src => src.HandlingAmount);
                })
                .ForMember(dest => dest.TaxAmount, opt =>
                {
                    opt.MapFrom(src => src.TaxAmount);
                })
                .ForMember(dest => dest.InvoiceAmount, opt =>
                {
                    opt.MapFrom(src => src.InvoiceAmount);
                })
                .ForMember(dest => dest.AdvancePaymentAmount, opt =>
                {
                    opt.MapFrom(src => src.AdvancePaymentAmount);
                })
                .ForMember(dest => dest.InvoiceAmountDue, opt =>
                {
                    opt.MapFrom(src => src.InvoiceAmountDue);
                });

            // Read-side line item. It rebuilds an InvoiceLineItem from a stored row and fills only
            // the members the row has. The ignored members come out at their type's default on a
            // new object, and Ignore is needed so AutoMapper's configuration validation does not
            // report them as unmapped.
            CreateMap<InvoiceItemDataModel, InvoiceLineItem>()
                .ForMember(dest => dest.InvoiceLineItemNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceLineItemNumber);
                })
                .ForMember(dest => dest.ProductId, opt =>
                {
                    opt.MapFrom(src => src.ProductId);
                })
                .ForMember(dest => dest.PartId, opt =>
                {
                    // PartId, ChargeId, PurchaseOrderLineItemNumber, BackOrderedQuantity and both
                    // distributor IDs have no source on the stored row. A caller that needs them
                    // has to fill them in after mapping.
                    opt.Ignore();
                })
                .ForMember(dest => dest.ChargeId, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.PurchaseOrderLineItemNumber, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.OrderedQuantity, opt =>
                {
                    opt.MapFrom(src => src.OrderedQuantity);
                })
                .ForMember(dest => dest.InvoiceQuantity, opt =>
                {
                    opt.MapFrom(src => src.InvoiceQuantity);
                })
                .ForMember(dest => dest.BackOrderedQuantity, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.QuantityUOM, opt =>
                {
                    opt.MapFrom(src => src.QuantityUOM);
                })
                .ForMember(dest => dest.LineItemDescription, opt =>
                {
                    opt.MapFrom(src => src.LineItemDescription);
                })
                .ForMember(dest => dest.UnitPrice, opt =>
                {
                    opt.MapFrom(src => src.UnitPrice);
                })
                .ForMember(dest => dest.DiscountAmount, opt =>
                {
                    opt.MapFrom(src => src.DiscountAmount);
                })
                .ForMember(dest => dest.ExtendedPrice, opt =>
                {
                    opt.MapFrom(src => src.ExtendedPrice);
                })
                .ForMember(dest => dest.DistributorProductId, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.DistributorPartId, opt =>
                {
                    opt.Ignore();
                });

            // Rebuilds an address from the flattened Billing_ columns. The names differ, so every
            // member needs an explicit MapFrom; name matching alone would leave them all unset.
            CreateMap<BillingDataTo, AccountInfo>()
                .ForMember(dest => dest.AttentionTo, opt =>
                {
                    opt.MapFrom(src => src.Billing_attentionTo);
                })
                .ForMember(dest => dest.Address1, opt =>
                {
                    opt.MapFrom(src => src.Billing_Address_1);
                })
                .ForMember(dest => dest.Address2, opt =>
                {
                    opt.MapFrom(src => src.Billing_Address_2);
                })
                .ForMember(dest => dest.City, opt =>
                {
                    opt.MapFrom(src => src.Billing_City);
                })
                .ForMember(dest => dest.Region, opt =>
                {
                    // State feeds Region and ZipCode feeds PostalCode. These pairings are the only
                    // places the two naming schemes meet, and the shipping map below repeats them.
                    opt.MapFrom(src => src.Billing_State);
                })
                .ForMember(dest => dest.PostalCode, opt =>
                {
                    opt.MapFrom(src => src.Billing_ZipCode);
                })
                .ForMember(dest => dest.Country, opt =>
                {
                    opt.MapFrom(src => src.Billing_Country);
                });

            // Mirror of the billing address map, reading the Shipping_ columns into the same
            // AccountInfo type. Any change to one address map usually needs the same change in the
            // other.
            CreateMap<ShippingDataTo, AccountInfo>()
                .ForMember(dest => dest.AttentionTo, opt =>
                {
                    opt.MapFrom(src => src.Shipping_attentionTo);
                })
                .ForMember(dest => dest.Address1, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Address_1);
                })
                .ForMember(dest => dest.Address2, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Address_2);
                })
                .ForMember(dest => dest.City, opt =>
                {
                    opt.MapFrom(src => src.Shipping_City);
                })
                .ForMember(dest => dest.Region, opt =>
                {
                    opt.MapFrom(src => src.Shipping_State);
                })
                .ForMember(dest => dest.PostalCode, opt =>
                {
                    opt.MapFrom(src => src.Shipping_ZipCode);
                })
                .ForMember(dest => dest.Country, opt =>
                {
                    opt.MapFrom(src => src.Shipping_Country);
                });

            // Read-side invoice. Scalar header and amount fields are copied, the type goes through
            // ParseInvoiceType, and the line items are mapped as a collection. The members ignored
            // here have no counterpart in InvoiceDataModel and stay at their defaults on a new
            // Invoice.
            CreateMap<InvoiceDataModel, Invoice>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.InvoiceType, opt =>
                {
                    // InvoiceType is the one member here that is not copied straight across. It
                    // goes through ParseInvoiceType, so a change to the stored type value or its
                    // type has to be matched there, not in this map.
                    opt.MapFrom(ParseInvoiceType);
                })
                .ForMember(dest => dest.InvoiceDate, opt =>
                {
                    opt.MapFrom(src => src.InvoiceDate);
                })
                .ForMember(dest => dest.PurchaseOrderNumber, opt =>
                {
                    opt.MapFrom(src => src.PurchaseOrderNumber);
                })
                .ForMember(dest => dest.PurchaseOrderVersion, opt =>
                {
                    // PurchaseOrderVersion, InvoiceComments, PaymentTerms, FobId, both URLs,
                    // SalesOrderNumbersArray and TaxArray are not stored in InvoiceDataModel.
                    // Ignoring them keeps configuration validation passing, and they are left
                    // unset after mapping.
                    opt.Ignore();
                })
                .ForMember(dest => dest.BillTo, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.SoldTo, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.InvoiceComments, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.PaymentTerms, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.PaymentDueDate, opt =>
                {
                    opt.MapFrom(src => src.PaymentDueDate);
                })
                .ForMember(dest => dest.Currency, opt =>
                {
                    opt.MapFrom(src => src.Currency);
                })
                .ForMember(dest => dest.FobId, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.SalesAmount, opt =>
                {
                    opt.MapFrom(src => src.SalesAmount);
                })
                .ForMember(dest => dest.ShippingAmount, opt =>
                {
                    opt.MapFrom(src => src.ShippingAmount);
                })
                .ForMember(dest => dest.HandlingAmount, opt =>
                {
                    opt.MapFrom(src => src.HandlingAmount);
                })
                .ForMember(dest => dest.TaxAmount, opt =>
                {
                    opt.MapFrom(src => src.TaxAmount);
                })
                .ForMember(dest => dest.InvoiceAmount, opt =>
                {
                    // InvoiceAmount, AdvancePaymentAmount and InvoiceAmountDue are copied
                    // independently, and InvoiceAmountDue is not recomputed from the other two.
                    // For example, with 100 and 40 stored, the due amount is whatever was stored,
                    // not 60.
                    opt.MapFrom(src => src.InvoiceAmount);
                })
                .ForMember(dest => dest.AdvancePaymentAmount, opt =>
                {
                    opt.MapFrom(src => src.AdvancePaymentAmount);
                })
                .ForMember(dest => dest.InvoiceAmountDue, opt =>
                {
                    opt.MapFrom(src => src.InvoiceAmountDue);
                })
                .ForMember(dest => dest.InvoiceDocumentUrl, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.InvoiceLineItemsArray, opt =>
                {
                    // AutoMapper maps Items element by element into the array using the map
                    // registered for each element pair; the InvoiceItemDataModel to
                    // InvoiceLineItem map above is the one that produces InvoiceLineItem elements.
                    // If no element map fits, configuration validation reports it rather than the
                    // items being copied as is.
                    opt.MapFrom(src => src.Items);
                })
                .ForMember(dest => dest.SalesOrderNumbersArray, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.TaxArray, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.InvoicePaymentUrl, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.BillTo, opt =>
                {
                    opt.MapFrom(src => src.BillingTo);
                })
                .ForMember(dest => dest.SoldTo, opt =>
                {
                    opt.MapFrom(src => src.ShippingTo);
                });

            // Write side of the voided-invoice chain: only the number and the void date are
            // carried into the stored form.
            CreateMap<VoidedInvoiceModel, VoidedInvoiceData>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.VoidDate, opt =>
                {
                    opt.MapFrom(src => src.VoidDate);
                });

            // Read side of the voided-invoice chain: it turns the stored form into the service's
            // VoidedInvoice with the same two members, so a voided invoice returns only its number
            // and void date.
            CreateMap<VoidedInvoiceData, VoidedInvoice>()
                .ForMember(dest => dest.InvoiceNumber, opt =>
                {
                    opt.MapFrom(src => src.InvoiceNumber);
                })
                .ForMember(dest => dest.VoidDate, opt =>
                {
                    opt.MapFrom(src => src.VoidDate);
                });
        }
    }
}
