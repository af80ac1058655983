/*
 * One constant naming IRemoveMailConflictFolderForCommunicationIdTask's Do method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Metadata
{
    public static class IRemoveMailConflictFolderForCommunicationIdTaskMetadata
    {
        public const string Do = "Do";
    }
}
