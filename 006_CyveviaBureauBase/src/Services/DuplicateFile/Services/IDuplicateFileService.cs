/*
 * Contract for checking whether a file name is already taken and for producing an unused one, each
 * in a database and a repository variant keyed by client and document node.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services
{
    public interface IDuplicateFileService
    {
        bool FileExistsInDatabase(string fileName, Person client, DocumentNode documentNode);

        bool FileExistsInRepository(string fileName, Person client, DocumentNode documentNode);

        string GenerateUniqueFileNameInDatabase(string fileName, Person client, DocumentNode documentNode);

        string GenerateUniqueFileNameInRepository(string fileName, Person client, DocumentNode documentNode);
    }
}
