/*
 * Declares the task that opens the client assignment dialog for one person, given an admin data
 * facade.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks
{
    public interface IOpenClientAssignmentTaskDialog
    {
        void Do(Person person, IAdminDataFacade adminFacade);
    }
}
