/*
 * Gathers SSN duplicate checks and monitor agent creation behind one facade. Each method hands off
 * directly to a task object or to the agent factory and keeps no state beyond the references set
 * in the constructor. The agent getters differ only in the agent interface they ask the factory
 * for and in whether the takeover callback takes the chosen id.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl
{
    class SsnDuplicateHandlerFacade : ISsnDuplicateHandlerFacade
    {
        private ISsnMonitorAgentFactory ssnMonitorAgentFactory;
        private ICanSaveSsnAsNewClientTask canSaveSsnAsNewClientTask;
        private ICanSaveSsnAsNewAdministratorTask canSaveSsnAsNewAdministratorTask;
        private ICanSaveSsnAsNewSubjectTask canSaveSsnAsNewSubjectTask;
        private ICanChangeClientTypeTask canChangeClientTypeTask;
        private ICanChangeIsLiquidatedTask canChangeIsLiquidatedTask;

        /// <summary>
        /// canChangeClientTypeTask comes in as a constructor argument while the other collaborators
        /// are resolved from the configurator, so both sources must be ready when the facade is
        /// built.
        /// </summary>
        public SsnDuplicateHandlerFacade(ISetupConfigurator configurator, ICanChangeClientTypeTask canChangeClientTypeTask)
        {
            this.canChangeClientTypeTask = canChangeClientTypeTask;
            this.ssnMonitorAgentFactory = configurator.Resolve<ISsnMonitorAgentFactory>();
            this.canSaveSsnAsNewClientTask = configurator.Resolve<ICanSaveSsnAsNewClientTask>();
            this.canSaveSsnAsNewAdministratorTask = configurator.Resolve<ICanSaveSsnAsNewAdministratorTask>();
            this.canSaveSsnAsNewSubjectTask = configurator.Resolve<ICanSaveSsnAsNewSubjectTask>();
            this.canChangeIsLiquidatedTask = configurator.Resolve<ICanChangeIsLiquidatedTask>();
        }

        #region ISsnDuplicateHandlerFacade Members

        public ISsnMonitorAgent GetDefaultClientMonitorAgent(Action callOnTakeOver)
        {
            // Passing an Action picks the factory overload constrained to
            // ISsnMonitorAgentWithNoParamForTakeover.
            return this.ssnMonitorAgentFactory.Create<ISsnDefaultClientMonitorAgent>(callOnTakeOver);
        }

        public ISsnMonitorAgent GetDefaultAdministratorMonitorAgent(Action callOnTakeOver)
        {
            return this.ssnMonitorAgentFactory.Create<ISsnDefaultAdministratorMonitorAgent>(callOnTakeOver);
        }

        public ISsnMonitorAgent GetDefaultSubjectMonitorAgent(Action callOnTakeOver)
        {
            return this.ssnMonitorAgentFactory.Create<ISsnDefaultSubjectMonitorAgent>(callOnTakeOver);
        }

        public ISsnMonitorAgent GetSingleDialogSubjectMonitorAgent(Action<int> callOnTakeOver)
        {
            // Passing Action<int> picks the factory overload constrained to
            // ISsnMonitorAgentWithIdParamForTakeover, so the callback can receive the selected id.
            return this.ssnMonitorAgentFactory.Create<ISsnSingleDialogSubjectMonitorAgent>(callOnTakeOver);
        }

        public Boolean CanSaveAsNewClient(Person subject)
        {
            // The result comes straight from the task's Do; this facade adds no checks of its own.
            return this.canSaveSsnAsNewClientTask.Do(subject);
        }

        public Boolean CanSaveAsNewAdministrator(Person subject)
        {
            return this.canSaveSsnAsNewAdministratorTask.Do(subject);
        }

        public Boolean CanSaveAsNewSubject(Person subject)
        {
            return this.canSaveSsnAsNewSubjectTask.Do(subject);
        }

        public bool CanChangeIsLiquidation(Person subject)
        {
            return this.canChangeIsLiquidatedTask.Do(subject);
        }

        public Boolean CanChangeClientType(Person client, Int32 newPersonTypeId, out String message)
        {
            // The out message is whatever the task writes; the facade neither reads nor changes
            // it.
            return this.canChangeClientTypeTask.Do(client, newPersonTypeId, out message);
        }

        #endregion
    }
}
