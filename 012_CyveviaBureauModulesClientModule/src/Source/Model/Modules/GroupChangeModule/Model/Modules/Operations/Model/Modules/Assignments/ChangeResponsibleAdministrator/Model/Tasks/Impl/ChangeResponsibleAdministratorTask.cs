/*
 * Sets the responsible administrator on the operations or checkpoints of one chosen type, limited
 * to the chosen status and end year, for one selected client. The shared UpdateOperationBases task
 * finds the matches and calls SetResponsibleAdmin for each one. Each call returns the guid entries
 * that UpdateOperationBases then hands back as guids.
 */
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks.Impl
{
    internal class ChangeResponsibleAdministratorTask : IChangeResponsibleAdministratorTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IApplyOperationChangesTask applyOperationChangesTask;
        private readonly ILoadEntityService loadEntityService;

        public ChangeResponsibleAdministratorTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            applyOperationChangesTask = configurator.Resolve<IApplyOperationChangesTask>();
            loadEntityService = configurator.Resolve<ILoadEntityService>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationTypeWrapper, CurrentOperationStatusEnum status, int? administratorId, out List<IntegrationCheckingResultEntity> guids)
        {
            // An empty month list is passed, and the callback uses neither the client view model
            // nor the context it is given; it needs only the operation and the administrator id.
            guids = applyOperationChangesTask.UpdateOperationBases(endYear, selectedClientVM, operationTypeWrapper, status,
                (operationBase, clientVM, dbContext) => SetResponsibleAdmin(operationBase, administratorId),
                new List<MonthEnum>());
        }

        private List<IntegrationCheckingResultEntity> SetResponsibleAdmin(OperationBase operationBase, int? administratorId)
        {
            var result = new List<IntegrationCheckingResultEntity>();
            // A null id would clear the field, but ChangeResponsibleAdminTaskVM calls the task
            // only after CanApplyChange has required a non-null administrator.
            operationBase.AdministratorFk = administratorId;
            // The operation's guid entry is added to result by the same static helper that the
            // set-start-date task uses, so both tasks report operations the same way.
            SetStartDateTask.AddOperationGuid(operationBase, result, loadEntityService);
            return result;
        }
    }
}
