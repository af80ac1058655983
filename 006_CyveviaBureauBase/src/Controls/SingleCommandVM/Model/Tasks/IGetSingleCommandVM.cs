/*
 * Builds an ISingleCommandVM either from an action with an optional can-run function, null by
 * default, or from an existing ICommand.
 */
using System;
using Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.Model.Tasks
{
    public interface IGetSingleCommandVM
    {
        ISingleCommandVM Do(Action onRunButtonPressAction, Func<bool> onRunButtonPressCanAction = null);
        ISingleCommandVM Do(ICommand onSingleCommandVMCmd);
    }
}
