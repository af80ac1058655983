/*
 * Declares one operation that takes a context, a document id, a file extension and a save flag.
 */
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Documents.Tasks
{
    public interface IDeleteSruFileMetaDataFromDbTask
    {
        void Do(IBureauDbContext context, int documentId, string fileExtension, bool save);
    }
}
