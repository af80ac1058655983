/*
 * Wraps a predicate and an action as a WPF command. A null predicate means the command can always
 * execute. Every Execute raises CanExecuteChanged so that bound controls check CanExecute again.
 */
using System;
using System.Windows.Input;

namespace Cyvevia.Utils.Licence.LicenceManager
{
  public class LicenceCommand : ICommand
  {
    public event EventHandler CanExecuteChanged;
    Predicate<Object> canExecute;
    Action<Object> executeAction;

    public LicenceCommand(Predicate<Object> canExecute, Action<Object> executeAction)
    {
      this.canExecute = canExecute;
      this.executeAction = executeAction;
    }

    public bool CanExecute(object value)
    {
      return canExecute == null || canExecute.Invoke(value);
    }

    public void UpdateCanExecuteState()
    {
      if (null != CanExecuteChanged)
      {
        CanExecuteChanged(this, new EventArgs());
      }
    }

    public void Execute(object value)
    {
      if (null != executeAction)
      {
        executeAction(value);
      }

      // Raised after the action runs, so that any state the action changed is read again by bound
      // controls.
      this.UpdateCanExecuteState();
    }

  }
}
