using System;
using System.Windows.Input;

namespace Cyvevia.Base.Commands.Impl
{
    /// <summary>
    /// Base of the commands that write their own Execute and CanExecute: CanExecuteChanged
    /// follows CommandManager.RequerySuggested.
    /// </summary>
    public abstract class CommandBase
    {
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
