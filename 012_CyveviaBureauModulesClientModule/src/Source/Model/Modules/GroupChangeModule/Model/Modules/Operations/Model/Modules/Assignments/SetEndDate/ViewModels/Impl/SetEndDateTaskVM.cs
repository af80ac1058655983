/*
 * Backs the end-date choice in the group change operation manager. It holds the selected operation
 * type, the new end date and the current-status filter as bound properties, and hands them to
 * ISetEndDateTask when the manager applies the change. CanApplyChange gates ApplyChange, so the
 * task only runs once all three values are set and, for period-bound operation types, an end year
 * is given. IsDirtyLogic and PerformResetLogic read and clear the same three selections. Unlike
 * the start-date view model, it forwards the manager's selected month to the task.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels.Impl
{
    internal class SetEndDateTaskVM : OperationManagerTaskBaseVM, ISetEndDateTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;
        private readonly ISetEndDateTask setEndDateTask;

        public SetEndDateTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Set_End_Date;

            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
            setEndDateTask = configurator.Resolve<ISetEndDateTask>();

            // The type list offers both operations and checkpoints, as returned by
            // IGetOperationBasesTask, and is built once when the view model is created.
            OperationTypesB = configurator.Create(configurator.Resolve<IGetOperationBasesTask>().OperationsAndCheckpoints());
            SelectedOperationTypeB = configurator.Create<OperationBaseTypeWrapper>();
            SelectedEndDateB = configurator.Create<DateTime?>();
            CurrentMomentStatusSelectionVMB = configurator.Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());
        }

        internal override bool IsDirtyLogic()
        {
            // Dirty as soon as any one of the three selections is made, even if the others are
            // still empty.
            return SelectedOperationTypeB.Value != null || SelectedEndDateB.Value != null || CurrentMomentStatusSelectionVMB.Value.Selected != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = null;
            SelectedEndDateB.Value = null;
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                // The .Value reads on the nullable status and date are only reached after
                // CanApplyChange has confirmed both are set; without that check they would throw
                // on null.
                setEndDateTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value,
                    SelectedEndDateB.Value.Value, SelectedMonths(selectedMonthEnum), out guids);
            }
            else
            {
                // When the change can't be applied the out list is still assigned, empty, so
                // callers never get null.
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            if (SelectedOperationTypeB.Value == null || SelectedEndDateB.Value == null || CurrentMomentStatusSelectionVMB.Value.Selected == null)
                return false;

            // Example: with all selections made and no end year, a period-bound type is refused,
            // while a type that isn't period-bound is accepted.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        /// <summary>The month chosen in the manager limits the change to the periods ending in it.</summary>
        private static List<MonthEnum> SelectedMonths(int? selectedMonthEnum)
        {
            // A selected month of 3 becomes a one-item list holding (MonthEnum)3; no month gives
            // an empty list, which the task passes on as it is.
            return selectedMonthEnum.HasValue
                ? new List<MonthEnum> { (MonthEnum)selectedMonthEnum.Value }
                : new List<MonthEnum>();
        }

        public IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }

        public IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }

        public IBoundProperty<DateTime?> SelectedEndDateB { get; set; }

        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
