/*
 * Switches chosen check points on or off for one client, across the operations that fall in a
 * given year. Do walks the activator list, taking top-level check points or the check-point
 * children of parent entries. It hands each one marked for processing to
 * ProcessCheckPointsPartsOfYear. That method picks how to find the client's operations from the
 * period type: by yyyyMM end-month keys (a single month, or a twelve-month run built by
 * ProcessMonth), by the fiscal year ending in that calendar year, or by every operation of that
 * type. Matching check points get IsActive set and saved, or are only reported during a test run,
 * and each outcome is written back to the client view model through its Tag methods.
 */
using log4net;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks.Impl
{
    /// <summary>
    /// Active CheckPoint Task
    /// </summary>
    internal class ActiveCheckPointTask : IActiveCheckPointTask
    {
        /// <summary>
        /// Kept so that each processing step can resolve its own database context, which is
        /// disposed when that step ends.
        /// </summary>
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// One logger shared by all instances, named after the declaring type found through
        /// reflection.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IAuthorizationForClientModificationTask authorizationForClientModificationTask;


        /// <summary>
        /// Resolves the authorization task once, at construction, from the same configurator that
        /// later supplies the database contexts.
        /// </summary>
        public ActiveCheckPointTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.authorizationForClientModificationTask = configurator.Resolve<IAuthorizationForClientModificationTask>();
        }


        /// <summary>
        /// Entry point for one client. operationTypeId is not read here; each activator carries its
        /// own OperationTypeId, which the later queries use. isActivationg is passed through as the
        /// value given to IsActive.
        /// </summary>
        public void Do(EndYear endYear, ISelectedClientVM selectedClientVM, int operationTypeId, int operationPeriodTypeFk, bool isActivationg,
            List<ICheckPointTypeActivatorVM> checkPointTypeActivatorVMList, bool isTestRun)
        {
            try
            {
                // Read inside the try, so a missing client id ends in the catch below and the
                // client is tagged as failed.
                int clientId = selectedClientVM.ClientIdB.Value;


                // An empty list is tagged as ignored here and again after the loop, because
                // forProcessingExists stays false.
                if (!checkPointTypeActivatorVMList.Any())
                {
                    selectedClientVM.TagAsIgnored();
                }


                // Set once any check point is handed on for processing; it does not record whether
                // that processing found or changed anything.
                bool forProcessingExists = false;


                // A top-level entry is either a check point itself or a parent whose children hold
                // the check points.
                foreach (ICheckPointTypeActivatorVM cp in checkPointTypeActivatorVMList)
                {
                    // CheckPoint is Child
                    if (cp.IsCheckPointB.Value)
                    {
                        if (cp.ProcessB.Value)
                        {
                            ProcessCheckPointsPartsOfYear(endYear, selectedClientVM, operationPeriodTypeFk, isActivationg,
                                isTestRun, cp, clientId);
                            forProcessingExists = true;

                        }
                    }
                    // CheckPoint is Parent
                    else
                    {
                        // Only one level is walked: children that are not check points are
                        // skipped, not descended into.
                        foreach (ICheckPointTypeActivatorVM acp in cp.ChildrenB.Value)
                        {
                            if (acp.IsCheckPointB.Value)
                            {
                                if (acp.ProcessB.Value)
                                {
                                    ProcessCheckPointsPartsOfYear(endYear, selectedClientVM, operationPeriodTypeFk,
                                        isActivationg, isTestRun, acp, clientId);
                                    forProcessingExists = true;

                                }
                            }
                        }
                    }
                }
                if (!forProcessingExists)
                {
                    selectedClientVM.TagAsIgnored();
                }



            }
            catch (Exception e)
            {
                // Every exception from processing ends here, including the unsupported period type
                // thrown below and a year text that will not parse. The message chain goes to the
                // debug log and the client is tagged as failed. Changes already saved stay saved.
                Log.Debug(ExceptionHelper.ShowAllExceptionMessages(e));
                selectedClientVM.TagAsFailed(ResourcesClientModule.Unknown_Error);
            }
        }

        /// <summary>
        /// Finds the client's operations of the activator's type whose EndMonth key is in
        /// endMonthsList, then sets IsActive on every check point of the activator's type under
        /// each one. One context serves the whole call.
        /// </summary>
        private void ProcessCheckPoints(ISelectedClientVM selectedClientVM, bool isActivating, bool isTestRun, ICheckPointTypeActivatorVM cpProcess, int clientId,
            List<int?> endMonthsList)
        {
            using (IBureauDbContext bdc = configurator.Resolve<IBureauDbContext>())
            {
                // EndMonth is matched as a yyyyMM integer key, the same form that
                // ProcessCheckPointsPartsOfYear and ProcessMonth build.
                List<Operation> operationList = bdc.OperationBases.OfType<Operation>()
                    .Where(x => x.ClientFk == clientId
                                && x.OperationTypeFk == cpProcess.OperationTypeId
                                && endMonthsList.Contains(x.EndMonth)).ToList();

                // No matching operation tags the client as ignored; the loop below then does
                // nothing.
                if (!operationList.Any())
                {
                    selectedClientVM.TagAsIgnored();
                }
                foreach (Operation operation in operationList)
                {

                    // Unlike the fiscal-year and biweekly branches, this path handles all matching
                    // check points of an operation, not only the first, and it does not skip
                    // template operations.
                    List<CheckPoint> checkPoints = bdc.OperationBases.OfType<CheckPoint>()
                        .Where(x => x.OperationFk == operation.Id
                                    && x.CheckPointTypeFk == cpProcess.CheckPointTypeFk.Value).ToList();


                    // One operation without a matching check point tags the client as ignored,
                    // even if other operations in the list succeed.
                    if (!checkPoints.Any())
                    {
                        selectedClientVM.TagAsIgnored();
                    }
                    foreach (CheckPoint checkPoint in checkPoints)
                    {
                        // A test run changes nothing and only reports success for each check point
                        // found.
                        if (isTestRun)
                        {
                            selectedClientVM.TagAsSucceeded();
                        }
                        else
                        {

                            if (isActivating)
                            {
                                checkPoint.IsActive = true;
                            }
                            else
                            {
                                checkPoint.IsActive = false;
                            }

                            // Saved per check point, so if a later one fails, those already
                            // handled keep their new state.
                            bdc.SaveChanges();
                            selectedClientVM.TagAsSucceeded();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds the set of operations to touch from the client's period type, then applies the
        /// same activate-or-deactivate rule to their check points. Any period type not listed
        /// throws.
        /// </summary>
        private void ProcessCheckPointsPartsOfYear(EndYear endYear, ISelectedClientVM selectedClientVM, int operationPeriodTypeFk, bool isActivating, bool isTestRun, ICheckPointTypeActivatorVM cpProcess,
            int clientId)
        {
            List<int?> endMonthsList = new List<int?>();


            switch (operationPeriodTypeFk)
            {
                //Clients with Annual Wrap-Up and parts of the year are processed by Full Date Range
                case 5:
                case 12:
                case 18:
                    {
                        // The key joins the year text and the two-digit end month: year "2023"
                        // with EndMonth 6 gives "202306", which parses to 202306. A null EndMonth
                        // throws.
                        endMonthsList.Add(int.Parse((string.Format("{0}{1}", endYear.DisplayText, cpProcess.EndMonth.Value.ToString("00")))));
                        ProcessCheckPoints(selectedClientVM, isActivating, isTestRun, cpProcess, clientId, endMonthsList);
                        break;
                    }
                //Clients with Monthly Wrap-Up and parts of the year are processed by Month Date Range
                case 1:
                case 7:
                case 14:
                    {
                        // Collects twelve keys running backwards from EndMonth, one month per
                        // ProcessMonth call. Year "2023" with EndMonth 3 gives 202303, 202302,
                        // 202301, then 202212 down to 202204.
                        int monthCounter = 0;
                        int? endMonth = cpProcess.EndMonth;
                        while (monthCounter < 12)
                        {
                            endMonth = ProcessMonth(endYear, endMonthsList, endMonth.Value, ref monthCounter);

                        }
                        ProcessCheckPoints(selectedClientVM, isActivating, isTestRun, cpProcess,
                                   clientId, endMonthsList);
                        break;
                    }
                //Clients with Quarterly, Semi-Annually and Four-Month Wrap-Up and parts of the year are processed by Year
                case 2:
                case 8:
                case 15:
                case 3:
                case 9:
                case 16:
                case 4:
                case 10:
                case 17:
                case 11:
                    {
                        // This branch queries and saves through its own context rather than
                        // through ProcessCheckPoints.
                        using (IBureauDbContext bdc = configurator.Resolve<IBureauDbContext>())
                        {

                            // Calendar bounds of the end year. The query below keeps fiscal years
                            // whose EndDate falls between them.
                            DateTime startDate = new DateTime(int.Parse(endYear.DisplayText), 1, 1);
                            DateTime endDate = new DateTime(int.Parse(endYear.DisplayText), 12, 31);

                            // Only the first fiscal year found is used. If the client has none in
                            // that year, nothing is tagged in this branch.
                            var fiscalYear = bdc.FiscalYears.FirstOrDefault(x => x.ClientFk == selectedClientVM.ClientIdB.Value
                                                                             && x.EndDate >= startDate
                                                                             && x.EndDate <= endDate);



                            if (fiscalYear != null)
                            {
                                List<Operation> operationList = bdc.OperationBases.OfType<Operation>().Where(
                                    x => x.FiscalYearFk == fiscalYear.Id
                                         && x.OperationTypeFk == cpProcess.OperationTypeId).ToList();



                                // Operations exist for the fiscal year but none of the activator's
                                // type, so the client is tagged as ignored.
                                if (operationList.Any())
                                {
                                    foreach (Operation operation in operationList)
                                    {
                                        // Template operations are skipped.
                                        if (!operation.IsTemplate)
                                        {
                                            // Read through the operation's CheckPoints collection;
                                            // only the first check point of the activator's type
                                            // is changed.
                                            CheckPoint checkPoint = operation.CheckPoints.FirstOrDefault(x => x.CheckPointTypeFk == cpProcess.CheckPointTypeFk);
                                            if (checkPoint != null)
                                            {
                                                if (isTestRun)
                                                {
                                                    selectedClientVM.TagAsSucceeded();
                                                }
                                                else
                                                {
                                                    if (isActivating)
                                                    {
                                                        checkPoint.IsActive = true;
                                                    }
                                                    else
                                                    {
                                                        checkPoint.IsActive = false;
                                                    }


                                                    // Saved per check point, as in ProcessCheckPoints.
                                                    bdc.SaveChanges();
                                                    selectedClientVM.TagAsSucceeded();
                                                }
                                            }

                                        }
                                    }
                                }
                                else

                                {
                                    selectedClientVM.TagAsIgnored();
                                }
                            }
                        }
                        break;
                    }
                //Clients with biweekly Wrap-Up and parts of the year are processed by Biweekly
                case 6:
                case 13:
                case 19:
                    {
                        {
                            using (IBureauDbContext bdc = configurator.Resolve<IBureauDbContext>())
                            {
                                // No date filter here: every operation of the client with the
                                // activator's type is considered, and endYear is not used.
                                List<Operation> operationList = bdc.OperationBases.OfType<Operation>().Where(
                                    x => x.ClientFk == selectedClientVM.ClientIdB.Value
                                         && x.OperationTypeFk == cpProcess.OperationTypeId).ToList();

                                if (operationList.Any())
                                {
                                    foreach (Operation operation in operationList)
                                    {
                                        if (!operation.IsTemplate)
                                        {
                                            CheckPoint checkPoint = operation.CheckPoints.FirstOrDefault(x => x.CheckPointTypeFk == cpProcess.CheckPointTypeFk);
                                            if (checkPoint != null)
                                            {
                                                if (isTestRun)
                                                {
                                                    selectedClientVM.TagAsSucceeded();
                                                }
                                                else
                                                {
                                                    if (isActivating)
                                                    {
                                                        checkPoint.IsActive = true;
                                                    }
                                                    else
                                                    {
                                                        checkPoint.IsActive = false;
                                                    }


                                                    bdc.SaveChanges();
                                                    selectedClientVM.TagAsSucceeded();
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {

                                    selectedClientVM.TagAsIgnored();
                                }
                            }
                        }



                        break;
                    }
                default:
                    // Reaches the catch in Do, which tags the client as failed.
                    throw new Exception("Unsupported operationPeriodTypeFk: " + operationPeriodTypeFk);
            }

        }

        /// <summary>
        /// Adds one yyyyMM key for endMonth to endMonthsList and returns the month before it.
        /// monthCounter is advanced through ref so the caller's twelve-step loop ends.
        /// </summary>
        private static int ProcessMonth(EndYear endYear, List<int?> endMonthsList, int endMonth, ref int monthCounter)
        {
            int keyMonth = endMonth;
            string keyYear = endYear.DisplayText;
            if (keyMonth < 1)
            {
                // Months before January belong to the previous year.
                keyMonth += 12;
                // keyMonth is raised by 12 once, so 0 becomes December and -11 becomes January of
                // the year before: year "2023" with endMonth -1 gives 202211.
                keyYear = (int.Parse(endYear.DisplayText) - 1).ToString();
            }
            endMonthsList.Add(int.Parse((string.Format("{0}{1}", keyYear, keyMonth.ToString("00")))));


            // The returned value may drop below 1; the next call maps it into the previous year.
            endMonth--;
            monthCounter = monthCounter + 1;
            return endMonth;
        }
    }
}
