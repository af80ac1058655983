/*
 * Declares the role end-date contract. Do takes the selected client, an official person id, an
 * OfficialType, an end date, an overwrite flag and a test-run flag.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetRoleEndDate.Model.Tasks 
{
    public interface ISetRoleEndDateTask 
    {
        void Do(ISelectedClientVM selectedClientVM,
                int officialPersonId,
                OfficialType officialType,
                DateTime endDate,
                bool overwrite,
                bool isTestRun);
    }
}
