/*
 * Describes one product line: description, unit, origin, cost and export details, plus nested
 * ScheduleB, weight, form-exclusion, packing-list and EEI objects. None of the properties carry
 * JSON attributes, so key names follow the serializer's naming.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Product
    {
        public string Description { get; set; }
        public Unit Unit { get; set; }
        public string CommodityCode { get; set; }
        public string PartNumber { get; set; }
        public string OriginCountryCode { get; set; }
        public string JointProductionIndicator { get; set; }
        public string NetCostCode { get; set; }
        public NetCostDateRange NetCostDateRange { get; set; }
        public string PreferenceCriteria { get; set; }
        public string ProducerInfo { get; set; }
        public string MarksAndNumbers { get; set; }
        /// <summary>
        /// The package count per commodity is a string rather than a number, like the other
        /// quantities and values here.
        /// </summary>
        public string NumberOfPackagesPerCommodity { get; set; }
        /// <summary>
        /// Product weight reuses the UpsBillingWeight type instead of a separate weight class.
        /// </summary>
        public UpsBillingWeight ProductWeight { get; set; }
        public string VehicleID { get; set; }
        public ScheduleB ScheduleB { get; set; }
        public string ExportType { get; set; }
        public string SEDTotalValue { get; set; }
        public string TaxesPaid { get; set; }
        public ExcludeFromForm ExcludeFromForm { get; set; }
        public PackingListInfo PackingListInfo { get; set; }
        public EEIInformation EEIInformation { get; set; }
    }
}
