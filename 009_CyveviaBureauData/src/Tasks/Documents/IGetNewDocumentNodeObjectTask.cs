/*
 * Declares Do, which returns a DocumentNode from a folder name, nullable parent and fiscal year
 * ids, a client id, a path and two flags.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Tasks.Documents
{
	public interface IGetNewDocumentNodeObjectTask
	{
        /// <summary>
        /// Do
        /// </summary>
        DocumentNode Do(string folderName, int? parentNodeId, int clientId, string nodePath, int? fiscalYearFk, bool isSystemDefined, bool isFolderTemplate);

    }
}
