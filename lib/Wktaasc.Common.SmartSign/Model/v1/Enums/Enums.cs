namespace Wktaasc.Common.SmartSign.Model.v1.Enums
{
    /// <summary>
    /// The signee group a participant belongs to. Group1-3 and One-Three are other names of First-Third.
    /// </summary>
    public enum ParticipantDocumentOrder
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Mandatory = 4,
        Optional1 = 5,
        Optional2 = 6,
        Group1 = First,
        Group2 = Second,
        Group3 = Third,
        One = First,
        Two = Second,
        Three = Third,
    }

    /// <summary>
    /// What a participant does with a document; Signer and Signee are other names of Signatory.
    /// </summary>
    public enum ParticipantDocumentRole
    {
        Signatory = 0,
        Signer = Signatory,
        Signee = Signatory,
    }

    public enum Language
    {
        EN,
        De,
        Es,
        ITALIAN,
    }

    /// <summary>
    /// How a participant identifies when signing; EMail and Email are other spellings of EMAIL.
    /// </summary>
    public enum SignMethod
    {
        EMAIL = 0,
        NEM_ID = 1,
        EMail = EMAIL,
        Email = EMAIL,
    }

    /// <summary>
    /// The kind of file added to a signing-flow document; Document is another spelling of DOCUMENT.
    /// </summary>
    public enum DocumentFileType
    {
        DOCUMENT = 0,
        ActualDocument = 1,
        Upload = 2,
        Document = DOCUMENT,
    }

    /// <summary>
    /// What a message template is used for; SigningFlow is another name of SIGNING.
    /// </summary>
    public enum MessageTemplateType
    {
        SIGNING = 0,
        Email = 1,
        SigningFlow = SIGNING,
    }

    public enum SigningFlowStatus
    {
        Draft,
        Ready,
        Signed,
        Expired,
    }

    /// <summary>
    /// One place on a document that a participant fills: its group, role and organization role.
    /// </summary>
    public class ParticipantDocument
    {
        public int Id { get; set; }
        public ParticipantDocumentOrder Order { get; set; }
        public ParticipantDocumentRole Role { get; set; }
        public OrganizationRoleType OrganizationRoleType { get; set; }
    }
}
