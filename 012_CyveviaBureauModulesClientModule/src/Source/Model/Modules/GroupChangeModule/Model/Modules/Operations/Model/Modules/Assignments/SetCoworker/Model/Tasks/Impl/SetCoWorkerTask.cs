/*
 * Adds or removes a list of administrators as co-workers on the operations or checkpoints of one
 * type, limited to the chosen status and end year, for one selected client. The shared
 * UpdateOperationBases task finds the matches and calls SetCoWorkers for each one, with the same
 * action and id list every time. No guid entries are produced, and Do returns nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks.Impl
{
    internal class SetCoWorkerTask : ISetCoWorkerTask
    {
        private readonly IApplyOperationChangesTask applyOperationChangesTask;
        private readonly IEntityFactory entityFactory;

        public SetCoWorkerTask(ISetupConfigurator configurator)
        {
            applyOperationChangesTask = configurator.Resolve<IApplyOperationChangesTask>();
            entityFactory = configurator.Resolve<IEntityFactory>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, OperationBaseTypeWrapper operationType, CurrentOperationStatusEnum status, CoWorkerTaskActionEnum action, List<int> listOfAdminIds)
        {
            // The result of UpdateOperationBases is discarded, and an empty month list is passed.
            applyOperationChangesTask.UpdateOperationBases(endYear, selectedClientVM, operationType, status,
                (operationBase, clientVM, dbContext) => SetCoWorkers(operationBase, dbContext, action, listOfAdminIds),
                new List<MonthEnum>());
        }

        private List<IntegrationCheckingResultEntity> SetCoWorkers(OperationBase operationBase, IBureauDbContext dbContext, CoWorkerTaskActionEnum action, List<int> listOfAdminIds)
        {
            // The ids are handled in list order; one action applies to all of them, so a single
            // call never mixes adding and removing.
            foreach (var adminId in listOfAdminIds)
            {
                if (action == CoWorkerTaskActionEnum.Add)
                    AddCoWorker(operationBase, adminId);
                else
                    RemoveCoWorker(operationBase, dbContext, adminId);
            }

            // The callback always returns an empty list, so this task reports no integration
            // entries.
            return new List<IntegrationCheckingResultEntity>();
        }

        private void AddCoWorker(OperationBase operationBase, int adminId)
        {
            // An administrator already working on the operation is not added twice.
            if (operationBase.CoWorkers.Any(x => x.AdministratorFk == adminId))
                return;

            // The new co-worker is linked both ways, by foreign key and by navigation property,
            // and is then added to the operation's collection.
            var coWorker = entityFactory.Create<CoWorker>();
            coWorker.AdministratorFk = adminId;
            coWorker.OperationBase = operationBase;
            operationBase.CoWorkers.Add(coWorker);
        }

        private static void RemoveCoWorker(OperationBase operationBase, IBureauDbContext dbContext, int adminId)
        {
            // ToList takes a snapshot so the loop does not enumerate CoWorkers while removing from
            // it. Every entry for the id is removed, so an administrator listed twice loses both
            // entries, and an absent id does nothing.
            foreach (var coWorker in operationBase.CoWorkers.Where(x => x.AdministratorFk == adminId).ToList())
            {
                operationBase.CoWorkers.Remove(coWorker);
                // The co-worker is also removed from the context's CoWorkers set, not only
                // detached from the operation.
                dbContext.CoWorkers.Remove(coWorker);
            }
        }
    }
}
