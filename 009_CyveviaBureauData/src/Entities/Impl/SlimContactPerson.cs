namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A client's contact person as a mail recipient; EmailId holds the address itself.
    /// </summary>
    public class SlimContactPerson
    {
        public int OfficialId { get; set; }

        public int PersonId { get; set; }

        public string EmailId { get; set; }

        public string PhoneNr { get; set; }

        public string Position { get; set; }

        public string FullName { get; set; }

        public string AdminEmailId { get; set; }

        public string ClientId { get; set; }

        public bool IsSelected { get; set; }
    }
}
