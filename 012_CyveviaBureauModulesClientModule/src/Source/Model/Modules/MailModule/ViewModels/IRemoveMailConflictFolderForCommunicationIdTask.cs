/*
 * Takes a communication id and returns nothing.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels
{
    public interface IRemoveMailConflictFolderForCommunicationIdTask
    {
        void Do(int communicationId);
    }
}
