/*
 * Pairs a numeric status id with its status name.
 */
namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class Status
    {
        public int StatusID { get; set; }

        public string StatusName { get; set; }
    }
}
