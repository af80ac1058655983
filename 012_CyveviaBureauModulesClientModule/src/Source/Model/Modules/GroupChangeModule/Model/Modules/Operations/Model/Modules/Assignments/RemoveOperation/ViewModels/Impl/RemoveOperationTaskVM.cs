/*
 * Backs the task that hands one chosen operation type and one current status to a remove task for
 * the selected clients. The constructor resolves its helper tasks from the configurator. It wraps
 * the type list, the chosen type id and a status selector in bound properties for the view.
 * CanApplyChange gates ApplyChange, so the remove task runs only when a type and a status are set
 * and any period-bound type has an end year. IsDirtyLogic and PerformResetLogic override base
 * hooks to report whether the form holds input and to clear it.
 */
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
        private ISetupConfigurator configurator;
        private IGetOperationBasesTask getOperationBasesTask;
        private IRemoveOperationTask removeOperationTask;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;

        /// <summary>
        /// The two tasks are resolved before OperationTypesB is built, because the type list is
        /// read once from getOperationBasesTask.Operations() here and is not reloaded anywhere in
        /// this class.
        /// </summary>
        public RemoveOperationTaskVM(ISetupConfigurator configurator) : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Delete_Operation;
            getOperationBasesTask = configurator.Resolve<IGetOperationBasesTask>();
            removeOperationTask = configurator.Resolve<IRemoveOperationTask>();

            OperationTypesB = ((IBasicSetupConfigurator)configurator).Create<List<OperationType>>(getOperationBasesTask.Operations());
            // Zero is the "no type chosen" value, and IsDirtyLogic, PerformResetLogic and
            // CanApplyChange all treat 0 that way.
            SelectedOperationTypeB = ((IBasicSetupConfigurator)configurator).Create<int>();
            CurrentMomentStatusSelectionVMB = ((IBasicSetupConfigurator)configurator).Create(configurator.Resolve<ICurrentMomentStatusSelectionVM>());
            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
        }

        /// <summary>
        /// Any nonzero type counts as input on its own; with type 0, only a chosen status does. For
        /// example, type 0 with no status gives false, and type 0 with a status gives true.
        /// </summary>
        internal override bool IsDirtyLogic()
        {
            if (SelectedOperationTypeB.Value == 0)
            {
                return CurrentMomentStatusSelectionVMB.Value.Selected != null;
            }
            else
            {
                return true;
            }
        }
     
        /// <summary>
        /// Sets both inputs back to their empty state, type 0 and no status, so IsDirtyLogic
        /// returns false afterwards.
        /// </summary>
        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = 0;
            CurrentMomentStatusSelectionVMB.Value.Selected = null;
        }

        /// <summary>
        /// guids is always assigned. When CanApplyChange fails it gets an empty list and the remove
        /// task is not called.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                // Selected is known to hold a value here because CanApplyChange has already
                // rejected a status without one.
                removeOperationTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, CurrentMomentStatusSelectionVMB.Value.Selected.Value, out guids);
            }
            else
            {
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        /// <summary>
        /// The checks run in order: a type must be chosen, then a status must be chosen, and a
        /// missing end year is accepted only for a type that typeIsPeriodBoundTask reports as not
        /// period bound.
        /// </summary>
        public override bool CanApplyChange(EndYear endYear)
        {
            if (SelectedOperationTypeB.Value == 0)
            {
                return false;
            }
            if(!CurrentMomentStatusSelectionVMB.Value.Selected.HasValue)
            {
                return false;
            }
            // Get is consulted only when no end year was picked, so a chosen year skips the
            // period-bound lookup entirely.
            if (endYear == null && typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value))
            {
                return false;
            }
            return true;
        }
        public IBoundProperty<List<OperationType>> OperationTypesB { get; set; }
        public IBoundProperty<int> SelectedOperationTypeB { get; set; }
        public IBoundProperty<ICurrentMomentStatusSelectionVM> CurrentMomentStatusSelectionVMB { get; set; }
    }
}
