/*
 * Declares the add-role task contract: Do takes the selected client, an official person id, an
 * OfficialType, a start date and a test-run flag, and returns nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewRole.Model.Tasks 
{
    public interface IAddNewRoleTask 
    {
        void Do(ISelectedClientVM selectedClientVM,
                int officialPersonId,
                OfficialType officialType,
                DateTime fromDate,
                bool isTestRun);
    }
}
