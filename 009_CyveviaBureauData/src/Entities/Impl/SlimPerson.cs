namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A person reduced to what a client pick list shows.
    /// </summary>
    public class SlimPerson
    {
        public int Id { get; set; }

        public string SSN { get; set; }

        public string Name { get; set; }

        public string OfficeName { get; set; }

        public string Signature { get; set; }

        public string ClientNumber { get; set; }

        public string Email { get; set; }

        public string Email2 { get; set; }

        public string EmailInvoice { get; set; }

        public bool IsTimeTracked { get; set; }
    }
}
