/*
 * Runs a single void Do step that takes a database context and a selected client; nothing is
 * returned to the caller.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IMonitoredSaveTask
    {
        void Do(IBureauDbContext dbContext, ISelectedClientVM selectedClient);
    }
}
