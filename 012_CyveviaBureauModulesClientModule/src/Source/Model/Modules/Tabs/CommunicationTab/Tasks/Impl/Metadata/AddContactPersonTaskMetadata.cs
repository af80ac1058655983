/*
 * Holds names of the add-contact-person task implementation's members as string constants. Each
 * value comes from nameof on the constant itself, so renaming a target member does not change the
 * value.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.Tasks.Impl.Metadata
{
    public static class AddContactPersonTaskMetadata
    {
        public const string configurator                = nameof(configurator);
        public const string Do                          = nameof(Do);
        public const string CreateContactPerson         = nameof(CreateContactPerson);
        public const string IsContactPerson             = nameof(IsContactPerson);
    }
}
