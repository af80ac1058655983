using System.IO;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// Keeps the name when no file of that name is in the folder (and i is 0); otherwise tries
    /// name + separator + i + extension, counting i up until the name is free.
    /// </summary>
    public class GetUniqueFileNameTask : IGetUniqueFileNameTask
    {
        /// <summary>
        /// The node's folder lies under the document manager's root folder.
        /// </summary>
        public string Do(DocumentNode parentDocumentNode, string fileNameToCheck, string uniqueSeparator, int i)
        {
            return Do(Path.Combine(SystemManager.RootFolderPathForDocumentManager, parentDocumentNode.Path), fileNameToCheck, uniqueSeparator, i);
        }

        public string Do(string parentDocumentFolder, string fileNameToCheck, string uniqueSeparator, int i)
        {
            string fileName = i == 0
                ? fileNameToCheck
                : Path.GetFileNameWithoutExtension(fileNameToCheck) + uniqueSeparator + i + Path.GetExtension(fileNameToCheck);
            if (File.Exists(Path.Combine(parentDocumentFolder, fileName)))
            {
                return Do(parentDocumentFolder, fileNameToCheck, uniqueSeparator, i + 1);
            }
            return fileName;
        }
    }
}
