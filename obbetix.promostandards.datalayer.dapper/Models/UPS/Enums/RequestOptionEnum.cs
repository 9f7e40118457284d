/*
 * Two request options: nonvalidate is zero and validate is one.
 */
namespace obbetix.promostandards.datalayer.dapper.Models.UPS.Enums
{
    public enum RequestOptionEnum
    {
        nonvalidate,
        validate,
    }
}
