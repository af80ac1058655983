/*
 * Copies planned times for one client from the operations of a date window one year back into the
 * matching open operations of each following fiscal year, using the integration data facade. Do
 * checks the client and shifts the window back a year. It reads the client's operations that have
 * times in that window and takes them oldest fiscal year first. For each one it finds the next
 * fiscal year and its open operation of the same type, asks the facade to copy, then re-reads the
 * target's estimated hours for the action log. On a real run it stamps each operation type with
 * the copy details, saves the log and refreshes the time-registration cache; a test run makes the
 * same checks without these writes.
 */
using log4net;
using log4net.Repository.Hierarchy;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Integrations;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Security.Principal;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model.Impl
{
    public class CopyTimesTask : ICopyTimesTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly ILoadEntityService loadEntityService;
        private readonly IFiscalYearDbFacade fiscalYearDbFacade;
        private readonly IEntityGuidService entityGuidService;
        /// <summary>
        /// Rebuilt empty at the start of each Do call, so nothing carries over from one client to
        /// the next.
        /// </summary>
        private IDictionary<Operation, FiscalYear> clientFisalYearAndOperationDictionary;
        private IOperationDbFacade operationDbFacade;
        private readonly ITimeViewOfficeIntegrationFacade officeDataFacadeTimeView;

        private readonly ITimeViewClientOperationIntegrationFacade clientOperationDataFacadeTimeView;
        private readonly IAppServices appServices;
        private readonly IOperationIntegrationHelper operationIntegrationHelper;
        private IOperationBaseClosedInfoService operationBaseClosedInfoService;
        private ISettingDbFacade settingDbFacade;
        /// <summary>
        /// Resolved here for CloseOperation; Do and the other helpers that take a facade argument
        /// use that argument instead of this field.
        /// </summary>
        private IIntegrationDataFacade integrationDataFacade;
        private readonly ILog log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// Resolves each collaborator once from the configurator; the database context is not held
        /// here but is resolved and disposed inside each Do call.
        /// </summary>
        public CopyTimesTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            loadEntityService = configurator.Resolve<ILoadEntityService>();
            fiscalYearDbFacade = configurator.Resolve<IFiscalYearDbFacade>();
            entityGuidService = configurator.Resolve<IEntityGuidService>();
            operationDbFacade = configurator.Resolve<IOperationDbFacade>();
            officeDataFacadeTimeView = configurator.Resolve<ITimeViewOfficeIntegrationFacade>();
            clientOperationDataFacadeTimeView = configurator.Resolve<ITimeViewClientOperationIntegrationFacade>();
            appServices = configurator.Resolve<IAppServices>();
            operationIntegrationHelper = configurator.Resolve<IOperationIntegrationHelper>();
            operationBaseClosedInfoService = configurator.Resolve<IOperationBaseClosedInfoService>();
            settingDbFacade = this.configurator.Resolve<ISettingDbFacade>();
            integrationDataFacade = this.configurator.Resolve<IIntegrationDataFacade>();
        }

        /// <summary>
        /// Handles one selected client and reports the outcome only through TagAsFailed or
        /// TagAsSucceeded on selectedClientVm; each early return leaves the client failed with a
        /// reason.
        /// </summary>
        public void Do(IIntegrationDataFacade integrationDataFacade,
            ISelectedClientVM selectedClientVm,
            bool isTestRun,
            DateTime startDate,
            DateTime endDate,
            bool overwriteExistingTimes,
            int administratorId,
            bool ignoreMissingTasks,
            out List<IntegrationCheckingResultEntity> guids)
        {
            guids = new List<IntegrationCheckingResultEntity>();
            try
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    clientFisalYearAndOperationDictionary = new Dictionary<Operation, FiscalYear>();

                    // The client is loaded in this context, so the fiscal years, operations and
                    // operation types it reaches are tracked and saved by the same context below.
                    var currClient = loadEntityService.LoadPersonForIntegration(context, selectedClientVm.ClientIdB.Value);

                    if (currClient.IsTimeTracked == false)
                    {
                        selectedClientVm.TagAsFailed("Client is Not timetracked");
                        return;
                    }

                    if (currClient.IsLiquidated)
                    {
                        selectedClientVm.TagAsFailed("Client is liquidated");
                        return;
                    }

                    if (currClient.FiscalYears.Any() == false)
                    {
                        selectedClientVm.TagAsFailed("No fiscalyears: nothing to copy");
                        return;
                    }

                    // The copy source is the chosen window moved back one year: a window from 1
                    // March to 31 August reads times from the same days of the previous year, and
                    // AddYears maps 29 February to 28 February.
                    DateTime startDateWithYearDecreased = startDate.AddYears(-1);
                    DateTime endDateWithYearDecreased = endDate.AddYears(-1);

                    string clientGuid = entityGuidService.Get(GuidEntity.PersonBureau, currClient.Id);
                   
                    // operationTimes lists the client operations with times in the shifted window;
                    // on a failed result the facade's message becomes the client's failure reason.
                    IntegrationActionResultEntities result = integrationDataFacade.GetAllClientOperationsWithTimes(clientGuid,
                        startDateWithYearDecreased,
                        endDateWithYearDecreased,
                        out List<OperationTimesInfo> operationTimes);

                    if (!result.Result)
                    {
                        selectedClientVm.TagAsFailed(ResultMessageHelper.GetIntegrationActionResult(result));
                        return;
                    }

                    // One action-log entry gathers the dates, a row per copied operation and the
                    // total hours; it is written to the database only at the end of a real run.
                    ActionLogChangedEntity actionLog = new ActionLogChangedEntity(appServices.ActiveAdministratorId, appServices.ActiveAdministratorFullName,
                        SystemTypeEnum.WebAPI, "CopyTimes",
                                    ActionTypeEnum.CopyTimesForPlanning, null);

                    // Only fiscal-year-bound top operations of a time-tracked type whose GUID
                    // appears in operationTimes are copied, oldest fiscal year first, so targets
                    // are handled in year order.
                    var timeRegisteredClientOperations = currClient.TopOperationsBoundToFY
                        .Where(x => x.OperationType.IsTimeTracked && operationTimes.Any(o => o.GuidIdentifier == x.GuidIdentifier))
                        .OrderBy(x => x.FiscalYear.StartDate)
                        .ToList();

                    actionLog.PropertyChanges.Add(new ActionLogDataPropertyChanges("StartDate", string.Empty, startDate.ToString(ResourcesClientModule.DateTime_Format)));
                    actionLog.PropertyChanges.Add(new ActionLogDataPropertyChanges("EndDate", string.Empty, endDate.ToString(ResourcesClientModule.DateTime_Format)));
                    actionLog.UpdatedOn = DateTime.Now;
                    // totalHours sums the target operations' estimated hours after copying; outmsg
                    // stays empty unless a source without a target is skipped.
                    double totalHours = 0;
                    string outmsg = string.Empty;

                    foreach (var timeRegisteredClientOperation in timeRegisteredClientOperations)
                    {
                        var fromFiscalYear = timeRegisteredClientOperation.FiscalYear;

                        //FISCALYEAR: Get the current fiscalyear from the client on the from day 
                        var currentFiscalYear = fiscalYearDbFacade.GetCurrentFiscalYear(currClient.FiscalYears, fromFiscalYear.EndDate.AddDays(1), false);

                        if (currentFiscalYear == null)
                        {
                            selectedClientVm.TagAsFailed(ResourcesClientModule.CopyTimes_Missing_Fiscal_Year);
                            return;
                        }

                        // On a real run, pending context changes are flushed before each source
                        // operation is copied through the integration.
                        if (!isTestRun)
                        {
                            context.SaveChanges();
                        }

                        //OPERATION: Get operations with the same Operationtype
                        var toOperation = currentFiscalYear.TopOperations.FirstOrDefault(x => !x.IsClosed && x.OperationType.GuidIdentifier == timeRegisteredClientOperation.OperationType.GuidIdentifier);
                        // The target is the first open top operation of that year whose operation
                        // type has the same GUID as the source's type; closed operations are never
                        // chosen.
                        if (toOperation != null)
                        {
                            //Copy times
                            if (!isTestRun)
                            {
                                // A failed copy is logged and throws, so the handler below tags
                                // the client as failed.
                                CopyTimesForPlanning(integrationDataFacade, new Guid(timeRegisteredClientOperation.GuidIdentifier), new Guid(toOperation.GuidIdentifier), startDateWithYearDecreased, endDateWithYearDecreased, overwriteExistingTimes);

                                // Re-reads the target year's times after the copy so the logged
                                // hours are those the integration now holds; if the target is
                                // absent from the list, nothing is added to totalHours and no row
                                // is logged for it.
                                integrationDataFacade.GetClientOperationTimes(clientGuid,
                                toOperation.FiscalYear.StartDate,
                                toOperation.FiscalYear.EndDate,
                                out List<OperationTimesInfo> operationTimesForPlanning);
                                var operationTime = operationTimesForPlanning.FirstOrDefault(x => x.GuidIdentifier == toOperation.GuidIdentifier);
                                if (operationTime != null)
                                {
                                    totalHours += operationTime.EstimatedHours;

                                }
                                // The old name comes from the shifted-window list and the new name
                                // from the re-read list; the row also holds the target's hours
                                // with at most one decimal, so 7.5 prints as 7.5 and 8.0 as 8.
                                var opertaion = operationTimes.FirstOrDefault(x => x.GuidIdentifier == timeRegisteredClientOperation.GuidIdentifier);
                                string OldOpName = string.Empty;
                                if (opertaion != null)
                                {
                                    OldOpName = opertaion.OperationName;
                                }
                                OldOpName = string.Format("{0}", OldOpName);
                                string NewOpName = string.Empty;
                                if (operationTime != null)
                                {
                                    NewOpName = string.Format("{0}", operationTime.OperationName);
                                    actionLog.PropertyChanges.Add(new ActionLogDataPropertyChanges(OldOpName, NewOpName, operationTime.EstimatedHours.ToString("0.#")));

                                }
                            }
                        }
                        else
                        {
                            // With ignoreMissingTasks the source is skipped and the client can
                            // still succeed, carrying the missing-operation message; otherwise the
                            // first source without a target fails the client, naming its operation
                            // type, and copies already made for earlier sources are not undone
                            // here.
                            if (ignoreMissingTasks)
                            {
                                outmsg = ResourcesClientModule.CopyTimes_Missing_Operation;
                            }
                            else
                            {
                                selectedClientVm.TagAsFailed(
                                            string.Format(ResourcesClientModule.CopyTimes_Missing_Operation_Halt, timeRegisteredClientOperation.OperationType.Name));
                                return;
                            }
                        }

                    }

                    // Stamps each distinct operation type of the selected sources, including types
                    // whose source found no target, with one shared timestamp, the chosen window
                    // and the active administrator.
                    if (timeRegisteredClientOperations.Any() && !isTestRun)
                    {
                        DateTime copyTimesOn = DateTime.Now;
                        var allOperationTypes = timeRegisteredClientOperations.Select(x => x.OperationType).Distinct().ToList();
                        foreach (var item in allOperationTypes)
                        {
                            item.LastCopyTimesOn = copyTimesOn;
                            item.LastCopyTimesStartDate = startDate;
                            item.LastCopyTimesEndDate = endDate;
                            item.LastCopyTimesBy = appServices.ActiveAdministratorId;
                        }

                        if (allOperationTypes.Any())
                        {
                            context.SaveChanges();
                        }
                    }

                    // Success is tagged before the log write, so an exception while saving the log
                    // or refreshing the cache goes to the handler below, which then tags the
                    // client as failed.
                    selectedClientVm.TagAsSucceeded(outmsg);
                    if (!isTestRun)
                    {
                        actionLog.PropertyChanges.Add(new ActionLogDataPropertyChanges("TotalHours", string.Empty, totalHours.ToString("0.#")));
                        var changedPropertyLogger = new ChangedPropertiesLogger();
                        changedPropertyLogger.SaveLogToDatabase(actionLog, context.ObjectContext, EntityTypeEnum.People, null, currClient.Id, false);
                        appServices.RefreshTimeRegistrationCache();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including the one CopyTimesForPlanning throws on a
                // failed copy: the client shows the generic error and the message and stack trace
                // are logged at Debug level.
                selectedClientVm.TagAsFailed(ResourcesClientModule.Unexpected_Error_Occurred_Please_See_Log_File);
                log.Debug(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Keep client operations synced with web
        /// if operation is closed in bureautime
        /// close it in web
        /// </summary>
        /// <param name="operationBase"></param>
        /// <param name="adminId"></param>
        private void CloseOperation(OperationBase operationBase, int adminId, DbContext context)
        {
            // The close proceeds only when the sync-limit check returns false and the integration
            // helper allows changing IsClosed for this operation.
            if (!OperationHelper.IsOperationValidToSyncWRTLimit(this.settingDbFacade, operationBase as Operation))
            {
                if (operationIntegrationHelper.CanChangeIsClosedForOperationBaseShowError(operationBase))
                {
                    //For Swedish customers we MUST have a SRUInlämning class that is more correctly set
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        this.operationBaseClosedInfoService.CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning(operationBase, true);
                    }

                    OperationBase clone;
                    // UpdateIsClosed closes the operation and returns clone; after the save, clone
                    // and the updated operation are both passed to the facade's
                    // CreateOrUpdateClientOperation.
                    operationBaseClosedInfoService.UpdateIsClosed(operationBase, adminId, true, out clone);

                    context.SaveChanges();
                    integrationDataFacade.CreateOrUpdateClientOperation(clone as Operation, operationBase as Operation, true, true, null, null);
                }
            }
        }

        /// <summary>
        /// Turns a failed facade copy into a logged InvalidOperationException carrying the facade's
        /// message; Do relies on that exception to stop the whole client.
        /// </summary>
        private void CopyTimesForPlanning(IIntegrationDataFacade integrationDataFacade, Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting)
        {
            var result = integrationDataFacade.CopyTimesForPlanning(fromOperationGuid, toOperationGuid, fromStartDate, fromEndDate, overwriteExisting);
            if (!result.Result)
            {
                log.Debug(ResultMessageHelper.GetIntegrationActionResult(result));
                log.Debug(string.Format("CopyTimesForPlanning: fromOperationGuid: {0} toOperationGuid: {1} fromStartDate: {2} fromEndDate: {3}, overwriteExisting: {4}",
                    fromOperationGuid, toOperationGuid, fromStartDate, fromEndDate, overwriteExisting));
                throw new InvalidOperationException(ResultMessageHelper.GetIntegrationActionResult(result));
            }
        }

        /// <summary>
        /// Builds the fiscal year that follows the client's existing ones, saves it, then creates
        /// in the integration each time-tracked operation of the new year that has no operation
        /// template.
        /// </summary>
        private FiscalYear AddNewYearExecute(IIntegrationDataFacade integrationDataFacade, IBureauDbContext context, Person client)
        {
            DateTime startDate;
            DateTime endDate;

            var currentDbFiscalYears = client.FiscalYears.ToList();

            if (!currentDbFiscalYears.Any())
            {
                // With no fiscal years, the new year starts in the previous calendar year at the
                // fiscal-year type's start month.
                GetFutureStartAndEndDates(client.FiscalYearType, DateTime.Today.AddYears(-1).Year, out startDate, out endDate);
            }
            else
            {
                // Otherwise it starts the day after the latest end date, and only the end date
                // comes from the type for that start's calendar year; the type's own start date is
                // discarded.
                startDate = currentDbFiscalYears.Max(x => x.EndDate).AddDays(1);
                GetFutureStartAndEndDates(client.FiscalYearType, startDate.Year, out DateTime duringNextYearStartdate, out endDate);

                // Moves the end by a year to keep the length between 6 and 18 months; e.g. a last
                // year ending 31 December with a January-start 12-month type gives 1 January to 31
                // December of the next year, inside that range and unchanged.
                if (OperationPeriodType.NumberOfMonths(startDate, endDate) >= 18)
                {
                    endDate = endDate.AddYears(-1);
                }
                else if (OperationPeriodType.NumberOfMonths(startDate, endDate) < 6)
                {
                    endDate = endDate.AddYears(1);
                }
            }

            FiscalYear fiscalyear;

            var integrationChecking = new List<IntegrationCheckingResultEntity>();
            fiscalYearDbFacade.AddFiscalYear(context, client, client.FiscalYearType, startDate, endDate, out fiscalyear, out integrationChecking);
            // The new year and its operations are saved before any operation is sent to the
            // integration.
            context.SaveChanges();

            foreach (var operation in fiscalyear.Operations)
            {
                if (operation.OperationType.IsTimeTracked)
                {
                    if (operation.OperationTemplate == null)
                    {
                        integrationDataFacade.CreateOrUpdateClientOperation(operation, operation, true, false, null, null);
                    }
                }
            }
            return fiscalyear;
        }

        /// <summary>
        /// Start is the first day of the type's start month in startYear, and end is the day before
        /// the same day NumberOfMonths later, e.g. start month 7 with 12 months gives 1 July to 30
        /// June; a start month outside 1 to 12 makes the DateTime constructor throw.
        /// </summary>
        private void GetFutureStartAndEndDates(FiscalYearType clientFiscalYearType, int startYear, out DateTime startDate, out DateTime endDate)
        {
            startDate = new DateTime(startYear, clientFiscalYearType.StartMonth, 1);
            endDate = startDate.AddMonths(clientFiscalYearType.NumberOfMonths).AddDays(-1);
        }
    }
}
