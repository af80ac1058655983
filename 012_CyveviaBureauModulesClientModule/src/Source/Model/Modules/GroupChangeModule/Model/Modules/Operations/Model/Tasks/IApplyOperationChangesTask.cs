/*
 * Declares how a client's operations or checkpoints of one type are changed for a given end year
 * and status. The caller supplies the change for each item as a callback; the method returns a
 * list of IntegrationCheckingResultEntity.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks
{
    public interface IApplyOperationChangesTask
    {
        /// <summary>
        /// The callback receives an OperationBase, the client view model and a database context,
        /// and returns its own checking results. selectedOperationPeriodTypeNames is given as
        /// MonthEnum values, and authorizationOverride is false when omitted.
        /// </summary>
        List<IntegrationCheckingResultEntity> UpdateOperationBases(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, CurrentOperationStatusEnum status, Func<OperationBase, ISelectedClientVM, IBureauDbContext, List<IntegrationCheckingResultEntity>> actionToPerform, List<MonthEnum> selectedOperationPeriodTypeNames, bool authorizationOverride = false);
    }
}
