/*
 * Three string constants equal to their identifiers: two lower camelCase entries and
 * SelectTemplate.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata
{
    public static class PersonForEmailSelectorMetadata
    {
        public const string emailNotFoundTemplate = "emailNotFoundTemplate";
        public const string emailMatchesFoundTemplate = "emailMatchesFoundTemplate";
        public const string SelectTemplate = "SelectTemplate";
    }
}
