/*
 * Declares the start-date contract. Do takes the end year, the selected client, an
 * OperationBaseTypeWrapper, a status filter and the start date. It must assign its out list of
 * IntegrationCheckingResultEntity before returning normally. The signature matches
 * ISetEndDateTask.Do except for the month list.
 */
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using System.Collections.Generic;

using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks {
    public interface ISetStartDateTask {
        void Do(EndYear endYear,
            ISelectedClientVM selectedClientVM,
            OperationBaseTypeWrapper operationTypeWrapper,
            CurrentOperationStatusEnum status, 
            DateTime startDate,
            out List<IntegrationCheckingResultEntity> guids);
    }
}
