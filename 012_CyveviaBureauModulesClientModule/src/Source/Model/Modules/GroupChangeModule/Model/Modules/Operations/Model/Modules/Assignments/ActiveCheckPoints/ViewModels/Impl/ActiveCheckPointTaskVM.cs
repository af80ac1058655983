/*
 * Drives a group-change task that activates or deactivates check points for one operation type.
 * The constructor loads the operation types sorted by name and sets OperationTypeChanged as the
 * After callback of SelectedOperationTypeIdB. That handler reads the chosen type and its
 * check-point types from a new database context. It then calls CreateCheckPointActivator, which
 * builds either a flat list of check-point rows or, for twelve iterations, one parent row per
 * month holding the check-point rows as children. ApplyChange passes the selection, the
 * IsActivatingB flag and those rows to IActiveCheckPointTask.Do, but only when CanApplyChange
 * accepts the year and the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using Cyvevia.Base.Services;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoints.ViewModels.Impl
{
    class ActiveCheckPointTaskVM : OperationManagerTaskBaseVM, IActiveCheckPointTaskVM
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Used only in the constructor, to fill OperationTypesB.
        /// </summary>
        IGetOperationBasesTask getOperationBasesTask;
        readonly IActiveCheckPointTask activeCheckPointTask;
        public ActiveCheckPointTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.ActivateInactivate_Check_Points;
            getOperationBasesTask = configurator.Resolve<IGetOperationBasesTask>();

            activeCheckPointTask = configurator.Resolve<IActiveCheckPointTask>();
            // A snapshot taken once at construction. SelectedOperationTypeIsPeriodEvaluation and
            // ApplyChange look the selected type up here, while OperationTypeChanged queries the
            // database instead.
            OperationTypesB = configurator.Create<List<OperationType>>(getOperationBasesTask.Operations().OrderBy(x => x.Name).ToList());
            CheckPointTypesActivatorB = configurator.Create<List<Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.ICheckPointTypeActivatorVM>>();
            IsActivatingB = configurator.Create<bool>();
            // Computed from SelectedOperationTypeIsPeriodEvaluation; OperationTypeChanged calls
            // RefreshAllBindings on it so the view reads the value for the new selection.
            SelectedOperationTypeIsPeriodB = configurator.Create(new Func<bool>(SelectedOperationTypeIsPeriodEvaluation));
            SelectedOperationTypeIdB = configurator.Create<int>();
            // The handler ignores its argument and reads SelectedOperationTypeIdB.Value directly.
            SelectedOperationTypeIdB.After = OperationTypeChanged;
            ShowListB = configurator.Create<Visibility>();
            // The list stays hidden until OperationTypeChanged sees a positive type id.
            ShowListB.Value = Visibility.Collapsed;
        }

        public IBoundProperty<int> SelectedOperationTypeIdB { get; private set; }

        public IBoundProperty<bool> IsActivatingB { get; private set; }

        public IBoundGetter<bool> SelectedOperationTypeIsPeriodB { get; private set; }

        public IBoundProperty<Visibility> ShowListB { get; private set; }

        private void OperationTypeChanged(int obj)
        {
            if (SelectedOperationTypeIdB.Value > 0)
            {
                ShowListB.Value = Visibility.Visible;
            }
            SelectedOperationTypeIsPeriodB.RefreshAllBindings();
            // A fresh context is opened per selection change and disposed at the end of the block.
            // If no operation type matches the id, for example id 0, CheckPointTypesActivatorB
            // keeps its previous rows.
            using (IBureauDbContext c = configurator.Resolve<IBureauDbContext>())
            {
                OperationType s = c.ClientOperationTypes.FirstOrDefault(x => x.Id == SelectedOperationTypeIdB.Value);
                if (s != null)
                {
                    if (s.OperationPeriodType.HasTemplate)
                    {
                        // The number of iterations of the period type within a fixed one-year
                        // range picks the row shape in CreateCheckPointActivator. For example, 12
                        // gives monthly parent rows, while 4 gives a flat list with null end
                        // months.
                        int? numberOfIterations = s.OperationPeriodType.GetNumberOfIterations(new DateTime(2014, 01, 01), new DateTime(2014, 12, 31));
                        CheckPointTypesActivatorB.Value = CreateCheckPointActivator(SelectedOperationTypeIdB.Value, s.OperationPeriodTypeFk,
                                                                                    c.CheckPointTypes.Where(x => x.OperationTypeFk == SelectedOperationTypeIdB.Value)
                                                                                     .ToList(), numberOfIterations.Value);
                    }
                    else
                    {
                        // A period type without a template is treated as one iteration, so it gets
                        // a flat list whose end month depends only on the period type key.
                        CheckPointTypesActivatorB.Value = CreateCheckPointActivator(SelectedOperationTypeIdB.Value, s.OperationPeriodTypeFk
                            , c.CheckPointTypes.Where(x => x.OperationTypeFk == SelectedOperationTypeIdB.Value).ToList(), 1);
                    }
                }
            }
            // The list property was replaced rather than edited, so the bindings are refreshed for
            // the view to pick up the new rows.
            CheckPointTypesActivatorB.RefreshAllBindings();
        }

        /// <summary>
        /// Builds the activator rows for one operation type from its check-point types. The
        /// iterations count chooses among three shapes: 1 gives a flat list with end month 12 or
        /// null, 12 gives month parents with check-point children, and any other count gives a flat
        /// list with null end months. Each row is a new instance resolved from the configurator.
        /// </summary>
        private List<ICheckPointTypeActivatorVM> CreateCheckPointActivator(int operationTypeId, int operationPeriodTypeFk, List<CheckPointType> checkPointTypeList, int iterations)
        {
            var sa = new List<ICheckPointTypeActivatorVM>();
            if (iterations == 1)
            {
                foreach (CheckPointType t in checkPointTypeList)
                {
                    ICheckPointTypeActivatorVM s = configurator.Resolve<ICheckPointTypeActivatorVM>();
                    s.OperationTypeId = operationTypeId;
                    s.DisplayTextB.Value = t.Name;
                    s.IsCheckPointB.Value = true;
                    // The end month is null only for period type key 6; every other
                    // single-iteration type gets 12.
                    if (operationPeriodTypeFk == 6)
                    {
                        s.EndMonth = null;
                    }
                    else
                    {
                        s.EndMonth = 12;
                    }
                    s.CheckPointTypeFk = t.Id;
                    s.OperationPeriodTypeFk = operationPeriodTypeFk;
                    sa.Add(s);
                }
            }
            else if (iterations == 12)
            {
                // Month i becomes a grouping row whose IsCheckPointB is false and whose
                // CheckPointTypeFk is not set. Each check-point type is repeated beneath it with
                // the same end month. For example, i = 3 yields a parent labelled with the
                // Month_March resource and EndMonth 3, plus one child per check-point type, also
                // with EndMonth 3.
                for (var i = 1; i <= iterations; i++)
                {
                    ICheckPointTypeActivatorVM p = configurator.Resolve<ICheckPointTypeActivatorVM>();
                    p.OperationTypeId = operationTypeId;
                    p.DisplayTextB.Value = GetPeriodDescription(i, iterations);
                    p.IsCheckPointB.Value = false;
                    p.EndMonth = GetEndMonth(i, iterations);
                    p.OperationPeriodTypeFk = operationPeriodTypeFk;
                    // The parent is added before its children are filled. This is harmless because
                    // the children go into the parent's own ChildrenB list, not into sa.
                    sa.Add(p);
                    foreach (CheckPointType t in checkPointTypeList)
                    {
                        ICheckPointTypeActivatorVM s = configurator.Resolve<ICheckPointTypeActivatorVM>();
                        s.OperationTypeId = operationTypeId;
                        s.DisplayTextB.Value = t.Name;
                        s.IsCheckPointB.Value = true;
                        s.EndMonth = GetEndMonth(i, iterations);
                        s.CheckPointTypeFk = t.Id;
                        s.OperationPeriodTypeFk = operationPeriodTypeFk;
                        p.ChildrenB.Value.Add(s);
                    }
                }
            }
            else
            {
                // Any count other than 1 or 12, including 0 or the quarterly count 4, falls here:
                // one flat row per check-point type with no end month.
                foreach (CheckPointType t in checkPointTypeList)
                {
                    ICheckPointTypeActivatorVM s = configurator.Resolve<ICheckPointTypeActivatorVM>();
                    s.OperationTypeId = operationTypeId;
                    s.DisplayTextB.Value = t.Name;
                    s.IsCheckPointB.Value = true;
                    s.EndMonth = null;
                    s.OperationPeriodTypeFk = operationPeriodTypeFk;
                    s.CheckPointTypeFk = t.Id;
                    sa.Add(s);
                }
            }

            return sa;
        }

        /// <summary>
        /// Maps a 1-based iteration to the last month of its period in a twelve-month year. For 12
        /// iterations the month equals the iteration, for 4 iteration 3 gives 9, for 3 iteration 2
        /// gives 8, and for 2 iteration 1 gives 6. Any other iterations count, or an iteration
        /// outside 1 to iterations, throws.
        /// </summary>
        private int GetEndMonth(int iteration, int iterations)
        {
            if (iterations == 12)
            {
                return iteration;
            }
            else if (iterations == 6)
            {
                switch (iteration)
                {
                    case 1:
                        return 2;
                    case 2:
                        return 4;
                    case 3:
                        return 6;
                    case 4:
                        return 8;
                    case 5:
                        return 10;
                    case 6:
                        return 12;
                    default:
                        throw new Exception(string.Format("Not Implemeted iteration {0} of iterations {1}", iteration, iterations));
                }
            }
            else if (iterations == 4)
            {
                switch (iteration)
                {
                    case 1:
                        return 3;
                    case 2:
                        return 6;
                    case 3:
                        return 9;
                    case 4:
                        return 12;
                    default:
                        throw new Exception(string.Format("Not Implemeted iteration {0} of iterations {1}", iteration, iterations));
                }
            }
            else if (iterations == 3)
            {
                switch (iteration)
                {
                    case 1:
                        return 4;
                    case 2:
                        return 8;
                    case 3:
                        return 12;
                    default:
                        throw new Exception(string.Format("Not Implemeted iteration {0} of iterations {1}", iteration, iterations));
                }
            }
            else if (iterations == 2)
            {
                switch (iteration)
                {
                    case 1:
                        return 6;
                    case 2:
                        return 12;
                    default:
                        throw new Exception(string.Format("Not Implemeted iteration {0} of iterations {1}", iteration, iterations));
                }
            }
            throw new Exception(string.Format("Not Implemeted iteration {0} of iterations {1}", iteration, iterations));
        }

        /// <summary>
        /// Gives the label for a parent row: month resource names for 12 iterations, and fixed
        /// labels for 6, 4, 3 and 2. An unknown iteration or count returns a text message instead
        /// of throwing, unlike GetEndMonth.
        /// </summary>
        private string GetPeriodDescription(int iteration, int iterations)
        {
            if (iterations == 12)
            {
                switch (iteration)
                {
                    case 1:
                        return ResourcesClientModule.Month_January;
                    case 2:
                        return ResourcesClientModule.Month_February;
                    case 3:
                        return ResourcesClientModule.Month_March;
                    case 4:
                        return ResourcesClientModule.Month_April;
                    case 5:
                        return ResourcesClientModule.Month_May;
                    case 6:
                        return ResourcesClientModule.Month_June;
                    case 7:
                        return ResourcesClientModule.Month_July;
                    case 8:
                        return ResourcesClientModule.Month_August;
                    case 9:
                        return ResourcesClientModule.Month_September;
                    case 10:
                        return ResourcesClientModule.Month_October;
                    case 11:
                        return ResourcesClientModule.Month_November;
                    case 12:
                        return ResourcesClientModule.Month_December;
                    default:
                        return "Not Implemeted iteration " + iteration;
                }
            }
            else if (iterations == 6)
            {
                switch (iteration)
                {
                    case 1:
                        return "Termin 1";
                    case 2:
                        return "Termin 2";
                    case 3:
                        return "Termin 3";
                    case 4:
                        return "Termin 4";
                    case 5:
                        return "Termin 5";
                    case 6:
                        return "Termin 6";
                    default:
                        return "Not Implemeted iteration " + iteration;
                }
            }
            else if (iterations == 4)
            {
                switch (iteration)
                {
                    case 1:
                        return "Q1";
                    case 2:
                        return "Q2";
                    case 3:
                        return "Q3";
                    case 4:
                        return "Q4";
                    default:
                        return "Not Implemeted iteration " + iteration;
                }
            }
            else if (iterations == 3)
            {
                switch (iteration)
                {
                    case 1:
                        return "Tertial 1";
                    case 2:
                        return "Tertial 2";
                    case 3:
                        return "Tertial 3";
                    default:
                        return "Not Implemeted iteration " + iteration;
                }
            }
            else if (iterations == 2)
            {
                switch (iteration)
                {
                    case 1:
                        return "Första halvåret";
                    case 2:
                        return "Andra halvåret";
                    default:
                        return "Not Implemeted iteration " + iteration;
                }
            }
            return "Not Implemeted iterations " + iterations;
        }

        /// <summary>
        /// Returns false only when the selected type exists in OperationTypesB and its period type
        /// key is 6 or 13. With no selection, id 0 or an unknown id, it returns true.
        /// </summary>
        private bool SelectedOperationTypeIsPeriodEvaluation()
        {
            OperationType s = OperationTypesB.Value.SingleOrDefault(x => x.Id == SelectedOperationTypeIdB.Value);
            if (s != null)
            {
                if (s.OperationPeriodTypeFk == 6 || s.OperationPeriodTypeFk == 13)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The task counts as dirty whenever a non-zero operation type id is selected.
        /// </summary>
        internal override bool IsDirtyLogic()
        {
            return SelectedOperationTypeIdB != null && SelectedOperationTypeIdB.Value != 0;
        }

        /// <summary>
        /// Setting the id back to 0 makes both IsDirtyLogic and CanApplyChange return false.
        /// </summary>
        internal override void PerformResetLogic()
        {
            SelectedOperationTypeIdB.Value = 0;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum,ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            // The out list is always a new empty list; nothing in this method adds to it.
            guids = new List<IntegrationCheckingResultEntity>();
            if (CanApplyChange(endYear))
            {
                // The period type key is taken from the snapshot loaded at construction, not
                // re-read from the database. If the id is missing from that snapshot, nothing is
                // done.
                OperationType opType = OperationTypesB.Value.FirstOrDefault(x => x.Id == SelectedOperationTypeIdB.Value);
                if (opType != null)
                {
                    int operationPeriodTypeFk = opType.OperationPeriodTypeFk;
                    activeCheckPointTask.Do(endYear, selectedClientVM, SelectedOperationTypeIdB.Value, operationPeriodTypeFk, IsActivatingB.Value, CheckPointTypesActivatorB.Value, isTestRun);
                }
            }
        }

        /// <summary>
        /// Only the selection and the year are checked; an empty row list or either value of
        /// IsActivatingB still passes.
        /// </summary>
        public override bool CanApplyChange(EndYear endYear)
        {
            if (SelectedOperationTypeIdB == null ||SelectedOperationTypeIdB.Value == 0)
            {
                return false;
            }
            if (endYear == null)
            {
                return false;
            }
            return true;
        }

        public IBoundProperty<List<OperationType>> OperationTypesB { get; set; }
        /// <summary>
        /// Replaced on each selection change by OperationTypeChanged and handed unchanged to
        /// IActiveCheckPointTask.Do by ApplyChange.
        /// </summary>
        public IBoundProperty<List<Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels.ICheckPointTypeActivatorVM>> CheckPointTypesActivatorB { get; set; }
    }
}
