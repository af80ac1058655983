/*
 * Adds one operation of a chosen type to one selected client, using a database context of its own
 * per call. Do runs a fixed chain of checks: modification rights, loading the type and client,
 * finding the fiscal year for a period-bound type, refusing a duplicate, and checking the document
 * repository. Only then does it add the operation, save it through the monitored save task and
 * report the operation's guid. Every early return leaves the guid list empty, and any exception is
 * logged, tags the client as failed and empties the list again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks.Impl
{
    internal class AddNewOperationTask : IAddNewOperationTask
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
        private readonly IGetYearIfExistsTask getYearIfExistsTask;
        private readonly IDocumentFolderFacade documentFolderFacade;

        /// <summary>
        /// Collaborators are resolved once here, but the database context is resolved anew in each
        /// Do call, so each client gets its own context.
        /// </summary>
        public AddNewOperationTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            authorizationForClientModificationTask = configurator.Resolve<IAuthorizationForClientModificationTask>();
            monitoredSaveTask = configurator.Resolve<IMonitoredSaveTask>();
            getOperationBaseTypeTask = configurator.Resolve<IGetOperationBaseTypeTask>();
            getYearIfExistsTask = configurator.Resolve<IGetYearIfExistsTask>();
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
        }

        /// <summary>
        /// guids is assigned first because it is an out parameter, and every return path must leave
        /// it set, even the early ones.
        /// </summary>
        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, int operationTypeId, out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            try
            {
                // The using block disposes the context on every exit, including the early returns
                // and a thrown exception.
                using (var dbContext = configurator.Resolve<IBureauDbContext>())
                {
                    if (authorizationForClientModificationTask.Denied(selectedClientVM))
                        return;

                    OperationType operationType;
                    Person client;
                    // A false result ends the work for this client with nothing added; the client
                    // and type come from the same context that is saved later.
                    if (!getOperationBaseTypeTask.GetOperationType(dbContext, operationTypeId, selectedClientVM, out operationType, out client))
                        return;

                    // A period-bound type is added to the one fiscal year that ends in the chosen
                    // year; the year lookup tags the client as ignored when there is none.
                    FiscalYear fiscalYear = null;
                    var noPeriod = configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum();
                    // Only a period-bound type needs a fiscal year; for the no-period type
                    // fiscalYear stays null, and CanAddNewOperation then searches all of the
                    // client's operations instead.
                    if (operationType.OperationPeriodTypeFk != (int)noPeriod)
                    {
                        fiscalYear = getYearIfExistsTask.Do(selectedClientVM, client, endYear);
                        if (fiscalYear == null)
                            return;
                    }

                    if (!CanAddNewOperation(client, operationType, fiscalYear, selectedClientVM))
                        return;

                    // This check comes before anything is added, so an unreachable repository
                    // throws into the catch block, which tags the client as failed with no
                    // operation created or saved.
                    if (!documentFolderFacade.CheckRepositoryIsAccessible(dbContext, client.Id.ToString()))
                        throw new IOException("Repository not accessible or missing write permission.");

                    // The new operation is given the client's own administrator as its
                    // administrator.
                    var operation = configurator.Resolve<IAddOperationTask>()
                        .AddOperation(dbContext, client, operationType, fiscalYear, client.AdministratorFk);
                    // A null result tags the client as failed and returns before the save, so
                    // nothing is written.
                    if (operation == null)
                    {
                        selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error);
                        return;
                    }

                    // The save runs only after the operation has been added to the context.
                    monitoredSaveTask.Do(dbContext, selectedClientVM);

                    // An entry is reported only when the operation has a non-empty guid, and it
                    // carries the operation entity itself.
                    if (!string.IsNullOrEmpty(operation.GuidIdentifier))
                    {
                        guids.Add(new IntegrationCheckingResultEntity
                        {
                            EntityType = GuidEntity.Operation,
                            ActionType = IntegrationActionEnum.Update,
                            Guid = operation.GuidIdentifier,
                            Entity = operation
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // The exception message and stack trace are only logged; the method does not
                // rethrow.
                Log.Debug(e.Message + e.StackTrace);
                selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error);
                // Resetting the list means a failed client never passes partial guid entries to
                // the caller.
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        /// <summary>
        /// A client that already has an operation of the type, in the year for a period-bound type,
        /// is ignored rather than given a second one.
        /// </summary>
        private bool CanAddNewOperation(Person client, OperationType operationType, FiscalYear fiscalYear, ISelectedClientVM selectedClientVM)
        {
            // Inside a fiscal year, operations marked IsTemplate or linked to a template do not
            // count. Without a year, only the template link is checked, across all of the client's
            // operations. For example, a client whose only operation of type 7 has no template
            // link blocks a second no-period operation of type 7.
            var existing = fiscalYear != null
                ? fiscalYear.Operations.Any(x => x.OperationTypeFk == operationType.Id && !x.IsTemplate && x.OperationTemplateFk == null)
                : client.Operations.Any(x => x.OperationTypeFk == operationType.Id && x.OperationTemplateFk == null);

            if (existing)
            {
                // The client is tagged as ignored, not as failed, so a duplicate is not shown as
                // an error.
                selectedClientVM.TagAsIgnored();
                return false;
            }

            return true;
        }
    }
}
