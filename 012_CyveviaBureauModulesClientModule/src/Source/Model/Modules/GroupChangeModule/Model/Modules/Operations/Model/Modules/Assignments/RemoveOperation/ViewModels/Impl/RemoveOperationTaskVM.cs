using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels.Impl
{
    internal class RemoveOperationTaskVM : OperationManagerTaskBaseVM, IRemoveOperationTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IGetOperationBasesTask getOperationBasesTask;
        private readonly IRemoveOperationTask removeOperationTask;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;

        public RemoveOperationTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Delete_Operation;

            getOperationBasesTask = configurator.Resolve<IGetOperationBasesTask>();
            removeOperationTask = configurator.Resolve<IRemoveOperationTask>();
            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();

            OperationTypesB = configurator.Create(getOperationBasesTask.Operations());
            SelectedOperationTypeB = configurator.Create<int>();
            CurrentMomentStatusSelectionVMB = configurator.Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());
        }

        internal override bool IsDirtyLogic()
        {
            return SelectedOperationTypeB.Value != 0 || CurrentMomentStatusSelectionVMB.Value.Selected != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = 0;
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                removeOperationTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value, out guids);
            }
            else
            {
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            if (SelectedOperationTypeB.Value == 0 || CurrentMomentStatusSelectionVMB.Value.Selected == null)
                return false;

            // A period-bound type is removed from the chosen year only.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        public IBoundProperty<List<OperationType>> OperationTypesB { get; set; }

        public IBoundProperty<int> SelectedOperationTypeB { get; set; }

        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
