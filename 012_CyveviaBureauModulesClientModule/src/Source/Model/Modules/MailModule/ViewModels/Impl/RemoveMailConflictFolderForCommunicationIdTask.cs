/*
 * Deletes the conflict-attachment folder kept for one communication, located under the document
 * manager root, together with everything inside it. Any exception from the existence check or the
 * delete is caught and ignored.
 */
using System.IO;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl
{
    public class RemoveMailConflictFolderForCommunicationIdTask : IRemoveMailConflictFolderForCommunicationIdTask
    {
        private readonly ISetupConfigurator configurator;

        public RemoveMailConflictFolderForCommunicationIdTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(int communicationId)
        {
            // For communication id 42, the path is the root, then the conflict folder name, then
            // "42".
            string mailFolder = Path.Combine(SystemManager.RootFolderPathForDocumentManager, SystemManager.MailConflictAttachmentFolder, communicationId.ToString());
            try
            {
                if (Directory.Exists(mailFolder))
                {
                    // Passing true also removes files and subfolders; without it, Directory.Delete
                    // throws on a folder that is not empty.
                    Directory.Delete(mailFolder, true);
                }
            }
            catch
            {
            }
        }
    }
}
