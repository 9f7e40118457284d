namespace obbetix.promostandards.data.domain.Entities.Security
{
    /// <summary>
    /// The partner id and password sent with every request, checked against the credential
    /// service before any data is read.
    /// </summary>
    public class Credentials
    {
        public string CustomerId { get; set; }

        public string Password { get; set; }
    }
}
