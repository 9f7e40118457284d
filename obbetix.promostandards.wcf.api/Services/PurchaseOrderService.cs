/*
 * Exposes two WCF operations for purchase orders and reports every failure inside the response
 * rather than as a fault. SendPOAsync checks the wsVersion and gets a vendor id from the caller's
 * id and password. It then turns the incoming order into a header plus line details through
 * GetPurchaseOrderObject, saves them through the injected purchase-order service, and runs an
 * inventory sync for the returned transaction id. GetSupportedOrderTypesAsync checks the wsVersion
 * and maps the order types the injected service returns. The constructor sets the injected
 * services once in read-only fields, and every call on the instance shares them. ConvertAwsPo
 * fills a passed-in object from the same input in a simpler form, taking both contacts from the
 * order's contact list.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder.CustomDesignConverter;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.datalayer.dapper.Service;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    /// <summary>
    /// Allowed lets the service run whether or not the host turns on ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class PurchaseOrderService : IPurchaseOrderService
    {
        /// <summary>
        /// The full namespace pins this field to the interfaces.Services contract, whatever the
        /// short name IPurchaseOrderService resolves to for the interface this class implements.
        /// </summary>
        private readonly obbetix.promostandards.interfaces.Services.IPurchaseOrderService purchaseOrderService;
        private readonly IMapper mapper;
        /// <summary>
        /// Passed to AWSCredentialHelper in SendPOAsync, which checks the caller's credentials and
        /// yields the vendor id stored on the order header.
        /// </summary>
        private readonly IAWSCredentialDataService credentialsDataService;
        private readonly IDbSettings dbSettings;
        /// <summary>
        /// Every operation here logs to this one named logger: requests and successes at Info,
        /// failures at Error.
        /// </summary>
        private readonly Logger logger = LogManager.GetLogger("PurchaseOrder_Service");

        /// <summary>
        /// Only stores the injected dependencies. Nothing is checked here, so a null argument shows
        /// up only when a call first uses it.
        /// </summary>
        public PurchaseOrderService(obbetix.promostandards.interfaces.Services.IPurchaseOrderService purchaseOrderService, IMapper mapper, IDbSettings _dbSettings, IAWSCredentialDataService _credentialsDataService)
        {
            this.purchaseOrderService = purchaseOrderService;
            this.mapper = mapper;
            this.dbSettings = _dbSettings;
            this.credentialsDataService = _credentialsDataService;
        }

        /// <summary>
        /// Every exception inside the try becomes a single error entry in ServiceMessageArray, so
        /// the caller always gets a response. On any error SupportedOrderTypes is left unset.
        /// </summary>
        public async Task<GetSupportedOrderTypesResponse> GetSupportedOrderTypesAsync(GetSupportedOrderTypesRequest request)
        {
            var clientEndpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            string ipAddress = clientEndpoint != null ? clientEndpoint.Address : string.Empty;

            var response = new GetSupportedOrderTypesResponse();
            // PrepCheck start
            try
            {
                // Runs inside the try, so a missing wsVersion comes back as a GeneralException
                // service message with the WsVersionNotFound code instead of a fault.
                PreCheckSupportedOrderType(request, false);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };
                var orderTypes = await purchaseOrderService.GetSupportedOrderTypesAsync(credentials);
                // Keeps the order the business service returns and copies only TypeName and
                // TypeId; ToArray materialises the list before the response goes out.
                response.SupportedOrderTypes = orderTypes.Select(src => new SupportedOrderTypes { TypeName = src.TypeName, TypeId = src.TypeId }).ToArray();
            }
            catch (CredentialsException ce)
            {
                // Credential failures report the exception's own code cast to int and its
                // CustomMessage, not its Message.
                response.ServiceMessageArray = new[] { new ServiceMessage() { Code = (int)ce.Code, Description = ce.CustomMessage, Severity = SeverityTypeEnum.Error } };
                logger.Error($"GetSupportedOrderTypesError: Id: {request.Id} response: Error Code {ce.Code} Error Message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                // A GeneralException already carries an int code, so it is copied as is together
                // with the exception message.
                response.ServiceMessageArray = new[] { new ServiceMessage { Code = ge.Code, Description = ge.Message, Severity = SeverityTypeEnum.Error } };
                logger.Error($"GetSupportedOrderTypesError: Id: {request.Id} response: Error Code {ge.Code} Error Message {ge.Message}");
            }
            catch (Exception ex)
            {
                // Any other exception is reported under the fixed code 999 with the raw exception
                // message.
                response.ServiceMessageArray = new[] { new ServiceMessage { Code = 999, Description = ex.Message, Severity = SeverityTypeEnum.Error } };
                logger.Error("GetSupportedOrderTypesError: Id: " + request.Id + " response: Error Code 999 Error Message " + ex.Message);
            }
            return response;
        }

        /// <summary>
        /// Order of steps: log the request, check wsVersion, validate credentials to get the vendor
        /// id, convert the order, save it, and sync inventory only when the save returns a positive
        /// transaction id. Each failure lands in a ServiceMessageArray object that wraps a list,
        /// unlike the plain array used by GetSupportedOrderTypesAsync.
        /// </summary>
        public async Task<SendPOResponse> SendPOAsync(SendPORequest request)
        {
            string ipAddress;
            var clientEndpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            ipAddress = clientEndpoint != null ? clientEndpoint.Address : "0.0.0.0";
            var response = new SendPOResponse();
            // PO?.OrderNumber lets a request without a PO still be logged before the checks run.
            logger.Info("SendPORequest: Id: " + request.Id + " PO: " + request.PO?.OrderNumber + " Ip: " + ipAddress);
            try
            {
                PreCheckSendPurchaseOrder(request, false);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };
                var awsCredentialHelper = new AWSCredentialHelper(credentialsDataService);

                // The returned vendor id becomes the header's BPCustomer. Any exception raised
                // here skips conversion and saving and is caught below.
                string vendorId = awsCredentialHelper.ValidateCredentials(credentials,
                    PromoStandardServiceEnum.PurchaseOrder);

                // A null PO is not rejected: it yields an empty PurchaseOrderObject with no header
                // or details, and that is still passed to SendPurchaseOrder.
                var purchaseOrderObject = await ConvertPurchaseOrderTypeToPurchaseOrderObject(request.PO, vendorId, credentials);

                // Header and details are wrapped separately. The result is a pair: Item1 is the
                // transaction id and Item2 a message used when Item1 is not positive.
                var transRes = await purchaseOrderService.SendPurchaseOrder(credentials,
                    new OrderHeaderObject() { OrderHeader = purchaseOrderObject.OrderHeader },
                    new OrderDetailsObject() { OrderDetails = purchaseOrderObject.OrderDetails });
                // Set before the check, so a failed save still returns its id. For example, Item1
                // = -1 and Item2 = "x" give TransactionId "-1" plus a code 999 message "x".
                response.TransactionId = transRes.Item1.ToString();
                // A zero or negative id counts as failure; turning Item2 into an exception routes
                // it to the general catch below.
                if (transRes.Item1 <= 0)
                {
                    throw new Exception(transRes.Item2);
                }
                else
                {
                    // Sync failures are logged and swallowed, so an order that was saved still
                    // returns success with its transaction id.
                    try
                    {
                        // A new settings object and sync instance are created on each call, keyed
                        // by the transaction id as a string.
                        await new LanvilinInventory().lanvilin_inventory_syncAsync(new Helpers.GPInvSettings(), transRes.Item1.ToString());
                    }
                    catch (Exception ex)
                    {
                        logger.Error($"GP Error: " + JsonConvert.SerializeObject(ex));
                    }
                }
                // Reached only when saving succeeded, whether or not the inventory sync failed.
                logger.Info("SendPOResponse: Id: " + request.Id + " TransactionId: " + response.TransactionId);
            }
            catch (CredentialsException ce)
            {
                // TransactionId, if already set, stays in the response alongside the error entry.
                response.ServiceMessageArray = new ServiceMessageArray() { ServiceMsg = new List<ServiceMessage>() { new ServiceMessage() { Code = (int)ce.Code, Description = ce.CustomMessage, Severity = SeverityTypeEnum.Error } } };
                logger.Error($"SendPOError: Id: {request.Id} response: Error Code {ce.Code} Error Message {ce.CustomMessage}");
            }
            catch (GeneralException ex)
            {
                response.ServiceMessageArray = new ServiceMessageArray() { ServiceMsg = new List<ServiceMessage>() { new ServiceMessage { Code = ex.Code, Description = ex.Message, Severity = SeverityTypeEnum.Error } } };
                logger.Error($"SendPOError: Id: {request.Id} response: Error Code {ex.Code} Error Message {ex.Message}");
            }
            catch (Exception ex)
            {
                response.ServiceMessageArray = new ServiceMessageArray() { ServiceMsg = new List<ServiceMessage>() { new ServiceMessage { Code = 999, Description = ex.Message, Severity = SeverityTypeEnum.Error } } };
                // The whole exception is serialised to JSON for the log, including inner
                // exceptions and stack trace, while the caller sees only its message.
                logger.Error($"SendPOError: Id: {request.Id}. {JsonConvert.SerializeObject(ex)}");
            }

            return response;
        }

        /// <summary>
        /// Both values of checkReferenceNumber run the same test: a null or empty WsVersion throws
        /// GeneralException with the WsVersionNotFound code. No other request field is checked.
        /// </summary>
        private static void PreCheckSupportedOrderType(GetSupportedOrderTypesRequest request, bool checkReferenceNumber = true)
        {
            if (!checkReferenceNumber)
            {
                if (string.IsNullOrEmpty(request.WsVersion))
                    throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            else
            {
                if (string.IsNullOrEmpty(request.WsVersion))
                    throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
        }


        /// <summary>
        /// Guards only against a null order, which gives an empty object. Otherwise it awaits
        /// GetPurchaseOrderObject, which may call the business service once per decorated line.
        /// </summary>
        private async Task<PurchaseOrderObject> ConvertPurchaseOrderTypeToPurchaseOrderObject(PurchaseOrderType purchaseOrderType, string vendorId, Credentials credentials)
        {
            var purchaseOrderObject = new PurchaseOrderObject();
            if (purchaseOrderType != null)
            {
                purchaseOrderObject = await GetPurchaseOrderObject(purchaseOrderType, vendorId, credentials);
            }


            return purchaseOrderObject;
        }

        /// <summary>
        /// Fills the passed object in place with a header tagged with partner id "AWS". Unlike
        /// GetPurchaseOrderObject, it takes the ship-to contact from the order's contact list,
        /// keeps only two name words, sets no vendor, freight or design fields, and changes the
        /// request by clearing Rush.
        /// </summary>
        private static void ConvertAwsPo(PurchaseOrderType purchaseOrderType, PurchaseOrderObject purchaseOrderObject)
        {
            double taxAmount = 0;
            // The tax total is the sum over all tax entries; a null or empty array gives 0.
            if (purchaseOrderType.TaxInformationArray != null && purchaseOrderType.TaxInformationArray.Length > 0)
            {
                taxAmount = purchaseOrderType.TaxInformationArray.Sum(x => x.TaxAmount);
            }

            // This writes to the request object itself, so the header below always gets Rush =
            // false.
            purchaseOrderType.Rush = false;

            int shippingAmount = 0;
            if (purchaseOrderType.ShipmentArray != null && purchaseOrderType.ShipmentArray.Any())
            {
                // ShippingAmount holds the number of shipment entries, not a money value: three
                // shipments give 3.
                shippingAmount = purchaseOrderType.ShipmentArray.Length;
            }

            var Billcontact = new DetailsContact();
            var Shipcontact = new DetailsContact();
            if (purchaseOrderType.OrderContactArray != null && purchaseOrderType.OrderContactArray.Length > 0)
            {
                // Only the first contact whose ContactType is exactly "Bill" (case-sensitive) is
                // used; later matches are ignored.
                var order = purchaseOrderType.OrderContactArray.FirstOrDefault(x => x.ContactType == "Bill");
                if (order != null)
                {
                    string BillAddress1 = order.ContactDetails.Address1 ?? string.Empty;
                    string BillAddress2 = order.ContactDetails.Address2 ?? string.Empty;
                    string BillCity = order.ContactDetails.City ?? string.Empty;
                    string BillCompany = order.ContactDetails.CompanyName ?? string.Empty;
                    string BillCountry = order.ContactDetails.Country ?? string.Empty;
                    string BillEmail = order.ContactDetails.Email ?? string.Empty;
                    string BillFirstName = string.Empty;
                    string BillLastName = string.Empty;
                    if (order.ContactDetails != null)
                    {
                        // This split keeps empty entries, and only the first two words are used:
                        // "Ann Marie Lee" gives "Ann" and "Marie", and "Jo  Smith" with two spaces
                        // gives "Jo" and an empty last name.
                        string[] names = order.ContactDetails.AttentionTo.Split(new Char[] { ' ' });

                        if (names.Any())
                        {
                            BillFirstName = names[0] ?? "NA";

                            if (names.Count() > 1)
                            {
                                BillLastName = names[1] ?? "NA";
                            }
                        }
                    }
                    string BillPhone = order.ContactDetails.Phone ?? string.Empty;
                    string BillState = order.ContactDetails.Region ?? string.Empty;
                    string BillZipCode = order.ContactDetails.PostalCode ?? string.Empty;


                    Billcontact.Address1 = BillAddress1;
                    Billcontact.Address2 = BillAddress2;
                    Billcontact.City = BillCity;
                    Billcontact.Company = BillCompany;
                    Billcontact.Country = BillCountry;
                    Billcontact.Email = BillEmail;
                    Billcontact.Firstname = BillFirstName;
                    Billcontact.LastName = BillLastName;
                    Billcontact.Phone = BillPhone;
                    Billcontact.State = BillState;
                    Billcontact.ZipCode = BillZipCode;
                }

                // The ship-to contact is looked up the same way, taking the first entry whose
                // ContactType is exactly "Ship".
                var ship = purchaseOrderType.OrderContactArray.FirstOrDefault(x => x.ContactType == "Ship");
                if (ship != null)
                {
                    string ShipAddress1 = ship.ContactDetails.Address1 ?? string.Empty;
                    string ShipAddress2 = ship.ContactDetails.Address2 ?? string.Empty;
                    string ShipCity = ship.ContactDetails.City ?? string.Empty;
                    string ShipCompany = ship.ContactDetails.CompanyName ?? string.Empty;
                    string ShipCountry = ship.ContactDetails.Country ?? string.Empty;
                    string ShipEmail = ship.ContactDetails.Email ?? string.Empty;
                    string ShipFirstName = string.Empty;
                    string ShipLastName = string.Empty;
                    if (ship.ContactDetails != null)
                    {
                        string[] names = ship.ContactDetails.AttentionTo.Split(new Char[] { ' ' });

                        if (names.Any())
                        {
                            ShipFirstName = names[0] ?? "NA";

                            if (names.Count() > 1)
                            {
                                ShipLastName = names[1] ?? "NA";
                            }
                        }
                    }
                    string ShipPhone = ship.ContactDetails.Phone ?? string.Empty;
                    string ShipState = ship.ContactDetails.Region ?? string.Empty;
                    string ShipZipCode = ship.ContactDetails.PostalCode ?? string.Empty;


                    Shipcontact.Address1 = ShipAddress1;
                    Shipcontact.Address2 = ShipAddress2;
                    Shipcontact.City = ShipCity;
                    Shipcontact.Company = ShipCompany;
                    Shipcontact.Country = ShipCountry;
                    Shipcontact.Email = ShipEmail;
                    Shipcontact.Firstname = ShipFirstName;
                    Shipcontact.LastName = ShipLastName;
                    Shipcontact.Phone = ShipPhone;
                    Shipcontact.State = ShipState;
                    Shipcontact.ZipCode = ShipZipCode;
                }
            }


            // OrderId and OrderNumber both take the request's OrderNumber. OriginalDeliveryDate is
            // DateTime.MinValue turned into a string in the current culture's format.
            var orderHeader = new OrderHeader
            {
                OrderId = purchaseOrderType.OrderNumber,
                OrderNumber = purchaseOrderType.OrderNumber,
                OrderType = purchaseOrderType.OrderType,
                OrderDate = purchaseOrderType.OrderDate,
                OriginalDeliveryDate = DateTime.MinValue.ToString(),
                Rush = purchaseOrderType.Rush,
                BillingContact = Billcontact,
                ShippingContact = Shipcontact,
                OrderAmount = Convert.ToDouble(purchaseOrderType.TotalAmount),
                ShippingAmount = shippingAmount,
                TaxAmount = taxAmount,
                PartnerID = "AWS"
            };

            var Orderdetails = new List<OrderDetails>();
            if (purchaseOrderType.LineItemArray != null && purchaseOrderType.LineItemArray.Any())
            {
                // Line numbers run 1, 2, 3 in array order, independent of the request's
                // LineNumber, which goes to OrderItemID.
                int line = 1;
                foreach (var lineOrder in purchaseOrderType.LineItemArray)
                {
                    var orderDetail = new OrderDetails
                    {
                        Line = line.ToString(),
                        ItemQuantity = lineOrder.Quantity.Value.ToString(),
                        OrderItemID = lineOrder.LineNumber,
                        SellerSku = lineOrder.ProductId,
                        ItemPrice = lineOrder.UnitPrice.ToString(),
                        ItemTax = taxAmount.ToString(),
                        ItemSize = null,
                    };
                    Orderdetails.Add(orderDetail);
                    line++;
                }
            }

            // With no line items OrderDetails is left untouched on the passed object, and only the
            // header is set.
            if (Orderdetails != null && Orderdetails.Count > 0)
            {
                purchaseOrderObject.OrderDetails = Orderdetails;
            }
            purchaseOrderObject.OrderHeader = orderHeader;
        }

        /// <summary>
        /// Builds the order actually sent by SendPOAsync. The bill-to contact comes from the
        /// contact list. Ship-to, blind-ship, third-party account and freight come from the first
        /// shipment. Each line gets a colour from its part id, an optional product-data lookup and
        /// design JSON. Awaits run one after another, line by line, so lookups happen in line
        /// order.
        /// </summary>
        private async Task<PurchaseOrderObject> GetPurchaseOrderObject(PurchaseOrderType purchaseOrderType, string vendorId, Credentials credentials)
        {
            double taxAmount = 0;
            if (purchaseOrderType.TaxInformationArray != null && purchaseOrderType.TaxInformationArray.Length > 0)
            {
                taxAmount = purchaseOrderType.TaxInformationArray.Sum(x => x.TaxAmount);
            }

            var Billcontact = new DetailsContact();
            var Shipcontact = new DetailsContact();

            // Defaults kept when there is no shipment: not blind, with empty account, carrier and
            // service.
            bool ShipBlind = false;
            string ShipAccountNo = string.Empty;
            string FreightCarrier = string.Empty;
            string FreightService = string.Empty;

            if (purchaseOrderType.OrderContactArray != null && purchaseOrderType.OrderContactArray.Length > 0)
            {
                var order = purchaseOrderType.OrderContactArray.FirstOrDefault(x => x.ContactType == "Bill");
                if (order != null)
                {
                    string BillAddress1 = order.ContactDetails.Address1 ?? string.Empty;
                    string BillAddress2 = order.ContactDetails.Address2 ?? string.Empty;
                    string BillCity = order.ContactDetails.City ?? string.Empty;
                    string BillCompany = order.ContactDetails.CompanyName ?? string.Empty;
                    string BillCountry = order.ContactDetails.Country ?? string.Empty;
                    string BillEmail = order.ContactDetails.Email ?? string.Empty;
                    string BillFirstName = string.Empty;
                    string BillLastName = string.Empty;
                    // A null or empty AttentionTo leaves both names empty instead of failing on
                    // the split.
                    if (order.ContactDetails != null && !String.IsNullOrEmpty(order.ContactDetails.AttentionTo))
                    {
                        string[] names = order.ContactDetails.AttentionTo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        if (names.Any())
                        {
                            int i = 0;
                            foreach (string name in names)
                            {
                                if (i == 0)
                                {
                                    BillFirstName = name;
                                }
                                else
                                {
                                    // Every word after the first is appended, one space apart.
                                    // "Ann Marie Lee" gives first name "Ann" and last name "Marie
                                    // Lee"; repeated spaces add no empty words.
                                    BillLastName = (BillLastName + " " + name).TrimStart();
                                }
                                i++;
                            }

                        }
                    }
                    string BillPhone = order.ContactDetails.Phone ?? string.Empty;
                    string BillState = order.ContactDetails.Region ?? string.Empty;
                    string BillZipCode = order.ContactDetails.PostalCode ?? string.Empty;


                    Billcontact.Address1 = BillAddress1;
                    Billcontact.Address2 = BillAddress2;
                    Billcontact.City = BillCity;
                    Billcontact.Company = BillCompany;
                    Billcontact.Country = BillCountry;
                    Billcontact.Email = BillEmail;
                    Billcontact.Firstname = BillFirstName;
                    Billcontact.LastName = BillLastName;
                    Billcontact.Phone = BillPhone;
                    Billcontact.State = BillState;
                    Billcontact.ZipCode = BillZipCode;
                }
            }
            // Only the first shipment is read; later shipments are ignored. With no shipment or no
            // ShipTo, Shipcontact stays a new, unfilled DetailsContact.
            if (purchaseOrderType.ShipmentArray != null && purchaseOrderType.ShipmentArray.Length > 0)
            {
                var ship = purchaseOrderType.ShipmentArray.FirstOrDefault();
                if (ship != null)
                {

                    var shippingAddress = ship.ShipTo;
                    if (shippingAddress != null)
                    {
                        string ShipAddress1 = shippingAddress.ContactDetails.Address1 ?? string.Empty;
                        string ShipAddress2 = shippingAddress.ContactDetails.Address2 ?? string.Empty;
                        string ShipCity = shippingAddress.ContactDetails.City ?? string.Empty;
                        string ShipCompany = shippingAddress.ContactDetails.CompanyName ?? string.Empty;
                        string ShipCountry = shippingAddress.ContactDetails.Country ?? string.Empty;
                        string ShipEmail = shippingAddress.ContactDetails.Email ?? string.Empty;
                        string ShipFirstName = string.Empty;
                        string ShipLastName = string.Empty;
                        if (shippingAddress.ContactDetails != null && !String.IsNullOrEmpty(shippingAddress.ContactDetails.AttentionTo))
                        {
                            string[] names = shippingAddress.ContactDetails.AttentionTo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            if (names.Any())
                            {
                                int i = 0;
                                foreach (string name in names)
                                {
                                    if (i == 0)
                                    {
                                        ShipFirstName = name;
                                    }
                                    else
                                    {
                                        // The same split applies to the ship-to name. "Jo Smith"
                                        // gives first name "Jo" and last name "Smith".
                                        ShipLastName = (ShipLastName + " " + name).TrimStart();
                                    }
                                    i++;
                                }

                            }
                        }
                        string ShipPhone = shippingAddress.ContactDetails.Phone ?? string.Empty;
                        string ShipState = shippingAddress.ContactDetails.Region ?? string.Empty;
                        string ShipZipCode = shippingAddress.ContactDetails.PostalCode ?? string.Empty;



                        Shipcontact.Address1 = ShipAddress1;
                        Shipcontact.Address2 = ShipAddress2;
                        Shipcontact.City = ShipCity;
                        Shipcontact.Company = ShipCompany;
                        Shipcontact.Country = ShipCountry;
                        Shipcontact.Email = ShipEmail;
                        Shipcontact.Firstname = ShipFirstName;
                        Shipcontact.LastName = ShipLastName;
                        Shipcontact.Phone = ShipPhone;
                        Shipcontact.State = ShipState;
                        Shipcontact.ZipCode = ShipZipCode;
                    }
                    // Blind-ship, account and freight are read from the shipment even when its
                    // ShipTo is null.
                    ShipBlind = ship.BlindShip;

                    if (ship.ThirdPartyAccount != null)
                    {
                        // ThirdPartyAccount and FreightDetails are each optional; when missing,
                        // the empty-string defaults above remain.
                        ShipAccountNo = ship.ThirdPartyAccount.AccountNumber;
                    }

                    if (ship.FreightDetails != null)
                    {
                        FreightCarrier = ship.FreightDetails.Carrier;
                        FreightService = ship.FreightDetails.Service;
                    }
                }
            }

            // InHandDate comes from the first line's RequestedInHands, or null when there are no
            // lines. BPCustomer is the vendor id from credential validation, and Created_At is
            // local server time.
            var orderHeader = new OrderHeader
            {
                OrderId = purchaseOrderType.OrderNumber,
                OrderNumber = purchaseOrderType.OrderNumber,
                OrderType = purchaseOrderType.OrderType,
                OrderDate = purchaseOrderType.OrderDate,
                OriginalDeliveryDate = DateTime.MinValue.ToString(),
                Rush = purchaseOrderType.Rush,
                BillingContact = Billcontact,
                ShippingContact = Shipcontact,
                OrderAmount = Convert.ToDouble(purchaseOrderType.TotalAmount),
                InHandDate = purchaseOrderType.LineItemArray?.FirstOrDefault()?.RequestedInHands,
                TaxAmount = taxAmount,
                BPCustomer = vendorId,
                PartnerID = "BP",
                BlindShip = ShipBlind,
                ShpThirdPartyAccount = ShipAccountNo,
                Carrier = FreightCarrier,
                Created_At = DateTime.Now,
                ServiceType = FreightService
            };

            var Orderdetails = new List<OrderDetails>();
            if (purchaseOrderType.LineItemArray != null && purchaseOrderType.LineItemArray.Any())
            {
                int line = 1;
                foreach (var lineOrder in purchaseOrderType.LineItemArray)
                {
                    // The colour is the second hyphen-separated part of the first part id:
                    // "T100-Red-L" gives "Red", while "T100" or no parts keeps the default
                    // "White".
                    string itemColor = "White";
                    if (lineOrder.PartArray != null && lineOrder.PartArray.Length > 0)
                    {
                        var firstPart = lineOrder.PartArray.FirstOrDefault();
                        if (firstPart != null)
                        {
                            var splitparts = firstPart.PartId.Split('-');
                            itemColor = splitparts.ElementAtOrDefault(1) != null ? splitparts[1] : itemColor;
                        }
                    }

                    PsToObbetixConverter jsonConverter = new PsToObbetixConverter();
                    // With no parts this is null, and the lookup below then gets a null part id.
                    var part = lineOrder.PartArray?.FirstOrDefault();
                    // A line without Configuration or locations is undecorated: no lookup and no
                    // design information. Only the first decoration's name of the first location
                    // is used for the product-data lookup.
                    var locations = lineOrder.Configuration?.LocationArray ?? new Location[0];
                    // Locations becomes an empty array when Configuration or LocationArray is
                    // null, which keeps the Length tests below simple.
                    var decorationData = locations.FirstOrDefault()?.DecorationArray?.FirstOrDefault();
                    DesignProductData productDataInfo = null;
                    if (decorationData != null)
                    {
                        // Called once per decorated line. Only the first returned record is kept;
                        // with none, productDataInfo stays null and the converter still runs.
                        var productdatainfos = await purchaseOrderService.GetDesignProductData(credentials, part?.PartId, decorationData.DecorationName);
                        if (productdatainfos != null && productdatainfos.Any())
                        {
                            productDataInfo = productdatainfos.FirstOrDefault();
                        }
                    }

                    var orderDetail = new OrderDetails
                    {
                        Line = line.ToString(),
                        ItemQuantity = lineOrder.Quantity.Value.ToString(),
                        OrderItemID = lineOrder.LineNumber,
                        SellerSku = lineOrder.ProductId,
                        ItemPrice = lineOrder.UnitPrice.ToString(),
                        ItemColor = itemColor,
                        ItemTax = taxAmount.ToString(),
                        ItemSize = null,
                        InHandDate = lineOrder.RequestedInHands,
                        OriginalDeliveryDate = DateTime.MinValue.ToString(),
                        DesignID = lineOrder.LineNumber,
                        CustomDesign = locations.Length > 0 ? true : false,
                        DesignInformation = locations.Length > 0 ? await jsonConverter.PsObjectToObbetixJson(credentials, orderHeader.OrderNumber, locations, productDataInfo) : null,
                        SetupCharge = lineOrder.Configuration?.ChargeArray
                    };
                    Orderdetails.Add(orderDetail);
                    line++;
                    productDataInfo = null;
                }
            }

            // A fresh object is returned; OrderDetails is set only when at least one line exists,
            // and the header is always set.
            var purchaseOrderObject = new PurchaseOrderObject();

            if (Orderdetails != null && Orderdetails.Count > 0)
            {
                purchaseOrderObject.OrderDetails = Orderdetails;
            }

            purchaseOrderObject.OrderHeader = orderHeader;

            return purchaseOrderObject;
        }


        /// <summary>
        /// Same rule as PreCheckSupportedOrderType: only WsVersion is checked, whatever
        /// checkReferenceNumber is. A request with a null PO passes, and the converter handles that
        /// case.
        /// </summary>
        private static void PreCheckSendPurchaseOrder(SendPORequest request, bool checkReferenceNumber = true)
        {
            if (!checkReferenceNumber)
            {
                if (string.IsNullOrEmpty(request.WsVersion))
                    throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            else
            {
                if (string.IsNullOrEmpty(request.WsVersion))
                    throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
        }
    }
}
