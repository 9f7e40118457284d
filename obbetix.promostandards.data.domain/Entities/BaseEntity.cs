namespace obbetix.promostandards.data.domain.Entities
{
    /// <summary>
    /// Common base of stored entities, carrying their numeric key.
    /// </summary>
    public class BaseEntity
    {
        public int Id { get; set; }
    }
}
