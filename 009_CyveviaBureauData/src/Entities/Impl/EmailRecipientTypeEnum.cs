namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Starts at 1, so CC is 2 and BCC is 3.
    /// </summary>
    public enum EmailRecipientTypeEnum : int
    {
        To = 1,
        CC,
        BCC,
        /// <summary>
        /// Appended: a client's contact person offered as a recipient, which no member above
        /// stands for.
        /// </summary>
        ContactPerson,
    }
}
