/*
 * Request body for a time-in-transit query, sent under lower-camel JSON keys. It describes the
 * origin and destination locations, the ship date and time, the weight and declared value, and the
 * pickup or drop-off choices. The int and bool fields can never be null: an int left unset holds 0
 * and a bool left unset holds false. String fields left unset stay null.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TimeInTransitBody
	{
		[JsonProperty("originCountryCode")]
		public string OriginCountryCode { get; set; }

		[JsonProperty("originStateProvince")]
		public string OriginStateProvince { get; set; }

		[JsonProperty("originCityName")]
		public string OriginCityName { get; set; }

		[JsonProperty("originTownName")]
		public string OriginTownName { get; set; }

		[JsonProperty("originPostalCode")]
		public string OriginPostalCode { get; set; }

		[JsonProperty("destinationCountryCode")]
		public string DestinationCountryCode { get; set; }

		[JsonProperty("destinationStateProvince")]
		public string DestinationStateProvince { get; set; }

		[JsonProperty("destinationCityName")]
		public string DestinationCityName { get; set; }

		[JsonProperty("destinationTownName")]
		public string DestinationTownName { get; set; }

		[JsonProperty("destinationPostalCode")]
		public string DestinationPostalCode { get; set; }

		[JsonProperty("residentialIndicator")]
		public string ResidentialIndicator { get; set; }

		[JsonProperty("shipDate")]
		public string ShipDate { get; set; }

		[JsonProperty("shipTime")]
		public string ShipTime { get; set; }

		/// <summary>
		/// Weight is an int, so it holds whole numbers only. A weight such as 2.5 must be turned
		/// into an int, for example 2 or 3, before it is assigned.
		/// </summary>
		[JsonProperty("weight")]
		public int Weight { get; set; }

		[JsonProperty("weightUnitOfMeasure")]
		public string WeightUnitOfMeasure { get; set; }

		/// <summary>
		/// ShipmentContentsValue is also an int, so a value such as 19.99 cannot be held as is and
		/// has to become 19 or 20 first.
		/// </summary>
		[JsonProperty("shipmentContentsValue")]
		public int ShipmentContentsValue { get; set; }

		[JsonProperty("shipmentContentsCurrencyCode")]
		public string ShipmentContentsCurrencyCode { get; set; }

		[JsonProperty("billType")]
		public string BillType { get; set; }

		[JsonProperty("avvFlag")]
		public bool AvvFlag { get; set; }

		[JsonProperty("numberOfPackages")]
		public int NumberOfPackages { get; set; }

		/// <summary>
		/// This indicator is typed as an int rather than a bool, like HoldForPickupIndicator below,
		/// so it is sent as a number.
		/// </summary>
		[JsonProperty("dropOffAtFacilityIndicator")]
		public int DropOffAtFacilityIndicator { get; set; }

		[JsonProperty("holdForPickupIndicator")]
		public int HoldForPickupIndicator { get; set; }

		/// <summary>
		/// The JSON key is spelled "returnUnfilterdServices", which differs from the property name.
		/// The service sees the key, so the key text must stay exactly as written.
		/// </summary>
		[JsonProperty("returnUnfilterdServices")]
		public bool ReturnUnfilteredServices { get; set; }

		[JsonProperty("maxList")]
		public int MaxList { get; set; }
	}
}
