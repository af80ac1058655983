/*
 * Declares a void Do that takes an administrator id and a document id.
 */
namespace Cyvevia.Bureau.Data.Tasks.Documents
{
	public interface IUpdateOrAddLastOpenedDocumentTask
	{
        /// <summary>
        /// Do
        /// </summary>
        void Do(int administratorFk, int documentId);
    }
}
