/*
 * View model for the step that adds one chosen operation type to selected clients in a group
 * change. On construction it loads the active operation types into OperationTypesB for a selection
 * list. It keeps the chosen id in SelectedOperationTypeB, where 0 means nothing is chosen, and
 * IsDirtyLogic and PerformResetLogic both turn on that 0. ApplyChange first asks CanApplyChange
 * and then hands the id to the add-operation task, which fills the result list; when the check
 * fails, ApplyChange returns an empty list instead.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.ViewModels.Impl
{
    internal class AddNewOperationTaskVM : OperationManagerTaskBaseVM, IAddNewOperationTaskVM
    {
        private ISetupConfigurator configurator;

        private readonly IGetOperationBasesTask getOperationBasesTask;

        private readonly IAddNewOperationTask addNewOperationTask;

        public AddNewOperationTaskVM(ISetupConfigurator configurator)
            : base(configurator)
        {
            this.configurator = configurator;

            TaskNameB.Value = ResourcesClientModule.Add_Operation;

            getOperationBasesTask = configurator.Resolve<IGetOperationBasesTask>();

            addNewOperationTask = configurator.Resolve<IAddNewOperationTask>();

            // The list is fetched once, when the view model is built, and nothing in this class
            // refreshes it later.
            OperationTypesB = configurator.Create(getOperationBasesTask.Operations());
            SelectedOperationTypeB = configurator.Create<int>();
        }

        internal override bool IsDirtyLogic()
        {
            return SelectedOperationTypeB.Value != 0;
        }

        internal override void PerformResetLogic()
        {
            SelectedOperationTypeB.Value = 0;
        }

        /// <summary>
        /// guids is always assigned, either by the task when the change is allowed or as an empty
        /// list, so callers can enumerate it without a null check.
        /// </summary>
        public override void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids)
        {
            if (CanApplyChange(endYear))
            {
                addNewOperationTask.Do(endYear, selectedClientVM, SelectedOperationTypeB.Value, out guids);
            }
            else
            {
                guids = new List<IntegrationCheckingResultEntity>();
            }

            return;
        }

        public override bool CanApplyChange(EndYear endYear)
        {
            // 0 is the unselected value, so nothing can be applied.
            if (SelectedOperationTypeB.Value == 0)
                return false;

            using (var operationFacade = configurator.Resolve<IOperationDataFacade>())
            {
                var operation = operationFacade.GetOperationTypeById(SelectedOperationTypeB.Value);
                // A period-bound operation type needs an end year, so with endYear null it returns
                // false. A no-period type, or an id that is not found in the database, passes
                // without one.
                if (operation != null && operation.OperationPeriodTypeFk != (int)configurator.Resolve<IGetOperationPeriodTypeEnumTask>().GetPeriodTypeNoPeriodEnum())
                {
                    if (endYear == null)
                        return false;
                }
            }
            return true;
        }

        public IBoundProperty<List<OperationType>> OperationTypesB { get; set; }

        public IBoundProperty<int> SelectedOperationTypeB { get; set; }
    }
}
