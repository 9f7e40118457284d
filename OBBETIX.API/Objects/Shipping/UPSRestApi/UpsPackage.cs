/*
 * Describes one package in a shipment request. It covers packaging, dimensions and weights,
 * indicators for size and handling, reference numbers, package service options, commodity data and
 * hazardous-material information.
 */
using System.Collections.Generic;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{ 
	public class UpsPackage
	{ 
		public Packaging Packaging { get; set; }
		public Dimensions Dimensions { get; set; }
		public string PalletDescription { get; set; }
		public string Description { get; set; }
		public string NumOfPieces { get; set; }
		public string UnitPrice { get; set; }
		public DimWeight DimWeight { get; set; }
		public PackageWeight PackageWeight { get; set; }
		public string LargePackageIndicator { get; set; }
		public string OversizeIndicator { get; set; }
		public string MinimumBillableWeightIndicator { get; set; }
		/// <summary>
		/// ReferenceNumber is a list, so several reference numbers can be attached to a single
		/// package.
		/// </summary>
		public List<ReferenceNumber> ReferenceNumber { get; set; }
		public string AdditionalHandlingIndicator { get; set; }
		public SimpleRate SimpleRate { get; set; }
		/// <summary>
		/// UPSPremier is a plain string here, whereas UpsRatePackage uses the UPSPremier object
		/// under the same property name.
		/// </summary>
		public string UPSPremier { get; set; }
		public PackageServiceOptions PackageServiceOptions { get; set; }
		public Commodity Commodity { get; set; }
		public string HazMatPackageInformation { get; set; }
 	}
}
