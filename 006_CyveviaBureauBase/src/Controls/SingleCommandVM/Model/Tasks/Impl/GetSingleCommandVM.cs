/*
 * Builds the view model for a single run-button control. A given command, or an action with an
 * optional can-run check wrapped in a DelegateCommand, becomes the view model's RunCmd.
 */
using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks.Impl
{
    /// <summary>
    /// Resolves a single-command view model and hands it the command its run button executes.
    /// </summary>
    public class GetSingleCommandVM : IGetSingleCommandVM
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Resolved on the first Do and reused after that: each later Do replaces RunCmd on the
        /// same instance it returned before.
        /// </summary>
        private ISingleCommandVM singleCommandVM;

        public GetSingleCommandVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public ISingleCommandVM Do(Action onRunButtonPressAction, Func<bool> onRunButtonPressCanAction = null)
        {
            return Do(new DelegateCommand(onRunButtonPressAction, onRunButtonPressCanAction));
        }

        public ISingleCommandVM Do(ICommand onSingleCommandVMCmd)
        {
            EnsureInitialized();
            singleCommandVM.RunCmd = onSingleCommandVMCmd;
            return singleCommandVM;
        }

        private void EnsureInitialized()
        {
            if (singleCommandVM == null)
            {
                singleCommandVM = configurator.Resolve<ISingleCommandVM>();
            }
        }
    }
}
