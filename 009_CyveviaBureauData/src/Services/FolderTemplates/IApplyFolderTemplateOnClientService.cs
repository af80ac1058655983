/*
 * Declares applying folder templates to a client. ApplyYearFolders comes in two overloads: one for
 * the client alone and one for a given fiscal year.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.FolderTemplates
{
    public interface IApplyFolderTemplateOnClientService
    {
        void ApplyRegularFolders(Person client);
        void ApplyYearFolders(Person client);
        void ApplyYearFolders(Person client, FiscalYear fiscalYear);
    }
}
