/*
 * Declares one operation that clears folder-template flags on a Person.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.FolderTemplates
{
    public interface IClearFolderTemplateFlagsOnClientService
    {
        void ClearFolderTemplateFlags(Person client);
    }
}
