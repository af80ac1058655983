namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    /// <summary>
    /// A message template of the signing service as the dialogs show it: Title is the template's name,
    /// Message its text.
    /// </summary>
    public class SmartSignMessageTemplate
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public string Subject { get; set; }
    }
}
