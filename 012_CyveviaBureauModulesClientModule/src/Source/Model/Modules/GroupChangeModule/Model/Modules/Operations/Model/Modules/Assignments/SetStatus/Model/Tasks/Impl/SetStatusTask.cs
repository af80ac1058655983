/*
 * Opens or closes the operation bases of the selected client through UpdateOperationBases, passing
 * a status filter derived from the wanted state and a callback built by ActionToPerform. For an
 * operation base it is given, the callback asks IOperationIntegrationHelper whether its closed
 * state may change. It then records the change through IOperationBaseClosedInfoService under the
 * active administrator. For a time-tracked top operation it also adds an integration update entry.
 * No month filter is applied.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Integrations;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks.Impl
{
    internal class SetStatusTask : ISetStatusTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IApplyOperationChangesTask applyOperationChangesTask;
        private readonly IOperationBaseClosedInfoService operationBaseClosedInfoService;
        private readonly ILoadEntityService loadEntityService;
        private readonly IOperationIntegrationHelper operationIntegrationHelper;

        public SetStatusTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            applyOperationChangesTask = configurator.Resolve<IApplyOperationChangesTask>();
            operationBaseClosedInfoService = configurator.Resolve<IOperationBaseClosedInfoService>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            operationIntegrationHelper = configurator.Resolve<IOperationIntegrationHelper>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, bool closed, out List<IntegrationCheckingResultEntity> checkingResult)
        {
            // Closing looks at the open operations and opening at the closed ones, so a client whose
            // operations already have the wanted status is ignored.
            var status = closed ? CurrentOperationStatusEnum.Open : CurrentOperationStatusEnum.Closed;
            // The empty month list means no month restriction reaches UpdateOperationBases.
            checkingResult = applyOperationChangesTask.UpdateOperationBases(endYear, selectedClientVM, operationTypeWrapper, status,
                ActionToPerform(closed), new List<MonthEnum>());
        }

        /// <summary>
        /// The returned callback captures closed, so one instance applies the same target state to
        /// every operation base it is called with.
        /// </summary>
        private Func<OperationBase, ISelectedClientVM, IBureauDbContext, List<IntegrationCheckingResultEntity>> ActionToPerform(bool closed)
        {
            return (operationBase, selectedClientVM, dbContext) =>
            {
                var guids = new List<IntegrationCheckingResultEntity>();

                string errorMessage;
                // A refused change tags the client as failed with the helper's message and returns
                // an empty list before any update is made.
                if (!operationIntegrationHelper.CanChangeIsClosedForOperationBase(operationBase, out errorMessage))
                {
                    selectedClientVM.TagAsFailed(errorMessage);
                    return guids;
                }

                // The administrator id is resolved inside the callback on each call, so it
                // reflects the administrator active when the change runs.
                var administratorId = configurator.Resolve<IAppServices>().ActiveAdministratorId.Value;
                OperationBase originalOperationBase;
                operationBaseClosedInfoService.UpdateIsClosed(operationBase, administratorId, closed, out originalOperationBase);

                // Only time-tracked top operations get an entry. Its GUID comes from
                // GetTimeTrackedTopOperationGuid instead of being read directly off the operation,
                // as the date tasks do.
                if (operationIntegrationHelper.IsTimeTrackedTopOperation(operationBase))
                {
                    guids.Add(new IntegrationCheckingResultEntity
                    {
                        EntityType = GuidEntity.Operation,
                        ActionType = IntegrationActionEnum.Update,
                        Guid = operationIntegrationHelper.GetTimeTrackedTopOperationGuid(operationBase),
                        Entity = loadEntityService.LoadOperationForIntegration(operationBase.Id)
                    });
                }

                return guids;
            };
        }
    }
}
