/*
 * Two constants, configurator and Do, each equal to its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl.Metadata
{
    public static class RemoveMailConflictFolderForCommunicationIdTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Do = "Do";
    }
}
