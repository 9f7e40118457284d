namespace obbetix.promostandards.data.domain.Entities.Shared
{
    /// <summary>
    /// A postal address; Id is the key of the stored address row.
    /// </summary>
    public class Address : BaseEntity
    {
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string Region { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }
    }
}
