/*
 * Declares the delete-role contract. Do takes the selected client, an official person id, an
 * OfficialType and a test-run flag, and no date, unlike the role end-date task.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.DeleteRole.Model.Tasks 
{
    public interface IDeleteRoleTask 
    {
        void Do(ISelectedClientVM selectedClientVM,
                int officialPersonId,
                OfficialType officialType,
                bool isTestRun);
    }
}
