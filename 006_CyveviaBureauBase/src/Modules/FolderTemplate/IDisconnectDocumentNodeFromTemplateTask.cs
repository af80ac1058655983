/*
 * Contract whose Do takes a given document node and returns nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate
{
    public interface IDisconnectDocumentNodeFromTemplateTask
    {
        void Do(DocumentNode documentNodeToDisconnect);
    }
}
