namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One e-mail address of a person offered in a recipient list, with the field it came from.
    /// </summary>
    public class SlimPersonSelectEmail
    {
        private EmailRecipientTypeEnum selectedEmailRecipientTypeEnum;

        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsSelected { get; set; }

        public string OtherInfo { get; set; }

        public bool IsContactPerson { get; set; }

        public string Email { get; set; }

        public EmailRecipientTypeEnum SelectedEmailRecipientTypeEnum
        {
            get { return selectedEmailRecipientTypeEnum; }
            set { selectedEmailRecipientTypeEnum = value; }
        }
    }
}
