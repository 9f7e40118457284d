/*
 * Flattens ship-from and ship-to addresses into prefixed fields, together with the purchase order
 * and factory order numbers, an address id and a Complete flag.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ShipmentLocation
    {
        /// <summary>
        /// The ShipFromAddress_ and ShipToAddress_ prefixes group the address parts, and each side
        /// has only one street line, city, region and postal code.
        /// </summary>
        public string ShipFromAddress_Address1 { get; set; }
        public string ShipFromAddress_city { get; set; }
        public string ShipFromAddress_region { get; set; }
        public string ShipFromAddress_postalcode { get; set; }
        public string FactoryOrderNumber { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string ShipToAddress_Address1 { get; set; }
        public string ShipToAddress_city { get; set; }
        public string ShipToAddress_region { get; set; }
        public string ShipToAddress_postalcode { get; set; }
        public int AddressID { get; set; }
        public bool Complete { get; set; }
    }
}
