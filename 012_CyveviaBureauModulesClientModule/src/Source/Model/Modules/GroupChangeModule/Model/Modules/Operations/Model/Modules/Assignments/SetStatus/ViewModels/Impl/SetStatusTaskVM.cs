/*
 * Backs the status choice in the group change operation manager. The user picks an operation type
 * and a new status from a fixed open/closed list, and ApplyChange turns that pick into the closed
 * flag ISetStatusTask expects. CanApplyChange requires both picks and, for period-bound types, an
 * end year; when it fails, ApplyChange returns an empty list without calling the task. Unlike the
 * date view models, no current-status filter is offered, since the task derives it from the new
 * status.
 */
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels.Impl
{
    internal class SetStatusTaskVM : OperationManagerTaskBaseVM, ISetStatusTaskVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly ITypeIsPeriodBoundTask typeIsPeriodBoundTask;
        private readonly ISetStatusTask setStatusTask;
        private readonly List<ICustomOperator> newStatusList;

        public SetStatusTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;
            TaskNameB.Value = ResourcesClientModule.Set_Status;

            typeIsPeriodBoundTask = configurator.Resolve<ITypeIsPeriodBoundTask>();
            setStatusTask = configurator.Resolve<ISetStatusTask>();
            // The list is built once in the constructor and the same instance is bound to
            // NewStatusListB, so the selectable entries are fixed at construction.
            newStatusList = NewStatusList();

            OperationTypesB = configurator.Create(configurator.Resolve<IGetOperationBasesTask>().OperationsAndCheckpoints());
            SelectedOperationTypeB = configurator.Create<OperationBaseTypeWrapper>();
            NewStatusListB = configurator.Create(newStatusList);
            SelectedNewStatusB = configurator.Create<ICustomOperator>();
        }

        /// <summary>The statuses an operation can be given: open or closed.</summary>
        private static List<ICustomOperator> NewStatusList()
        {
            return new List<ICustomOperator>
            {
                new CustomOperator { Id = (int)CurrentOperationStatusEnum.Open, Description = ResourcesClientModule.Open_Operation_Status },
                new CustomOperator { Id = (int)CurrentOperationStatusEnum.Closed, Description = ResourcesClientModule.Closed_Operation_Status }
            };
        }

        /// <summary>
        /// Maps the selected entry to the task's flag by Id: Closed gives true and Open gives
        /// false. It reads SelectedNewStatusB.Value without a null check, so it is only called
        /// after CanApplyChange.
        /// </summary>
        private bool NewStatusToIsClosedBool()
        {
            return SelectedNewStatusB.Value.Id == (int)CurrentOperationStatusEnum.Closed;
        }

        internal override bool IsDirtyLogic()
        {
            // Dirty when either the type or the new status has been picked.
            return SelectedOperationTypeB.Value != null || SelectedNewStatusB.Value != null;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = null;
            SelectedNewStatusB.Value = null;
        }

        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                // The selected month and the test-run flag are not forwarded; only the type and
                // the mapped flag reach the task.
                setStatusTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, NewStatusToIsClosedBool(), out guids);
            }
            else
            {
                // An empty list keeps the out parameter non-null when nothing is applied.
                guids = new List<IntegrationCheckingResultEntity>();
            }
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            if (SelectedOperationTypeB.Value == null || SelectedNewStatusB.Value == null)
                return false;

            // With both picks made, a null end year only blocks types that ITypeIsPeriodBoundTask
            // reports as period-bound.
            return endYear != null || !typeIsPeriodBoundTask.Get(SelectedOperationTypeB.Value);
        }

        public IBoundProperty<List<OperationBaseTypeWrapper>> OperationTypesB { get; set; }

        public IBoundProperty<OperationBaseTypeWrapper> SelectedOperationTypeB { get; set; }

        public IBoundProperty<List<ICustomOperator>> NewStatusListB { get; set; }

        public IBoundProperty<ICustomOperator> SelectedNewStatusB { get; set; }
    }
}
