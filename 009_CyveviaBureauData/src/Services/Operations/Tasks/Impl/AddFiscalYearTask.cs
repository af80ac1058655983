/*
 * Creates a new fiscal year for a client and carries the setup of another of the client's years
 * over into it. Do adds the year to the client and has the custom-field facade add fiscal custom
 * fields. When another year is found, Do re-creates each active top-level operation of that year
 * through the operation facade and copies onto it the administrator, coworkers, dates, template
 * flag and matching children or checkpoints, recursively through CopyOperationBaseData. Three
 * settings, read once per call, control how dates, coworkers and checkpoint active flags are
 * carried over. Assignment administrators are copied afterwards, the tax period task runs, and
 * contract and person guids are gathered for integration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class AddFiscalYearTask : IAddFiscalYearTask
    {
        /// <summary>
        /// Logger named after the declaring type; in the shown code it is written to only from the
        /// catch block of Do.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #region Fields

        /// <summary>
        /// Holds the context passed to the latest Do call; the private copy methods receive the
        /// context as a parameter instead.
        /// </summary>
        private IBureauDbContext dataContext;

        /// <summary>
        /// Set by Do to the whole-month distance between the new year's start and the other year's
        /// start.
        /// </summary>
        private int monthsBetweenFiscalYearStartDates;

        private readonly IEntityFactory entityFactory;

        private readonly IOperationDbFacade operationDbFacade;

        /// <summary>
        /// Also used after construction to resolve the external guid service, the end date template
        /// serializer and the end date resolver on demand.
        /// </summary>
        private readonly IUnityContainer container;

        private readonly ISettingDbFacade settingDbFacade;


        private readonly ISetTaxPeriodTask setTaxPeriodTask;
        private ICustomFieldDbFacade customFieldDbFacade;

        #endregion Fields

        #region Constructor

        public AddFiscalYearTask()
        {
            // Every dependency comes from the decorated container and is resolved once, here.
            container = UnityForData.Mgr.GetDecoratedContainer();
            entityFactory = container.Resolve<IEntityFactory>();
            operationDbFacade = container.Resolve<IOperationDbFacade>();
            settingDbFacade = container.Resolve<ISettingDbFacade>();
            setTaxPeriodTask = container.Resolve<ISetTaxPeriodTask>();
            customFieldDbFacade = container.Resolve<ICustomFieldDbFacade>();
        }

        #endregion Constructor

        #region Add

        /// <summary>
        /// Returns true unless the facade returns null for a copied operation or an exception is
        /// thrown. newFiscalYear is assigned early and has already been added to the client, so it
        /// can be non-null even when false is returned. guids stays empty when the client has no
        /// other fiscal year.
        /// </summary>
        public bool Do(IBureauDbContext dataContext, Person client, FiscalYearType fiscalYearType, DateTime startDate,
            DateTime endDate, out FiscalYear newFiscalYear,out List<IntegrationCheckingResultEntity> guids)
        {
            // Both out values are assigned before the try, so every path, including the catch,
            // leaves them set.
            guids=new List<IntegrationCheckingResultEntity>();
            this.dataContext = dataContext;
            var operationIsAdded = true;
            newFiscalYear = null;
            // Any exception, including a setting value that int.Parse or bool.Parse cannot read,
            // is only logged at debug level and makes the result false; changes already made to
            // the client and context are not undone here.
            try
            {
                //Create FisclaYear

                newFiscalYear = entityFactory.Create<FiscalYear>();

                //Read copyOperationStartAndEndDate
                var copyOperationStartAndEndDate =
                    (StartAndEndDateTransferModeEnum) int.Parse(
                        settingDbFacade.Get(null, Constants.SettingKeys.IsNewFiscalYearCopyOperationBaseDates,
                            dataContext));
                // Read copyOperationCoworkers
                var copyOperationCoworkers =
                    bool.Parse(settingDbFacade.Get(null, Constants.SettingKeys.IsNewFiscalYearCopyOperationBaseCoworkers,
                        dataContext));

                // Read inheritance of inactive CheckPoints
                var inheritTypeToCheckPoint =
                    bool.Parse(
                        settingDbFacade.Get(null,
                            Constants.SettingKeys.IsNewFiscalYearCopyInactiveCheckPointsAsInactive, dataContext));

                // The dates and type are set before the year joins client.FiscalYears, and
                // GetPreviousFiscalYear skips the new year because its start date equals
                // startDate.
                newFiscalYear.StartDate = startDate;
                newFiscalYear.EndDate = endDate;
                newFiscalYear.FiscalYearType = fiscalYearType;

                //Add New FiscalYear to Client FiscalYears
                client.FiscalYears.Add(newFiscalYear);

                //Get Previous FiscalYear
                var oldFiscalYear = GetPreviousFiscalYear(startDate, client);

                // Runs even when oldFiscalYear is null, i.e. for a client's first fiscal year.
                customFieldDbFacade.AddFiscalCustomField(dataContext, client.Id, newFiscalYear, oldFiscalYear);

                // Ids of operation types already copied, so a singular type is copied only once
                // even if the old year holds several top operations of that type.
                var copiedOperationTypes = new SortedSet<int>();
                // Month distance example: new start March 2024, old start January 2023 gives
                // 2024*12+3 − (2023*12+1) = 24291 − 24277 = 14.
                if (oldFiscalYear != null)
                {
                    //Calculate months between FiscalYear start dates
                    monthsBetweenFiscalYearStartDates = startDate.Year*12 + startDate.Month -
                                                        (oldFiscalYear.StartDate.Year*12 + oldFiscalYear.StartDate.Month);

                    //Deep copy of all primary FiscalYear operations
                    var topOperations =
                        operationDbFacade.GetTopOperations(client, oldFiscalYear)
                            .Where(o => o.FiscalYearFk.HasValue)
                            .ToList();
                    // Only operations that have a fiscal year foreign key are copied; operations
                    // whose type is inactive are skipped without affecting the result.
                    foreach (var topOperation in topOperations)
                    {
                        if (topOperation.OperationType.IsActive)
                        {
                            if (topOperation.OperationType.IsSingular &&
                                copiedOperationTypes.Contains(topOperation.OperationType.Id))
                            {
                                continue;
                            }
                            // The new operation starts with the client's administrator;
                            // CopyOperationBaseData may replace it with the old operation's
                            // administrator.
                            var newOperation = operationDbFacade.AddOperation(dataContext, client,
                                topOperation.OperationType,
                                newFiscalYear, client.AdministratorFk);

                            if (newOperation != null)
                            {
                                // The type id is recorded only after a successful add, so a
                                // singular type whose add returned null can still be tried by a
                                // later top operation of the same type.
                                copiedOperationTypes.Add(topOperation.OperationType.Id);
                               
                                CopyOperationBaseData(dataContext, client, topOperation, newOperation,
                                    copyOperationCoworkers, copyOperationStartAndEndDate, inheritTypeToCheckPoint);
                                // Each new operation is reported as an updated contract under its
                                // own guid.
                                var guid=new IntegrationCheckingResultEntity()
                                {
                                    EntityType = GuidEntity.Contract,
                                    ActionType = IntegrationActionEnum.Update,
                                    Guid = newOperation.GuidIdentifier
                                };
                                guids.Add(guid);
                            }
                            else
                            {
                                // A failed add marks the whole call as false, but the loop goes on
                                // with the remaining operations.
                                operationIsAdded = false;
                            }
                        }
                    }

                    var _exGuidService = container.Resolve<IExternalGuidService>();
                    // The client's person guid is looked up once and reported after all
                    // operations, as long as another fiscal year exists.
                    var personExGuid = _exGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id);
                    var resultPerson = new IntegrationCheckingResultEntity()
                    {
                        EntityType = GuidEntity.Person,
                        ActionType = IntegrationActionEnum.Update,
                        Guid = personExGuid
                    };
                    guids.Add(resultPerson);
                    

                    // Assignment administrators and the tax period task are handled only when a
                    // source year was found.
                    CopyAssignmentData(oldFiscalYear, newFiscalYear);
                    setTaxPeriodTask.Do(client);
                }
            }
            catch (Exception ex)
            {
                Log.Debug("Exception in AddFiscalYearTask", ex);
                operationIsAdded = false;
            }
            return operationIsAdded;
        }

        /// <summary>
        /// Copy data from one operation or checkpoint to another
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="client"></param>
        /// <param name="fromInstance"></param>
        /// <param name="toInstance"></param>
        /// <param name="isCopyOperationCoworkers">copy coworkers true, check getter code in setter task</param>
        /// <param name="copyOperationStartAndEndDateMode"></param>
        /// <param name="inheritInactiveCheckPointsAsInactive"></param>
        private void CopyOperationBaseData(IBureauDbContext dataContext, Person client, OperationBase fromInstance,
            OperationBase toInstance, bool isCopyOperationCoworkers,
            StartAndEndDateTransferModeEnum copyOperationStartAndEndDateMode, bool inheritInactiveCheckPointsAsInactive)
        {
            //administrator passed from outside, if should be copied?
            if (fromInstance.AdministratorFk != null)
            {
                // Looks up the source administrator; the administrator is carried over only while
                // still active, otherwise the client's administrator is used. When the source has
                // no administrator, the target keeps the one it was created with.
                var administratorCopy =
                    dataContext.People.Where(x => x.Id == fromInstance.AdministratorFk).FirstOrDefault();
                if (administratorCopy != null && administratorCopy.IsActiveAdministrator)
                {
                    toInstance.AdministratorFk = fromInstance.AdministratorFk;
                }
                else
                {
                    toInstance.AdministratorFk = client.AdministratorFk;
                }
            }

            //copy coworkers
            if (isCopyOperationCoworkers)
            {
                // Only coworkers whose administrator exists and is active are copied, each as a
                // new CoWorker linked to the target and also added to the context.
                foreach (var coWorker in fromInstance.CoWorkers)
                {
                    var administratorCopy = dataContext.People.Where(x => x.Id == coWorker.AdministratorFk).FirstOrDefault();
                    if (administratorCopy != null && administratorCopy.IsActiveAdministrator)
                    {
                        var newOperationCoworker = new CoWorker
                        {
                            AdministratorFk = coWorker.AdministratorFk
                        };

                        toInstance.CoWorkers.Add(newOperationCoworker);
                        dataContext.CoWorkers.Add(newOperationCoworker);
                    }
                }
            }

            //copy start and end date

            switch (copyOperationStartAndEndDateMode)
            {
                //copy start and end date shifted by one year
                case StartAndEndDateTransferModeEnum.FromPreviousYear:
                    // Example: a source period of 2023-01-01 to 2023-12-31 becomes 2024-01-01 to
                    // 2024-12-31; a null date stays unchanged on the target.
                    if (fromInstance.StartDate != null)
                    {
                        toInstance.StartDate = fromInstance.StartDate.Value.AddYears(1);
                    }
                    if (fromInstance.EndDate != null)
                    {
                        toInstance.EndDate = fromInstance.EndDate.Value.AddYears(1);
                    }
                    break;
                // For the template mode, the end date is resolved from the type's end date
                // template against the period dates of the operation; for a checkpoint, its owning
                // operation's period is used. A null template leaves the end date unchanged, and
                // any other mode changes no date.
                case StartAndEndDateTransferModeEnum.FromTemplate:
                    Operation operation = null;
                    string template = null;
                    if (toInstance is Operation)
                    {
                        operation = (Operation) toInstance;
                        template = operation.OperationType.EndDateTemplate;

                    }
                    else if (toInstance is CheckPoint)
                    {
                        var checkpoint = (CheckPoint) toInstance;
                        operation = checkpoint.Operation;
                        template = checkpoint.CheckPointType.EndDateTemplate;
                    }
                    if (template != null)
                    {
                        DateTime startDate;
                        DateTime endDate;
                        // Reached only when a template was found, which happens only in the two
                        // branches above that also set operation.
                        operation.GetPeriodDates(out startDate, out endDate, null);

                        var endDateTemplateSerializer = container.Resolve<IEndDateTemplateSerializer>();

                        var endDateResolver = container.Resolve<IEndDateResolver>();
                        var replacingEndDate =
                            endDateResolver.ResolveEndDate(endDateTemplateSerializer.Deserialize(template),
                                startDate,
                                endDate);
                        toInstance.EndDate = replacingEndDate;

                    }
                    break;
            }

            //copy Client and IsTemplate of Operation
            if (fromInstance is Operation)
            {
                // toInstance is cast with as and used directly, so for an Operation source the
                // target has to be an Operation too.
                var oldOperation = fromInstance as Operation;
                var newOperation = toInstance as Operation;
                newOperation.ClientFk = oldOperation.ClientFk;
                newOperation.IsTemplate = oldOperation.IsTemplate;

                //if IsTemplate i.e. topmost acts as a template then copy child Operations,
                if (oldOperation.IsTemplate)
                {
                    // For template operations, new children are paired with old children by
                    // OrderAsChild and copied recursively; new children without a match keep their
                    // defaults.
                    foreach (var toOp in newOperation.ChildOperations)
                    {
                        {
                            var byOp =
                                oldOperation.ChildOperations.FirstOrDefault(
                                    o => o.OrderAsChild == toOp.OrderAsChild);
                            if (byOp != null)
                            {
                                CopyOperationBaseData(dataContext, client, byOp, toOp, isCopyOperationCoworkers,
                                    copyOperationStartAndEndDateMode, inheritInactiveCheckPointsAsInactive);
                            }
                        }
                    }
                }
                else
                {
                    //if Old operation is not a template i.e. should be copied too
                    //copy CheckPoints of operation one by one based on their basic CheckPointType fk
                    foreach (var toCheckPoint in newOperation.CheckPoints)
                    {
                        {
                            // Checkpoints are paired by CheckPointType id, taking the first old
                            // checkpoint of that type; unmatched new checkpoints are left as
                            // created.
                            var byCheckPoint =
                                oldOperation.CheckPoints.FirstOrDefault(c => c.CheckPointType.Id == toCheckPoint.CheckPointType.Id);
                            if (byCheckPoint != null)
                            {
                                CopyOperationBaseData(dataContext, client, byCheckPoint, toCheckPoint,
                                    isCopyOperationCoworkers, copyOperationStartAndEndDateMode,
                                    inheritInactiveCheckPointsAsInactive);
                            }
                        }
                    }
                }
            }
            else if (fromInstance is CheckPoint && toInstance is CheckPoint)
            {
                // The active flag is copied, active or inactive, only when the setting is on;
                // otherwise the new checkpoint keeps its own flag.
                if (inheritInactiveCheckPointsAsInactive)
                {
                    var oldCheckpoint = fromInstance as CheckPoint;
                    var newCheckpoint = toInstance as CheckPoint;
                    newCheckpoint.IsActive = oldCheckpoint.IsActive;
                }
            }
        }

        /// <summary>
        /// For each source assignment that has an administrator, the administrator is copied onto
        /// the target assignment of the same assignment type. No assignments are created here, so a
        /// type missing in the target year is skipped.
        /// </summary>
        private void CopyAssignmentData(FiscalYear fromFiscalYear, FiscalYear toFiscalYear)
        {
            foreach (var fromAssignment in fromFiscalYear.OperationAssignments)
            {
                if (fromAssignment.AdministratorFk != null)
                {
                    //Find assignment with same AssignmentType in new FY
                    var toAssignment = toFiscalYear.OperationAssignments.FirstOrDefault(
                        a =>
                        a.OperationAssignmentTypeFk == fromAssignment.OperationAssignmentTypeFk);

                    //If found
                    if (toAssignment != null)
                    {
                        toAssignment.AdministratorFk = fromAssignment.AdministratorFk;
                    }
                }
            }
        }

        #endregion Add

        /// <summary>
        /// the closest fiscal year in relation to its start date 
        /// </summary>
        /// <param name="startDate"></param>
        /// <returns>
        /// last fiscal year
        /// </returns>
        private FiscalYear GetPreviousFiscalYear(DateTime startDate, Person client)
        {
            // Picks the year whose start is closest in absolute days, excluding any year starting
            // exactly on startDate, so a later year can win. Example: for a 2024-01-01 start,
            // 2023-01-01 (365 days) beats 2025-01-01 (366 days). OrderBy is stable, so on a tie
            // the year earlier in the collection wins; with no other year the result is null.
            var fiscalYear =
                client.FiscalYears.Where(f => f.StartDate != startDate)
                    .OrderBy(f => Math.Abs((f.StartDate - startDate).Days))
                    .FirstOrDefault();

            return fiscalYear;
        }
    }
}
