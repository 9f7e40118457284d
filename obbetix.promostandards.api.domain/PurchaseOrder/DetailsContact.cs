/*
 * Plain contact and address holder with no serialization attributes. Its State and ZipCode names
 * differ from the region and postalCode members of ContactDetail, so copying between the two needs
 * explicit field mapping.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    public class DetailsContact
    {
        public string Firstname { get; set; }
        public string LastName { get; set; }
        public string  Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
