/*
 * Deletes, for one selected client, the operations of a chosen type that match the chosen status
 * and end year. The steps run in one context of their own: the modification rights check, loading
 * the type and client, collecting the matches, deleting each matching Operation, and then a single
 * monitored save. A guid entry is recorded for each deleted operation that has a guid. A failed
 * deletion or any exception tags the client as failed and empties the guid list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks.Impl
{
    internal class RemoveOperationTask : IRemoveOperationTask
    {
        /// <summary>
        /// Static logger for this class; it is written only at debug level, from the catch block in
        /// Do.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        private readonly IAuthorizationForClientModificationTask authorizationForClientModificationTask;
        private readonly IMonitoredSaveTask monitoredSaveTask;
        private readonly IGetOperationBaseTypeTask getOperationBaseTypeTask;
        private readonly IGetMatchesForChangeTask getMatchesForChangeTask;

        public RemoveOperationTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            authorizationForClientModificationTask = configurator.Resolve<IAuthorizationForClientModificationTask>();
            monitoredSaveTask = configurator.Resolve<IMonitoredSaveTask>();
            getOperationBaseTypeTask = configurator.Resolve<IGetOperationBaseTypeTask>();
            getMatchesForChangeTask = configurator.Resolve<IGetMatchesForChangeTask>();
        }

        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, int operationTypeFk, CurrentOperationStatusEnum status, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            try
            {
                using (var dbContext = configurator.Resolve<IBureauDbContext>())
                {
                    // Each false check returns with guids still empty, and the removal stops here
                    // for this client.
                    if (authorizationForClientModificationTask.Denied(selectedClientVM))
                        return;

                    OperationType operationType;
                    Person client;
                    if (!getOperationBaseTypeTask.GetOperationType(dbContext, operationTypeFk, selectedClientVM, out operationType, out client))
                        return;

                    FiscalYear fiscalYear = null;
                    List<OperationBase> matches;
                    // fiscalYear is passed by reference, so the matcher may fill it in; a false
                    // result ends the work for this client with nothing deleted.
                    if (!getMatchesForChangeTask.GetMatchingOperations(selectedClientVM, operationType, client, endYear, status, ref fiscalYear, null, out matches))
                        return;

                    var deleteOperationTask = configurator.Resolve<IDeleteOperationTask>();
                    // OfType keeps only Operation items, so other OperationBase matches are
                    // skipped. ToList fixes the set before any deletion starts.
                    foreach (var operation in matches.OfType<Operation>().ToList())
                    {
                        // The guid is read before the deletion, so the report can still name the
                        // removed operation.
                        var guid = operation.GuidIdentifier;
                        // The first failed deletion tags the client, clears guids and returns
                        // before monitoredSaveTask runs, so no entries from earlier iterations
                        // reach the caller.
                        if (!deleteOperationTask.Do(dbContext, client, operation, operation.FiscalYear))
                        {
                            selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error);
                            guids = new List<IntegrationCheckingResultEntity>();
                            return;
                        }

                        if (!string.IsNullOrEmpty(guid))
                        {
                            // Unlike AddNewOperationTask, the entry carries only the guid and its
                            // types, with no entity attached.
                            guids.Add(new IntegrationCheckingResultEntity
                            {
                                EntityType = GuidEntity.Operation,
                                ActionType = IntegrationActionEnum.Update,
                                Guid = guid
                            });
                        }
                    }

                    // One save covers all deletions, and it runs only after every deletion has
                    // succeeded.
                    monitoredSaveTask.Do(dbContext, selectedClientVM);
                }
            }
            catch (Exception e)
            {
                Log.Debug(e.Message + e.StackTrace);
                selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error);
                // A failed client hands back an empty list, never a partial one.
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }
    }
}
