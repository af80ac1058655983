/*
 * Detects file-name clashes within one document node and derives a free name. One pair of methods
 * checks the node's document records, the other the files in the node's folder on disk. Each
 * Generate method loops over its matching check, appending _1, _2 and so on to the base name until
 * the check reports no clash. Comparisons ignore case under invariant culture rules.
 */
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl
{
    public class DuplicateFileService : IDuplicateFileService
    {
        /// <summary>
        /// Kept so that each repository check resolves IDocumentFolderFacade at call time rather
        /// than at construction.
        /// </summary>
        private IUnityContainer rootContainer;

        public DuplicateFileService(IUnityContainer container)
        {
            rootContainer = container;
        }

        public bool FileExistsInDatabase(string fileName, Person client, DocumentNode documentNode)
        {
            var result = false;

            // A node with null or empty Documents has no clash, so the result stays false.
            if (documentNode.Documents != null && documentNode.Documents.Any())
            {
                // Case is ignored, so "Report.PDF" clashes with an existing "report.pdf".
                result = documentNode.Documents.Any(x => string.Equals(x.FileName, fileName, System.StringComparison.InvariantCultureIgnoreCase));
            }

            return result;
        }

        public bool FileExistsInRepository(string fileName, Person client, DocumentNode documentNode)
        {
            var documentFacade = rootContainer.Resolve<IDocumentFolderFacade>();
            var directoryPath = documentFacade.GetFullPath(documentNode.Path);

            // A missing folder means no clash; returning here also keeps Directory.GetFiles from
            // throwing for a path that does not exist.
            if (!Directory.Exists(directoryPath))
            {
                return false;
            }

            // GetFiles without a search option lists only the folder's top level, so files in
            // subfolders never count as clashes.
            var result = Directory.GetFiles(directoryPath).Any(x => Path.GetFileName(x).Equals(fileName, System.StringComparison.InvariantCultureIgnoreCase));

            return result;
        }

        public string GenerateUniqueFileNameInDatabase(string fileName, Person client, DocumentNode documentNode)
        {
            // Example: for "report.pdf" with report.pdf and report_1.pdf taken, the loop tries
            // report, then report_1, then returns report_2.pdf. Each suffix replaces the previous
            // one, so names never grow like report_1_2; with no extension, extension is empty and
            // the suffix goes at the end.
            string extension = Path.GetExtension(fileName);
            string nameWithoutEx = Path.GetFileNameWithoutExtension(fileName);

            string resultFileName = nameWithoutEx;
            int i = 1;
            while (FileExistsInDatabase(resultFileName + extension, client, documentNode))
            {
                resultFileName = nameWithoutEx + '_' + i++;
            }

            return resultFileName + extension;
        }

        public string GenerateUniqueFileNameInRepository(string fileName, Person client, DocumentNode documentNode)
        {
            string extension = Path.GetExtension(fileName);
            string nameWithoutEx = Path.GetFileNameWithoutExtension(fileName);

            string resultFileName = nameWithoutEx;
            int i = 1;
            // Each pass resolves the facade and lists the folder again, so a long run of taken
            // names costs one directory scan per attempt.
            while (FileExistsInRepository(resultFileName + extension, client, documentNode))
            {
                resultFileName = nameWithoutEx + '_' + i++;
            }

            return resultFileName + extension;
        }
    }
}
