/*
 * Receives one package entry from a UPS tracking reply, with each property bound to its camelCase
 * JSON key. Arrays and nested objects stay null when their key is absent. The only non-string
 * scalar is PackageCount.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS;
using System;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsTrackingPackage
    {
        [Newtonsoft.Json.JsonProperty("accessPointInformation")]
        public AccessPointInformation AccessPointInformation { get; set; }

        [Newtonsoft.Json.JsonProperty("activity")]
        public Activity[] Activity { get; set; }

        [Newtonsoft.Json.JsonProperty("additionalAttributes")]
        public string[] AdditionalAttributes { get; set; }

        [Newtonsoft.Json.JsonProperty("additionalServices")]
        public string[] AdditionalServices { get; set; }

        /// <summary>
        /// This property and ReferenceNumber use the same NumberType element type, so alternate and
        /// reference numbers have the same shape.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("alternateTrackingNumber")]
        public NumberType[] AlternateTrackingNumber { get; set; }

        /// <summary>
        /// CurrentStatus is a structured object, while StatusCode and StatusDescription below are
        /// plain strings read from separate keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currentStatus")]
        public Status CurrentStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryDate")]
        public DeliveryDate[] DeliveryDate { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryInformation")]
        public DeliveryInformation DeliveryInformation { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryTime")]
        public DeliveryTime DeliveryTime { get; set; }

        [Newtonsoft.Json.JsonProperty("milestones")]
        public Milestones Milestones { get; set; }

        [Newtonsoft.Json.JsonProperty("packageAddress")]
        public PackageAddress[] PackageAddress { get; set; }

        /// <summary>
        /// Because this is a non-nullable Int32, a missing packageCount key leaves it at 0, and a
        /// JSON null does not deserialize into it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("packageCount")]
        public Int32 PackageCount { get; set; }

        [Newtonsoft.Json.JsonProperty("paymentInformation")]
        public PaymentInformation[] PaymentInformation { get; set; }

        [Newtonsoft.Json.JsonProperty("referenceNumber")]
        public NumberType[] ReferenceNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("service")]
        public Service Service { get; set; }

        [Newtonsoft.Json.JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [Newtonsoft.Json.JsonProperty("statusDescription")]
        public string StatusDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("suppressionIndicators")]
        public string[] SuppressionIndicators { get; set; }

        [Newtonsoft.Json.JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Uses UpsWeight, so both the unit and the amount arrive as strings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("weight")]
        public UpsWeight Weight { get; set; }
    }
}
