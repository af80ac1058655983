/*
 * Declares the end-date contract. Do takes the end year, the selected client, an
 * OperationBaseTypeWrapper, a status filter, the end date and a list of MonthEnum values. It must
 * assign its out result list before a normal return. MonthEnum comes from the data-layer
 * operations namespace.
 */
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks 
{
    public interface ISetEndDateTask 
    {
        void Do(EndYear endYear, 
                ISelectedClientVM selectedClientVM,
                OperationBaseTypeWrapper operationTypeWrapper,
                CurrentOperationStatusEnum status,
                DateTime endDate,
                List<MonthEnum> selectedOperationPeriodTypeNames,
                out List<IntegrationCheckingResultEntity> guids);
    }
}
