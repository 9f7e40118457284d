/*
 * Seven restricted-article flags as strings. RateRestrictedArticles holds the same seven plus
 * e-cigarette and hemp/CBD flags.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RestrictedArticles
    {
        public string DiagnosticSpecimensIndicator { get; set; }
        public string AlcoholicBeveragesIndicator { get; set; }
        public string PerishablesIndicator { get; set; }
        public string PlantsIndicator { get; set; }
        public string SeedsIndicator { get; set; }
        public string SpecialExceptionsIndicator { get; set; }
        public string TobaccoIndicator { get; set; }
    }
}
