/*
 * Contract whose Do takes a document node and returns a bool.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate
{
    public interface IConnectDocumentNodeToTemplateTask
    {
        bool Do(DocumentNode documentNodeToConnect);
    }
}
