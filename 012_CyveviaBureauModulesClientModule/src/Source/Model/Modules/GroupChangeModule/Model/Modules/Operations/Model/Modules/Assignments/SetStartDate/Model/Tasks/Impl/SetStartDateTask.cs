/*
 * Sets a chosen start date on the operation bases of the selected client by handing a
 * per-operation callback to UpdateOperationBases, together with the client, the operation type and
 * the current-status filter. The callback refuses a start date after an existing end date and tags
 * the client as failed. Otherwise it writes the date and records an integration update entry.
 * AddOperationGuid builds that entry and is also called by the end-date task, so changes to it
 * affect both.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks.Impl
{
    internal class SetStartDateTask : ISetStartDateTask
    {
        private readonly IApplyOperationChangesTask applyOperationChangesTask;
        private readonly ILoadEntityService loadEntityService;

        public SetStartDateTask(ISetupConfigurator configurator)
        {
            applyOperationChangesTask = configurator.Resolve<IApplyOperationChangesTask>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, CurrentOperationStatusEnum status, DateTime startDate, out List<IntegrationCheckingResultEntity> guids)
        {
            // An empty month list is always passed here, so no month restriction reaches
            // UpdateOperationBases for start dates.
            guids = applyOperationChangesTask.UpdateOperationBases(endYear, selectedClientVM, operationTypeWrapper, status,
                (operationBase, clientVM, dbContext) =>
                {
                    var result = new List<IntegrationCheckingResultEntity>();
                    // Dates are compared without their time, so a start later on the same day as
                    // the end is still allowed; a missing end date never blocks the change.
                    if (operationBase.EndDate.HasValue && operationBase.EndDate.Value.Date < startDate.Date)
                    {
                        clientVM.TagAsFailed(ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate);
                        return result;
                    }

                    operationBase.StartDate = startDate;
                    AddOperationGuid(operationBase, result, loadEntityService);
                    return result;
                },
                new List<MonthEnum>());
        }

        internal static void AddOperationGuid(OperationBase operationBase, List<IntegrationCheckingResultEntity> result, ILoadEntityService loadEntityService)
        {
            // Only Operation instances with a non-empty GuidIdentifier produce an entry; other
            // OperationBase kinds and operations without a GUID add nothing.
            var operation = operationBase as Operation;
            if (operation == null || string.IsNullOrEmpty(operation.GuidIdentifier))
                return;

            // The entry carries the operation loaded again by Id through ILoadEntityService for
            // the integration check.
            result.Add(new IntegrationCheckingResultEntity
            {
                EntityType = GuidEntity.Operation,
                ActionType = IntegrationActionEnum.Update,
                Guid = operation.GuidIdentifier,
                Entity = loadEntityService.LoadOperationForIntegration(operation.Id)
            });
        }
    }
}
