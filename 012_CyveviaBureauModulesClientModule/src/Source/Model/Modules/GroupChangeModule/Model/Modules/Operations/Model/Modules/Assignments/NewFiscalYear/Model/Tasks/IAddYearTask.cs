/*
 * Declares the add-year contract. Do takes the year as an int, the selected client, and a test-run
 * flag placed after the out result list, which must be assigned before returning.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.Model.Tasks 
{
    public interface IAddYearTask 
    {
        void Do(int year, 
                ISelectedClientVM selectedClientVM,
                out List<IntegrationCheckingResultEntity> guids, 
                bool isTestRun);
    }
}
