/*
 * Plain data classes that Newtonsoft.Json maps to and from the JSON bodies exchanged with the UPS
 * REST API. The objects nest into trees: an Activity holds a Location, which holds an Address, and
 * an AddressValidationResponse holds an XAVResponse. The classes hold no logic and no shared
 * state, so no call order is needed. Callers build a request tree, serialize it, and deserialize
 * the reply into the matching wrapper. Most values, including weights, sizes, money and day
 * counts, are kept as strings, so parsing and range checks fall to the code that reads them.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    /// <summary>
    /// One dated event with a place and a status. Its JSON keys are camelCase, unlike the
    /// PascalCase keys of the address-validation and rating classes further down. Date, time and
    /// GMT parts stay as separate raw strings, so no time-zone conversion happens here; combining
    /// them is up to the reader.
    /// </summary>
    public class Activity
    {
        [Newtonsoft.Json.JsonProperty("date")]
        public string Date { get; set; }

        [Newtonsoft.Json.JsonProperty("gmtDate")]
        public string GmtDate { get; set; }

        /// <summary>
        /// The property keeps the lowercase spelling of its key. The attribute already fixes the
        /// key, so renaming the property to GmtOffset would not change the JSON that is read or
        /// written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gmtOffset")]
        public string gmtOffset { get; set; }

        [Newtonsoft.Json.JsonProperty("gmtTime")]
        public string GmtTime { get; set; }

        /// <summary>
        /// When the reply omits location or status, Newtonsoft leaves these properties null. Code
        /// that walks Activity.Location.Address must check each step.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("location")]
        public Location Location { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public Status Status { get; set; }

        [Newtonsoft.Json.JsonProperty("time")]
        public string Time { get; set; }
    }

    /// <summary>
    /// The postal address inside a Location. Every part is an optional string, and a key missing
    /// from the JSON leaves its property null rather than empty.
    /// </summary>
    public class Address
    {
        [Newtonsoft.Json.JsonProperty("addressLine1")]
        public string AddressLine1 { get; set; }

        [Newtonsoft.Json.JsonProperty("addressLine2")]
        public string AddressLine2 { get; set; }

        [Newtonsoft.Json.JsonProperty("addressLine3")]
        public string AddressLine3 { get; set; }

        [Newtonsoft.Json.JsonProperty("city")]
        public string City { get; set; }

        [Newtonsoft.Json.JsonProperty("country")]
        public string Country { get; set; }

        [Newtonsoft.Json.JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [Newtonsoft.Json.JsonProperty("stateProvince")]
        public string StateProvince { get; set; }
    }

    /// <summary>
    /// Uses PascalCase keys that match the property names. Newtonsoft matches keys
    /// case-insensitively when reading, so the attributes mostly matter for the exact casing
    /// written out.
    /// </summary>
    public class AddressKeyFormat
    {
        [Newtonsoft.Json.JsonProperty("ConsigneeName")]
        public string ConsigneeName { get; set; }
        [Newtonsoft.Json.JsonProperty("AttentionName")]
        public string AttentionName { get; set; }
        /// <summary>
        /// AddressLine is a JSON array of lines. Under default settings, input that carries one
        /// plain string here makes deserialization throw instead of wrapping the string in an
        /// array.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AddressLine")]
        public string[] AddressLine { get; set; }
        [Newtonsoft.Json.JsonProperty("Region")]
        public string Region { get; set; }
        [Newtonsoft.Json.JsonProperty("PoliticalDivision1")]
        public string PoliticalDivision1 { get; set; }
        [Newtonsoft.Json.JsonProperty("PoliticalDivision2")]
        public string PoliticalDivision2 { get; set; }
        [Newtonsoft.Json.JsonProperty("PostcodePrimaryLow")]
        public string PostcodePrimaryLow { get; set; }
        [Newtonsoft.Json.JsonProperty("PostcodeExtendedLow")]
        public string PostcodeExtendedLow { get; set; }
        [Newtonsoft.Json.JsonProperty("Urbanization")]
        public string Urbanization { get; set; }
        [Newtonsoft.Json.JsonProperty("CountryCode")]
        public string CountryCode { get; set; }
    }

    /// <summary>
    /// The reply wrapper.
    /// </summary>
    public class AddressValidationResponse
    {
        /// <summary>
        /// The reply body must have the top-level key XAVResponse. If the key is absent,
        /// deserialization still succeeds but leaves this property null, so callers must check it
        /// before drilling in.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("XAVResponse")]
        public XAVResponse XAVResponse { get; set; }
    }

    /// <summary>
    /// Only XAVRequest carries an attribute; the other four members are written under their C#
    /// names exactly as spelled, e.g. "Requestoption". With default serializer settings the two int
    /// members are always written. An unset Maximumcandidatelistsize therefore goes out as 0 rather
    /// than being left out.
    /// </summary>
    public class AddressValidationRequest
    {
        public int Requestoption { get; set; }
        public string Version { get; set; }
        public string Regionalrequestindicator { get; set; }
        public int Maximumcandidatelistsize { get; set; }
        [Newtonsoft.Json.JsonProperty("XAVRequest")]
        public XAVRequest XAVRequest { get; set; }
    }

    /// <summary>
    /// Value is text, so a height of 12.5 travels as "12.5". UnitOfMeasurement supplies the code
    /// needed to read it.
    /// </summary>
    public class AdjustedHeight
    {
        [Newtonsoft.Json.JsonProperty("Value")]
        public string Value { get; set; }
        [Newtonsoft.Json.JsonProperty("UnitOfMeasurement")]
        public UpsCodeDescription UnitOfMeasurement { get; set; }
    }
    /// <summary>
    /// When present, ElementLevelInformation adds a Level string and a list of Code/Value pairs to
    /// the alert's own Code and Description.
    /// </summary>
    public class AlertDetail
    {
        [Newtonsoft.Json.JsonProperty("Code")]
        public string Code { get; set; }
        [Newtonsoft.Json.JsonProperty("Description")]
        public string Description { get; set; }
        [Newtonsoft.Json.JsonProperty("ElementLevelInformation")]
        public ElementLevelInformation ElementLevelInformation { get; set; }
    }
    /// <summary>
    /// Address here is a RateAlternateDeliveryAddress, not the UpsAddress used by the billing
    /// classes. The two types cannot be assigned to each other.
    /// </summary>
    public class AlternateDeliveryAddress
    {
        public string Name { get; set; }
        public RateAlternateDeliveryAddress Address { get; set; }
    }

    public class BillReceiver
    {
        public string AccountNumber { get; set; }
        public UpsAddress Address { get; set; }
    }

    /// <summary>
    /// Without attributes, the keys match the C# names. Members left null are still written as null
    /// under default settings, so the three payment choices all appear in the output even when only
    /// one is set.
    /// </summary>
    public class BillShipper
    {
        public string AccountNumber { get; set; }
        public CreditCard CreditCard { get; set; }
        public string AlternatePaymentMethod { get; set; }
    }

    public class BillThirdParty
    {
        public string AccountNumber { get; set; }
        public string CertifiedElectronicMail { get; set; }
        public string InterchangeSystemCode { get; set; }
        public UpsAddress Address { get; set; }
    }

    /// <summary>
    /// Pairs a classification code/description with the key-format address it applies to. Either
    /// one can be null if the reply omits it.
    /// </summary>
    public class Candidate
    {
        [Newtonsoft.Json.JsonProperty("AddressClassification")]
        public UpsCodeDescription AddressClassification { get; set; }
        [Newtonsoft.Json.JsonProperty("AddressKeyFormat")]
        public AddressKeyFormat AddressKeyFormat { get; set; }
    }

    public class Charges
    {
        public string MonetaryValue { get; set; }
    }

    /// <summary>
    /// Has no members. With default settings it is written as {} and any fields in incoming JSON
    /// are dropped when it is read.
    /// </summary>
    public class CN22Form
    {
    }

    public class COD
    {
        public string CODFundsCode { get; set; }
        /// <summary>
        /// The amount reuses CurrencyCodeMonetaryValue, so the currency and the value travel
        /// together as two strings.
        /// </summary>
        public CurrencyCodeMonetaryValue CODAmount { get; set; }
    }

    public class Commodity
    {
        public string FreightClass { get; set; }
        public NMFC NMFC { get; set; }
    }

    public class Contacts
    {
    }

    /// <summary>
    /// A shared money shape used by COD amounts, declared values and insurance. MonetaryValue is
    /// text, such as "25.00", so the reader handles decimal parsing and culture.
    /// </summary>
    public class CurrencyCodeMonetaryValue
    {
        [Newtonsoft.Json.JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }
        [Newtonsoft.Json.JsonProperty("MonetaryValue")]
        public string MonetaryValue { get; set; }
    }

    public class CustomerClassification
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class DeliveryConfirmation
    {
        public string DCISType { get; set; }
        public string DCISNumber { get; set; }
    }

    /// <summary>
    /// Date and Type arrive as plain strings with camelCase keys; no date parsing is done here.
    /// </summary>
    public class DeliveryDate
    {
        [Newtonsoft.Json.JsonProperty("date")]
        public string Date { get; set; }

        [Newtonsoft.Json.JsonProperty("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Location here is a plain string, unlike Activity.Location, which is an object with an
    /// address. Values cannot be copied between the two.
    /// </summary>
    public class DeliveryInformation
    {
        [Newtonsoft.Json.JsonProperty("location")]
        public string Location { get; set; }

        [Newtonsoft.Json.JsonProperty("receivedBy")]
        public string ReceivedBy { get; set; }

        [Newtonsoft.Json.JsonProperty("signature")]
        public Signature Signature { get; set; }

        [Newtonsoft.Json.JsonProperty("pod")]
        public POD Pod { get; set; }
    }

    /// <summary>
    /// The time window is kept as two strings plus a Type. Nothing here checks that StartTime comes
    /// before EndTime.
    /// </summary>
    public class DeliveryTime
    {
        [Newtonsoft.Json.JsonProperty("endTime")]
        public string EndTime { get; set; }

        [Newtonsoft.Json.JsonProperty("startTime")]
        public string StartTime { get; set; }

        [Newtonsoft.Json.JsonProperty("type")]
        public string Type { get; set; }
    }

    public class DeliveryTimeInformation
    {
        public string PackageBillType { get; set; }
        public Pickup Pickup { get; set; }
        /// <summary>
        /// ReturnContractServices is an array, so it needs a JSON list even when there is only one
        /// entry.
        /// </summary>
        public ReturnContractServices[] ReturnContractServices { get; set; }
    }

    /// <summary>
    /// All three sides share one unit code. For example, Length "10", Width "8" and Height "4" must
    /// each be parsed before any volume is worked out; none of that happens here.
    /// </summary>
    public class Dimensions
    {
        [Newtonsoft.Json.JsonProperty("UnitOfMeasurement")]
        public UpsCodeDescription UnitOfMeasurement { get; set; }
        [Newtonsoft.Json.JsonProperty("Length")]
        public string Length { get; set; }
        [Newtonsoft.Json.JsonProperty("Width")]
        public string Width { get; set; }
        [Newtonsoft.Json.JsonProperty("Height")]
        public string Height { get; set; }
    }

    public class DimWeight
    {
        /// <summary>
        /// The unit here is a RateUnitOfMeasurement, while Dimensions and AdjustedHeight use
        /// UpsCodeDescription. The unit objects are different types.
        /// </summary>
        public RateUnitOfMeasurement UnitOfMeasurement { get; set; }
        public string Weight { get; set; }
    }

    public class DryIce
    {
        public string RegulationSet { get; set; }
        /// <summary>
        /// DryIceWeight reuses PackageWeight, so it carries its own unit alongside a string weight.
        /// </summary>
        public PackageWeight DryIceWeight { get; set; }
        public string MedicalUseIndicator { get; set; }
        public string DryIceAuditRequiredWeightUnit { get; set; }
    }

    /// <summary>
    /// Memberless like CN22Form: written as {} and holds no data after reading.
    /// </summary>
    public class EEIFilingOption
    {
    }

    public class EEIInformation
    {
        public string ExportInformation { get; set; }
        public UpsLicense License { get; set; }
        public DDTCInformation DDTCInformation { get; set; }
    }
    public class ElementIdentifier
    {
        [Newtonsoft.Json.JsonProperty("Code")]
        public string Code { get; set; }
        [Newtonsoft.Json.JsonProperty("Value")]
        public string Value { get; set; }
    }
    /// <summary>
    /// ElementIdentifier is an array of Code/Value pairs. A JSON null leaves the property null
    /// instead of an empty array.
    /// </summary>
    public class ElementLevelInformation
    {
        [Newtonsoft.Json.JsonProperty("Level")]
        public string Level { get; set; }
        [Newtonsoft.Json.JsonProperty("ElementIdentifier")]
        public ElementIdentifier[] ElementIdentifier { get; set; }
    }

    /// <summary>
    /// A camelCase reply body. ResidentialIndicator and OriginCityName keep lowercase property
    /// names, but the attributes fix their keys either way.
    /// </summary>
    public class EmsResponse
    {
        [Newtonsoft.Json.JsonProperty("shipDate")]
        public string ShipDate { get; set; }

        [Newtonsoft.Json.JsonProperty("shipTime")]
        public string ShipTime { get; set; }

        [Newtonsoft.Json.JsonProperty("serviceLevel")]
        public string ServiceLevel { get; set; }

        [Newtonsoft.Json.JsonProperty("billType")]
        public string BillType { get; set; }

        [Newtonsoft.Json.JsonProperty("dutyType")]
        public string DutyType { get; set; }

        [Newtonsoft.Json.JsonProperty("residentialIndicator")]
        public string residentialIndicator { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationCountryName")]
        public string DestinationCountryName { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationCountryCode")]
        public string DestinationCountryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationPostalCode")]
        public string DestinationPostalCode { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationPostalCodeLow")]
        public string DestinationPostalCodeLow { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationPostalCodeHigh")]
        public string DestinationPostalCodeHigh { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationStateProvince")]
        public string DestinationStateProvince { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationCityName")]
        public string DestinationCityName { get; set; }

        [Newtonsoft.Json.JsonProperty("originCountryName")]
        public string OriginCountryName { get; set; }

        [Newtonsoft.Json.JsonProperty("originCountryCode")]
        public string OriginCountryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("originPostalCode")]
        public string OriginPostalCode { get; set; }

        [Newtonsoft.Json.JsonProperty("originPostalCodeLow")]
        public string OriginPostalCodeLow { get; set; }

        [Newtonsoft.Json.JsonProperty("originPostalCodeHigh")]
        public string OriginPostalCodeHigh { get; set; }

        [Newtonsoft.Json.JsonProperty("originStateProvince")]
        public string OriginStateProvince { get; set; }

        [Newtonsoft.Json.JsonProperty("originCityName")]
        public string originCityName { get; set; }

        [Newtonsoft.Json.JsonProperty("weight")]
        public string Weight { get; set; }

        [Newtonsoft.Json.JsonProperty("weightUnitOfMeasure")]
        public string WeightUnitOfMeasure { get; set; }

        [Newtonsoft.Json.JsonProperty("shipmentContentsValue")]
        public string ShipmentContentsValue { get; set; }

        [Newtonsoft.Json.JsonProperty("shipmentContentsCurrencyCode")]
        public string ShipmentContentsCurrencyCode { get; set; }

        /// <summary>
        /// One of only two non-string values in this class. A missing key leaves false, which
        /// cannot be told apart from an explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("guaranteeSuspended")]
        public bool GuaranteeSuspended { get; set; }

        /// <summary>
        /// The count is read as sent and is never checked against what Services holds. A missing
        /// key leaves 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("numberOfServices")]
        public int NumberOfServices { get; set; }

        [Newtonsoft.Json.JsonProperty("services")]
        public Services Services { get; set; }
    }

    /// <summary>
    /// Every day count here is a string, such as BusinessDaysInTransit "3", and must be parsed
    /// before any arithmetic. No relation among DelayCount, HolidayCount, RestDays and
    /// TotalTransitDays is enforced.
    /// </summary>
    public class EstimatedArrival
    {
        [Newtonsoft.Json.JsonProperty("Arrival")]
        public UpsDateTime Arrival { get; set; }
        [Newtonsoft.Json.JsonProperty("BusinessDaysInTransit")]
        public string BusinessDaysInTransit { get; set; }
        [Newtonsoft.Json.JsonProperty("Pickup")]
        public Pickup Pickup { get; set; }
        [Newtonsoft.Json.JsonProperty("DayOfWeek")]
        public string DayOfWeek { get; set; }
        [Newtonsoft.Json.JsonProperty("CustomerCenterCutoff")]
        public string CustomerCenterCutoff { get; set; }
        [Newtonsoft.Json.JsonProperty("DelayCount")]
        public string DelayCount { get; set; }
        [Newtonsoft.Json.JsonProperty("HolidayCount")]
        public string HolidayCount { get; set; }
        [Newtonsoft.Json.JsonProperty("RestDays")]
        public string RestDays { get; set; }
        [Newtonsoft.Json.JsonProperty("TotalTransitDays")]
        public string TotalTransitDays { get; set; }
    }

    public class ExcludeFromForm
    {
        /// <summary>
        /// FormType is an array of strings and is written as a JSON list.
        /// </summary>
        public string[] FormType { get; set; }
    }

    public class FreightDensityInfo
    {
        public string AdjustedHeightIndicator { get; set; }
        public AdjustedHeight AdjustedHeight { get; set; }
        /// <summary>
        /// HandlingUnits here is an array of RateHandlingUnits. In FreightShipmentInformation and
        /// FRSShipmentData it is a single HandlingUnits object, so the JSON shapes differ.
        /// </summary>
        public RateHandlingUnits[] HandlingUnits { get; set; }
    }

    public class FreightDensityRate
    {
        [Newtonsoft.Json.JsonProperty("Density")]
        public string Density { get; set; }
        [Newtonsoft.Json.JsonProperty("TotalCubicFeet")]
        public string TotalCubicFeet { get; set; }
    }

    public class FreightShipmentInformation
    {
        public string AdjustedHeightIndicator { get; set; }
        public AdjustedHeight AdjustedHeight { get; set; }
        public HandlingUnits HandlingUnits { get; set; }
    }

    public class FRSPaymentInformation
    {
        /// <summary>
        /// Type is an RSPaymentInformationType, and the address holds only a postal code and a
        /// country code.
        /// </summary>
        public RSPaymentInformationType Type { get; set; }
        public string AccountNumber { get; set; }
        public FRSPaymentInformationAddress Address { get; set; }
    }

    public class FRSPaymentInformationAddress
    {
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }
    public class FRSShipmentData
    {
        /// <summary>
        /// Attribute keys match the property names, so only casing on output depends on them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TransportationCharges")]
        public TransportationCharges TransportationCharges { get; set; }
        [Newtonsoft.Json.JsonProperty("FreightDensityRate")]
        public FreightDensityRate FreightDensityRate { get; set; }
        [Newtonsoft.Json.JsonProperty("HandlingUnits")]
        public HandlingUnits HandlingUnits { get; set; }
    }

    public class GlobalTaxInformation
    {
        public string OriginCountryShipmentValue { get; set; }
    }

    /// <summary>
    /// Quantity is a string, such as "2". One instance describes all of those units through a
    /// single Type, Dimensions and AdjustedHeight; nothing here splits the data per unit.
    /// </summary>
    public class HandlingUnits
    {

        [Newtonsoft.Json.JsonProperty("Quantity")]
        public string Quantity { get; set; }
        [Newtonsoft.Json.JsonProperty("Type")]
        public UpsCodeDescription Type { get; set; }
        [Newtonsoft.Json.JsonProperty("Dimensions")]
        public Dimensions Dimensions { get; set; }
        [Newtonsoft.Json.JsonProperty("AdjustedHeight")]
        public AdjustedHeight AdjustedHeight { get; set; }
    }

    public class HazMat
    {
        public string PackageIdentifier { get; set; }
        public string QValue { get; set; }
        public string OverPackedIndicator { get; set; }
        public string AllPackedInOneIndicator { get; set; }
        /// <summary>
        /// The records come as a JSON array. Indicator members on this class are strings, not bool.
        /// </summary>
        public HazMatChemicalRecord[] HazMatChemicalRecord { get; set; }
    }

    /// <summary>
    /// All members are strings without attributes, so each is written under its C# name, such as
    /// "UOM" or "IDNumber". Quantity values like "1.5" stay text.
    /// </summary>
    public class HazMatChemicalRecord
    {
        public string ChemicalRecordIdentifier { get; set; }
        public string ClassDivisionNumber { get; set; }
        public string IDNumber { get; set; }
        public string TransportationMode { get; set; }
        public string RegulationSet { get; set; }
        public string EmergencyPhone { get; set; }
        public string EmergencyContact { get; set; }
        public string ReportableQuantity { get; set; }
        public string SubRiskClass { get; set; }
        public string PackagingGroupType { get; set; }
        public string Quantity { get; set; }
        public string UOM { get; set; }
        public string PackagingInstructionCode { get; set; }
        public string ProperShippingName { get; set; }
        public string TechnicalName { get; set; }
        public string AdditionalDescription { get; set; }
        public string PackagingType { get; set; }
        public string HazardLabelRequired { get; set; }
        public string PackagingTypeQuantity { get; set; }
        public string CommodityRegulatedLevelCode { get; set; }
        public string TransportCategory { get; set; }
        public string TunnelRestrictionCode { get; set; }
    }

    /// <summary>
    /// Has the same Code/Description shape as LabelImageFormat, LabelMethod, Instruction and
    /// CustomerClassification. They are separate types, so values must be copied field by field
    /// between them.
    /// </summary>
    public class ImageFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Instruction
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Each member reuses CurrencyCodeMonetaryValue, so every kind of coverage carries its own
    /// currency and amount string.
    /// </summary>
    public class Insurance
    {
        public CurrencyCodeMonetaryValue BasicFlexibleParcelIndicator { get; set; }
        public CurrencyCodeMonetaryValue ExtendedFlexibleParcelIndicator { get; set; }
        public CurrencyCodeMonetaryValue TimeInTransitFlexibleParcelIndicator { get; set; }
    }

    public class InvoiceLineTotal
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }

    /// <summary>
    /// The monetary part is split into CurrencyCode and MonetaryValue strings, the same as
    /// CurrencyCodeMonetaryValue, but it lives in this class and is not nested.
    /// </summary>
    public class Accessorial
    {
        [Newtonsoft.Json.JsonProperty("Code")]
        public string Code { get; set; }
        [Newtonsoft.Json.JsonProperty("Description")]
        public string Description { get; set; }
        [Newtonsoft.Json.JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }
        [Newtonsoft.Json.JsonProperty("MonetaryValue")]
        public string MonetaryValue { get; set; }
        [Newtonsoft.Json.JsonProperty("SubType")]
        public string SubType { get; set; }
    }

    public class LabelDelivery
    {
        /// <summary>
        /// EMail is one object per delivery, and LabelLinksIndicator is kept as a string, not a
        /// bool.
        /// </summary>
        public EMail EMail { get; set; }
        public string LabelLinksIndicator { get; set; }
    }

    public class LabelImageFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class LabelMethod
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class LabelStockSize
    {
        /// <summary>
        /// Height and Width are strings under PascalCase keys. Any size check is left to the
        /// reader.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Height")]
        public string Height { get; set; }
        [Newtonsoft.Json.JsonProperty("Width")]
        public string Width { get; set; }
    }

    public class Location
    {
        [Newtonsoft.Json.JsonProperty("address")]
        public Address Address { get; set; }

        /// <summary>
        /// Slic is a plain string next to the nested Address. Either can be null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("slic")]
        public string Slic { get; set; }
    }

    public class Milestones
    {
        [Newtonsoft.Json.JsonProperty("category")]
        public string Category { get; set; }

        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// A missing key leaves Current false, the same as an explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("current")]
        public bool Current { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("linkedActivity")]
        public string LinkedActivity { get; set; }

        [Newtonsoft.Json.JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// SubMilestone is a single nested object, not a list.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("subMilestone")]
        public SubMilestone SubMilestone { get; set; }
    }

    public class NetCostDateRange
    {
        /// <summary>
        /// Both dates stay as strings, and no ordering between BeginDate and EndDate is checked.
        /// </summary>
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
    }

    public class NMFC
    {
        public string PrimeCode { get; set; }
        public string SubCode { get; set; }
    }

    public class Notification
    {
        /// <summary>
        /// The email, voice and text channels are separate optional objects. Those left null are
        /// still written as null under default settings.
        /// </summary>
        public string NotificationCode { get; set; }
        public EMail EMail { get; set; }
        public VoiceMessage VoiceMessage { get; set; }
        public TextMessage TextMessage { get; set; }
        public UpsLocale Locale { get; set; }
    }

    public class NumberType
    {
        /// <summary>
        /// Number and Type use camelCase keys and are both strings, so numbers with leading zeros
        /// keep them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("number")]
        public string Number { get; set; }

        [Newtonsoft.Json.JsonProperty("type")]
        public string Type { get; set; }
    }

    public class OtherCharges
    {
        public string Description { get; set; }
        public string MonetaryValue { get; set; }
    }

    public class PackageAssociated
    {
        public string PackageNumber { get; set; }
        public string ProductAmount { get; set; }
        public string ProductNote { get; set; }
    }

    public class PackageServiceOptions
    {
        /// <summary>
        /// The indicator members are strings, not bool. COD uses the COD class, while
        /// AccessPointCOD uses CurrencyCodeMonetaryValue directly, so the two take different JSON
        /// shapes.
        /// </summary>
        public RateDeliveryConfirmation DeliveryConfirmation { get; set; }
        public CurrencyCodeMonetaryValue AccessPointCOD { get; set; }
        public COD COD { get; set; }
        public CurrencyCodeMonetaryValue DeclaredValue { get; set; }
        public CurrencyCodeMonetaryValue ShipperDeclaredValue { get; set; }
        public string ShipperReleaseIndicator { get; set; }
        public string ProactiveIndicator { get; set; }
        public string RefrigerationIndicator { get; set; }
        public Insurance Insurance { get; set; }
        public string UPSPremiumCareIndicator { get; set; }
        public HazMat HazMat { get; set; }
        public DryIce DryIce { get; set; }
    }

    /// <summary>
    /// Weight is a string, such as "5.5", read using the RateUnitOfMeasurement beside it. DryIce
    /// reuses this class for its DryIceWeight.
    /// </summary>
    public class PackageWeight
    {
        [Newtonsoft.Json.JsonProperty("UnitOfMeasurement")]
        public RateUnitOfMeasurement UnitOfMeasurement { get; set; }
        [Newtonsoft.Json.JsonProperty("Weight")]
        public string Weight { get; set; }

    }
}
