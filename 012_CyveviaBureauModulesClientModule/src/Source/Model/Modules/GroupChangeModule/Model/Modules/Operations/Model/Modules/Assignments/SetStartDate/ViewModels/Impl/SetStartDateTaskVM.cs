/*
 * Backs the start-date choice in the group change operation manager, keeping the selected
 * operation type, the start date and the current-status filter as bound properties. ApplyChange
 * first calls CanApplyChange and only then passes the three values to ISetStartDateTask; otherwise
 * it returns an empty list. The selected month it receives is not passed on, so the start date
 * applies regardless of month. IsDirtyLogic and PerformResetLogic work on the same three
 * selections.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels.Impl
{
    internal class SetStartDateTaskVM : OperationManagerTaskBaseVM, ISetStartDateTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;
        private readonly ISetStartDateTask setStartDateTask;

        public SetStartDateTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Set_Start_Date;

            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
            setStartDateTask = configurator.Resolve<ISetStartDateTask>();

            // OperationsAndCheckpoints supplies the choosable types; the list is built once, when
            // the view model is created.
            OperationTypesB = configurator.Create(configurator.Resolve<IGetOperationBasesTask>().OperationsAndCheckpoints());
            SelectedOperationTypeB = configurator.Create<OperationBaseTypeWrapper>();
            SelectedStartDateB = configurator.Create<DateTime?>();
            CurrentMomentStatusSelectionVMB = configurator.Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());
        }

        internal override bool IsDirtyLogic()
        {
            // True once any of the three selections is set; PerformResetLogic clears all three so
            // that nothing counts as selected again.
            return SelectedOperationTypeB.Value != null || SelectedStartDateB.Value != null || CurrentMomentStatusSelectionVMB.Value.Selected != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = null;
            SelectedStartDateB.Value = null;
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                // Both .Value reads rely on CanApplyChange having ruled out null; without that
                // guard an unset date or status would throw.
                setStartDateTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value,
                    SelectedStartDateB.Value.Value, out guids);
            }
            else
            {
                // Assigns an empty list so the out parameter is never null for callers.
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            // All three selections are required; a missing one refuses the change before the
            // period-bound check runs.
            if (SelectedOperationTypeB.Value == null || SelectedStartDateB.Value == null || CurrentMomentStatusSelectionVMB.Value.Selected == null)
                return false;

            // An end year is only needed when the chosen type is period-bound; for any other type
            // a null endYear still allows the change.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        public IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }

        public IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }

        public IBoundProperty<DateTime?> SelectedStartDateB { get; set; }

        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
