/*
 * Carries an error code and description under the lowercase contract name errorMessage. Each
 * response type here includes one.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(
         Name = "errorMessage",
         Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class ErrorMessage
    {
        [DataMember(Name = "code", Order = 0)]
        public int Code { get; set; }

        /// <summary>
        /// This has no initializer, so an unset description is written as a nil element.
        /// </summary>
        [DataMember(Name = "description", Order = 1)]
        public string Description { get; set; }
    }
}
