/*
 * Defines the invoice service's wire contracts. Request bodies cover invoice and voided-invoice
 * queries, and the responses carry arrays of Invoice or VoidedInvoice together with ServiceMessage
 * entries. The nested data contracts describe line items, taxes, sales order numbers, and bill-to
 * or sold-to accounts. An Invoice gathers InvoiceLineItem, SalesOrderNumber and Tax arrays plus
 * two AccountInfo blocks, while ServiceMessage returns a code, description and severity to the
 * caller. No member computes anything: the attribute names, Order values and namespaces alone
 * decide the XML each type produces or accepts, so every Name and namespace must keep its exact
 * spelling and casing.
 */
using System;

using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Invoice
{
    /// <summary>
    /// IsWrapped = true puts both arrays inside one GetInvoiceResponse element. The invoices use
    /// the InvoiceService 1.0.0 namespace and the messages use its SharedObjects namespace, and
    /// Order places the invoices first.
    /// </summary>
    [MessageContract(WrapperName = "GetInvoiceResponse", WrapperNamespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/", IsWrapped = true)]
    public class GetInvoiceResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/")]
        public Invoice[] InvoiceArray { get; set; }
        [MessageBodyMember(Order = 1, Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }

    /// <summary>
    /// Unlike GetInvoiceResponse, this wrapper and its members use the Invoice 1.0.0 namespaces
    /// rather than the InvoiceService 1.0.0 ones.
    /// </summary>
    [MessageContract(WrapperName = "GetVoidedInvoiceResponse", WrapperNamespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/", IsWrapped = true)]
    public class GetVoidedInvoiceResponse
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
        public VoidedInvoice[] VoidedInvoiceArray { get; set; }
        [MessageBodyMember(Order = 1, Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }

    [MessageContract(WrapperName = "GetInvoicesRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public class GetInvoicesRequest
    {
        /// <summary>
        /// The fields are bound in the Order shown, 0 through 6, and all of them sit in the
        /// SharedObjects namespace under a GetInvoicesRequest wrapper.
        /// </summary>
        [MessageBodyMember(Name = "wsVersion", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        [MessageBodyMember(Name = "id", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Name = "password", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 2)]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// QueryType is a plain int, so an absent queryType arrives as 0, and nothing in this class
        /// limits which values are accepted.
        /// </summary>
        [MessageBodyMember(Name = "queryType", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 3)]
        public int QueryType { get; set; }

        [MessageBodyMember(Name = "referenceNumber", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 4)]
        public string ReferenceNumber { get; set; } = string.Empty;

        /// <summary>
        /// The date is nullable so a request can leave it out and the value stays null rather than
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Name = "requestedDate", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 5)]
        public DateTime? RequestedDate { get; set; }

        [MessageBodyMember(Name = "availableTimeStamp", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 6)]
        public DateTime? AvailableTimeStamp { get; set; }
    }

    /// <summary>
    /// This has the same fields, names, order and namespaces as GetInvoicesRequest and differs only
    /// in the wrapper name, so editing the attributes on one class does not change the other.
    /// </summary>
    [MessageContract(WrapperName = "GetVoidedInvoicesRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public class GetVoidedInvoicesRequest
    {
        [MessageBodyMember(Name = "wsVersion", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        [MessageBodyMember(Name = "id", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Name = "password", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 2)]
        public string Password { get; set; } = string.Empty;

        [MessageBodyMember(Name = "queryType", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 3)]
        public int QueryType { get; set; }

        [MessageBodyMember(Name = "referenceNumber", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 4)]
        public string ReferenceNumber { get; set; } = string.Empty;

        [MessageBodyMember(Name = "requestedDate", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 5)]
        public DateTime? RequestedDate { get; set; }

        [MessageBodyMember(Name = "availableTimeStamp", Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/", Order = 6)]
        public DateTime? AvailableTimeStamp { get; set; }
    }

    /// <summary>
    /// The Name and Namespace are set explicitly so the element stays Invoice in the InvoiceService
    /// 1.0.0 namespace whatever the class is called, while the nested types it uses live in the
    /// SharedObjects namespace.
    /// </summary>
    [DataContract(Name = "Invoice", Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/")]
    public class Invoice
    {
        [DataMember(Order = 0, Name = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [DataMember(Order = 1, Name = "invoiceType")]
        public InvoiceType InvoiceType { get; set; }

        [DataMember(Order = 2, Name = "invoiceDate")]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Optional strings with EmitDefaultValue = false are left out of the XML when null; an
        /// empty string is not null, so it is still written.
        /// </summary>
        [DataMember(Order = 3, Name = "purchaseOrderNumber", IsRequired = false, EmitDefaultValue = false)]
        public string PurchaseOrderNumber { get; set; }

        [DataMember(Order = 4, Name = "purchaseOrderVersion", IsRequired = false, EmitDefaultValue = false)]
        public string PurchaseOrderVersion { get; set; }

        /// <summary>
        /// These element names start with a capital letter, unlike most members here, and must keep
        /// that casing to match the contract.
        /// </summary>
        [DataMember(Order = 5, Name = "BillTo", IsRequired = false, EmitDefaultValue = false)]
        public AccountInfo BillTo { get; set; }

        [DataMember(Order = 6, Name = "SoldTo", IsRequired = false, EmitDefaultValue = false)]
        public AccountInfo SoldTo { get; set; }

        /// <summary>
        /// This string has no EmitDefaultValue = false, so a null comment is written as a nil
        /// element rather than left out.
        /// </summary>
        [DataMember(Order = 7, Name = "invoiceComments")]
        public string InvoiceComments { get; set; }

        [DataMember(Order = 8, Name = "paymentTerms", IsRequired = false, EmitDefaultValue = false)]
        public string PaymentTerms { get; set; }

        /// <summary>
        /// The due date is non-nullable, so an unset value is written as DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 9, Name = "paymentDueDate")]
        public DateTime PaymentDueDate { get; set; }

        [DataMember(Order = 10, Name = "currency")]
        public string Currency { get; set; }

        [DataMember(Order = 11, Name = "fobId", IsRequired = false, EmitDefaultValue = false)]
        public string FobId { get; set; }

        /// <summary>
        /// The amount members are independent doubles, and 0 is always written for them. Nothing in
        /// this class derives invoiceAmount or invoiceAmountDue from the other amounts, so whoever
        /// fills them must keep them consistent.
        /// </summary>
        [DataMember(Order = 12, Name = "salesAmount")]
        public double SalesAmount { get; set; }

        [DataMember(Order = 13, Name = "shippingAmount")]
        public double ShippingAmount { get; set; }

        [DataMember(Order = 14, Name = "handlingAmount")]
        public double HandlingAmount { get; set; }

        [DataMember(Order = 15, Name = "taxAmount")]
        public double TaxAmount { get; set; }

        [DataMember(Order = 16, Name = "invoiceAmount")]
        public double InvoiceAmount { get; set; }

        [DataMember(Order = 17, Name = "advancePaymentAmount")]
        public double AdvancePaymentAmount { get; set; }

        [DataMember(Order = 18, Name = "invoiceAmountDue")]
        public double InvoiceAmountDue { get; set; }

        [DataMember(Order = 19, Name = "invoiceDocumentUrl", IsRequired = false, EmitDefaultValue = false)]
        public string InvoiceDocumentUrl { get; set; }

        /// <summary>
        /// This member has no EmitDefaultValue = false, so a null line-item array still appears as
        /// a nil element, whereas a null SalesOrderNumbersArray or TaxArray is dropped.
        /// </summary>
        [DataMember(Order = 20, Name = "InvoiceLineItemsArray")]
        public InvoiceLineItem[] InvoiceLineItemsArray { get; set; }

        [DataMember(Order = 21, Name = "SalesOrderNumbersArray", IsRequired = false, EmitDefaultValue = false)]
        public SalesOrderNumber[] SalesOrderNumbersArray { get; set; }

        [DataMember(Order = 22, Name = "TaxArray", IsRequired = false, EmitDefaultValue = false)]
        public Tax[] TaxArray { get; set; }

        [DataMember(Order = 23, Name = "invoicePaymentUrl", IsRequired = false, EmitDefaultValue = false)]
        public string InvoicePaymentUrl { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public class SalesOrderNumber
    {
        /// <summary>
        /// The property name is plural, but each instance holds one number, written as a
        /// salesOrderNumber element; the array in Invoice provides the list.
        /// </summary>
        [DataMember(Name = "salesOrderNumber", Order = 0)]
        public string SalesOrderNumbers { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public class Tax
    {
        [DataMember(Name = "taxType", Order = 0)]
        public string TaxType { get; set; }

        [DataMember(Name = "taxJurisdiction", Order = 1)]
        public string TaxJurisdiction { get; set; }

        [DataMember(Name = "taxAmount", Order = 2)]
        public double TaxAmount { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public class InvoiceLineItem
    {
        /// <summary>
        /// On a double, EmitDefaultValue = false drops the element whenever the value is 0, not
        /// only when it was never set, so a line numbered 0 does not appear in the output.
        /// </summary>
        [DataMember(Name = "invoiceLineItemNumber", IsRequired = false, EmitDefaultValue =false, Order = 0)]
        public double InvoiceLineItemNumber { get; set; }

        [DataMember(Name = "productId", IsRequired = false, EmitDefaultValue = false, Order = 1)]
        public string ProductId { get; set; }

        [DataMember(Name = "partId", IsRequired = false, EmitDefaultValue = false, Order = 2)]
        public string PartId { get; set; }

        [DataMember(Name = "chargeId", Order = 3)]
        public string ChargeId { get; set; }

        [DataMember(Name = "purchaseOrderLineItemNumber", IsRequired = false, EmitDefaultValue = false, Order = 4)]
        public string PurchaseOrderLineItemNumber { get; set; }

        /// <summary>
        /// The same rule applies to these quantities: an orderedQuantity or backOrderedQuantity of
        /// 0 is omitted, while invoiceQuantity lacks the setting and is always written, even as 0.
        /// </summary>
        [DataMember(Name = "orderedQuantity", IsRequired = false, EmitDefaultValue = false, Order = 5)]
        public double OrderedQuantity { get; set; }

        [DataMember(Name = "invoiceQuantity", Order = 6)]
        public double InvoiceQuantity { get; set; }

        [DataMember(Name = "backOrderedQuantity", IsRequired = false, EmitDefaultValue = false, Order = 7)]
        public double BackOrderedQuantity { get; set; }

        [DataMember(Name = "quantityUOM", Order = 8)]
        public string QuantityUOM { get; set; }

        [DataMember(Name = "lineItemDescription", Order = 9)]
        public string LineItemDescription { get; set; }

        [DataMember(Name = "unitPrice", Order = 10)]
        public double UnitPrice { get; set; }

        /// <summary>
        /// A discount of 0 is omitted, so "no discount" and "zero discount" look the same on the
        /// wire.
        /// </summary>
        [DataMember(Name = "discountAmount", IsRequired = false, EmitDefaultValue = false, Order = 11)]
        public double DiscountAmount { get; set; }

        /// <summary>
        /// The extended price is stored as given; nothing here multiplies unitPrice by
        /// invoiceQuantity or subtracts discountAmount.
        /// </summary>
        [DataMember(Name = "extendedPrice", Order = 12)]
        public double ExtendedPrice { get; set; }

        [DataMember(Name = "distributorProductId", IsRequired = false, EmitDefaultValue = false, Order = 13)]
        public string DistributorProductId { get; set; }

        [DataMember(Name = "distributorPartId", IsRequired = false, EmitDefaultValue = false, Order = 14)]
        public string DistributorPartId { get; set; }
    }

    /// <summary>
    /// This carries only the invoice number and a non-nullable void date, which is written as
    /// DateTime.MinValue if it was never set.
    /// </summary>
    [DataContract(Name = "VoidedInvoice", Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/")]
    public class VoidedInvoice
    {
        [DataMember(Name = "invoiceNumber", Order = 0)]
        public string InvoiceNumber { get; set; }

        [DataMember(Name = "voidDate", Order = 1)]
        public DateTime VoidDate { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public class ServiceMessage
    {
        /// <summary>
        /// The code is a plain int with no EmitDefaultValue = false, so it is always written,
        /// including 0.
        /// </summary>
        [DataMember(Name = "code", Order = 0)]
        public int Code { get; set; }

        /// <summary>
        /// The description is initialized to an empty string, so a new message writes an empty
        /// description element rather than a nil one.
        /// </summary>
        [DataMember(Name = "description", Order = 1, IsRequired = false)]
        public string Description { get; set; } = string.Empty;

        [DataMember(Name = "severity", Order = 2)]
        public SeverityTypeEnum Severity { get; set; }
    }

    /// <summary>
    /// XmlType(IncludeInSchema = false) is an XmlSerializer setting that keeps this type out of
    /// generated XML schemas; it does not change the DataContract name and namespace above.
    /// </summary>
    [DataContract(Name = "ServiceMessageArray", Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public class ServiceMessageArray
    {
        /// <summary>
        /// The list is created up front and has no setter, so a newly built instance never holds
        /// null here. EmitDefaultValue = false therefore does not remove it, even when it is empty.
        /// </summary>
        [DataMember(Name = "ServiceMessage", Order = 0, EmitDefaultValue = false)]
        public List<ServiceMessage> ServiceMessage { get; } = new List<ServiceMessage>();
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public class AccountInfo
    {
        /// <summary>
        /// Every account member is optional and dropped when null, so an AccountInfo with nothing
        /// set serializes as an empty element; Order 0 to 11 gives the element sequence.
        /// </summary>
        [DataMember(Name = "accountName", Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string AccountName { get; set; }
        
        [DataMember(Name = "accountNumber", Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string AccountNumber { get; set; }

        [DataMember(Name = "attentionTo", Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string AttentionTo { get; set; }

        [DataMember(Name = "address1", Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Address1 { get; set; }

        [DataMember(Name = "address2", Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string Address2 { get; set; }

        [DataMember(Name = "address3", Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public string Address3 { get; set; }

        [DataMember(Name = "city", Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public string City { get; set; }

        [DataMember(Name = "region", Order = 7, IsRequired = false, EmitDefaultValue = false)]
        public string Region { get; set; }

        [DataMember(Name = "postalCode", Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public string PostalCode { get; set; }

        [DataMember(Name = "country", Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public string Country { get; set; }

        [DataMember(Name = "email", Order = 10, IsRequired = false, EmitDefaultValue = false)]
        public string Email { get; set; }

        [DataMember(Name = "phone", Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public string Phone { get; set; }
    }
}
