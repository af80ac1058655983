/*
 * Gives each operation change task bound properties for whether it is ticked, its name and whether
 * it needs an end year. Public IsDirty and Reset only forward to abstract hooks that each task
 * fills in. CanApplyChange and ApplyChange both take the chosen end year and are left to each
 * task, and ApplyChange hands back the entities it changed through its out list.
 */
using System.Collections.Generic;
using Cyvevia.Base.Entities;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl
{
    /// <summary>
    /// Base of the operation change tasks: the selection flag, the task name and whether an end
    /// year is needed, with dirty tracking and reset left to each task.
    /// </summary>
    public abstract class OperationManagerTaskBaseVM : ViewModelBase, IOperationManagerTaskVM
    {
        private readonly ISetupConfigurator configurator;

        protected OperationManagerTaskBaseVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            IsSelectedB = configurator.Create<bool>();
            TaskNameB = configurator.Create<string>();
            // Starts true, so a task needs an end year unless it sets this false.
            UsesEndYearB = configurator.Create(true);
        }

        public IBoundProperty<bool> IsSelectedB { get; set; }

        public IBoundProperty<string> TaskNameB { get; set; }

        public IBoundProperty<bool> UsesEndYearB { get; set; }

        public bool IsDirty
        {
            get { return IsDirtyLogic(); }
        }

        public void Reset()
        {
            PerformResetLogic();
        }

        /// <summary>
        /// Internal, so only tasks in this assembly can derive; IsDirty calls it on every read,
        /// with nothing cached.
        /// </summary>
        internal abstract bool IsDirtyLogic();

        internal abstract void PerformResetLogic();

        public abstract void ApplyChange(EndYear endYear, int? selectedMonthEnum, ISelectedClientVM selectedClientVM, bool isTestRun, out List<IntegrationCheckingResultEntity> guids);

        public abstract bool CanApplyChange(EndYear endYear);
    }
}
