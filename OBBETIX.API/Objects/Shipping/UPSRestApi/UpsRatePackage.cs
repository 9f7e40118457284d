/*
 * Package shape used in rate requests. It covers packaging type, dimensions, weights, commodity,
 * service options and size or handling indicators.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsRatePackage
	{
		public PackagingType PackagingType { get; set; }
		public Dimensions Dimensions { get; set; }
		public DimWeight DimWeight { get; set; }
		public PackageWeight PackageWeight { get; set; }
		public Commodity Commodity { get; set; }
		public string LargePackageIndicator { get; set; }
		public PackageServiceOptions PackageServiceOptions { get; set; }
		public string AdditionalHandlingIndicator { get; set; }
		public SimpleRate SimpleRate { get; set; }
		/// <summary>
		/// This is the object form of UPSPremier, unlike UpsPackage, where the same property name
		/// is a string.
		/// </summary>
		public UPSPremier UPSPremier { get; set; }
		public string OversizeIndicator { get; set; }
		public string MinimumBillableWeightIndicator { get; set; }
	}
}
