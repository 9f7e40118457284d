/*
 * Restricted-article flags for rate requests, all strings. It repeats the seven indicators of
 * RestrictedArticles and adds e-cigarette and hemp/CBD flags.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateRestrictedArticles
    {
        public string DiagnosticSpecimensIndicator { get; set; }
        public string AlcoholicBeveragesIndicator { get; set; }
        public string PerishablesIndicator { get; set; }
        public string PlantsIndicator { get; set; }
        public string SeedsIndicator { get; set; }
        public string SpecialExceptionsIndicator { get; set; }
        public string TobaccoIndicator { get; set; }
        /// <summary>
        /// These last two flags exist only on this rate variant, not on RestrictedArticles.
        /// </summary>
        public string ECigarettesIndicator { get; set; }
        public string HempCBDIndicator { get; set; }
    }
}
