/*
 * Sets a chosen end date on the operation bases of the selected client through the shared
 * UpdateOperationBases routine. That routine receives a per-operation callback, the client, the
 * operation type, the current-status filter and a month filter. The callback refuses an end date
 * before the operation's start date and tags the client as failed. Otherwise it writes the date
 * and collects an integration update entry through SetStartDateTask.AddOperationGuid. The
 * collected entries reach the caller through the out list.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks.Impl
{
    internal class SetEndDateTask : ISetEndDateTask
    {
        private readonly IApplyOperationChangesTask applyOperationChangesTask;
        private readonly ILoadEntityService loadEntityService;

        public SetEndDateTask(ISetupConfigurator configurator)
        {
            applyOperationChangesTask = configurator.Resolve<IApplyOperationChangesTask>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, CurrentOperationStatusEnum status, DateTime endDate, List<MonthEnum> selectedOperationPeriodTypeNames, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = applyOperationChangesTask.UpdateOperationBases(endYear, selectedClientVM, operationTypeWrapper, status,
                (operationBase, clientVM, dbContext) =>
                {
                    var result = new List<IntegrationCheckingResultEntity>();
                    // Only the date parts are compared, so an end date on the same day as the
                    // start but at an earlier time still passes. An operation without a start date
                    // accepts any end date.
                    if (operationBase.StartDate.HasValue && endDate.Date < operationBase.StartDate.Value.Date)
                    {
                        clientVM.TagAsFailed(ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate);
                        return result;
                    }

                    operationBase.EndDate = endDate;
                    // Reuses the start-date task's helper so both date changes report integration
                    // updates the same way.
                    SetStartDateTask.AddOperationGuid(operationBase, result, loadEntityService);
                    return result;
                },
                selectedOperationPeriodTypeNames ?? new List<MonthEnum>());
        }
    }
}
