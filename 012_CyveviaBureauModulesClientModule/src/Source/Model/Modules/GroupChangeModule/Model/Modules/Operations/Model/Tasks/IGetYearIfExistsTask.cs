/*
 * Returns a FiscalYear for a selected client, that client's Person record and an EndYear, in a
 * single Do call.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IGetYearIfExistsTask
    {
        FiscalYear Do(ISelectedClientVM selectedClient, Person client, EndYear endYear);
    }
}
