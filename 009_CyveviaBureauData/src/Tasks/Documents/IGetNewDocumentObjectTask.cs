/*
 * Do maps a file name, node, administrator and client ids, a description and an optional end month
 * to a Document.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Tasks.Documents
{
	public interface IGetNewDocumentObjectTask
	{
        /// <summary>
        /// Do
        /// </summary>
        Document Do(string fileName, int documentNodeId, int adminId, string description, int? operationEndMonth, int clientId);
    }
}
