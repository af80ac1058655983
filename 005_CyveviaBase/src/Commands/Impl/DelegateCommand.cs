/*
 * Two ICommand implementations, one without a parameter and one with a typed parameter, that run
 * caller-supplied delegates. Each keeps its CanExecuteChanged subscribers in two places: on
 * CommandManager.RequerySuggested while automatic requery is on, and always in a weak-reference
 * list managed by CommandManagerHelper. RaiseCanExecuteChanged walks that list, so it reaches
 * subscribers whether or not automatic requery is on. Switching IsAutomaticRequeryDisabled moves
 * the list's live handlers off RequerySuggested or back onto it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Cyvevia.Base.Commands.Impl
{
    /// <summary>
    /// A command that calls the given delegates. Unless automatic requery is disabled,
    /// CanExecuteChanged follows CommandManager.RequerySuggested; RaiseCanExecuteChanged raises it
    /// at once.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action executeMethod;
        private readonly Func<bool> canExecuteMethod;
        private bool isAutomaticRequeryDisabled;
        /// <summary>
        /// Null until the first CanExecuteChanged subscription; CommandManagerHelper creates it
        /// through its ref parameter and treats null as empty.
        /// </summary>
        private List<WeakReference> canExecuteChangedHandlers;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, null, false)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
            : this(executeMethod, canExecuteMethod, false)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod, bool isAutomaticRequeryDisabled)
        {
            // Only the execute delegate is required; the can-execute delegate may be null.
            if (executeMethod == null)
            {
                throw new ArgumentNullException("executeMethod");
            }

            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
            this.isAutomaticRequeryDisabled = isAutomaticRequeryDisabled;
        }

        /// <summary>
        /// True when no can-execute delegate was given.
        /// </summary>
        public bool CanExecute()
        {
            return canExecuteMethod == null || canExecuteMethod();
        }

        public void Execute()
        {
            executeMethod();
        }

        public bool IsAutomaticRequeryDisabled
        {
            get { return isAutomaticRequeryDisabled; }
            set
            {
                // Setting the same value again does nothing, which keeps a handler from being
                // added to RequerySuggested twice.
                if (isAutomaticRequeryDisabled != value)
                {
                    // Disabling detaches the recorded live handlers from RequerySuggested;
                    // enabling attaches them again, including handlers that subscribed while
                    // requery was off, because the weak list records every subscriber.
                    if (value)
                    {
                        CommandManagerHelper.RemoveHandlersFromRequerySuggested(canExecuteChangedHandlers);
                    }
                    else
                    {
                        CommandManagerHelper.AddHandlersToRequerySuggested(canExecuteChangedHandlers);
                    }
                    isAutomaticRequeryDisabled = value;
                }
            }
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }

        /// <summary>
        /// When called from a thread other than the application dispatcher's, the handlers are
        /// queued rather than run before this returns.
        /// </summary>
        protected virtual void OnCanExecuteChanged()
        {
            CommandManagerHelper.CallWeakReferenceHandlers(this, canExecuteChangedHandlers);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // A handler added while requery is disabled is only recorded weakly, so it hears
                // RaiseCanExecuteChanged but not CommandManager requeries until requery is
                // enabled.
                if (!isAutomaticRequeryDisabled)
                {
                    CommandManager.RequerySuggested += value;
                }
                CommandManagerHelper.AddWeakReferenceHandler(ref canExecuteChangedHandlers, value);
            }
            remove
            {
                // The flag is tested as it stands now, which matches where the handler currently
                // is, because the setter moves every live recorded handler whenever the flag
                // changes.
                if (!isAutomaticRequeryDisabled)
                {
                    CommandManager.RequerySuggested -= value;
                }
                CommandManagerHelper.RemoveWeakReferenceHandler(canExecuteChangedHandlers, value);
            }
        }

        /// <summary>
        /// The command parameter is ignored; only the parameterless delegates decide.
        /// </summary>
        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }

        void ICommand.Execute(object parameter)
        {
            Execute();
        }
    }

    /// <summary>
    /// A command with a typed parameter; a null parameter is passed on as the type's default.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;
        private bool isAutomaticRequeryDisabled;
        private List<WeakReference> canExecuteChangedHandlers;

        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, null, false)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
            : this(executeMethod, canExecuteMethod, false)
        {
        }

        /// <summary>
        /// Throws ArgumentNullException for a null execute delegate; a null can-execute delegate
        /// makes CanExecute return true for any parameter.
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod, bool isAutomaticRequeryDisabled)
        {
            if (executeMethod == null)
            {
                throw new ArgumentNullException("executeMethod");
            }

            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
            this.isAutomaticRequeryDisabled = isAutomaticRequeryDisabled;
        }

        public bool CanExecute(T parameter)
        {
            return canExecuteMethod == null || canExecuteMethod(parameter);
        }

        public void Execute(T parameter)
        {
            executeMethod(parameter);
        }

        public bool IsAutomaticRequeryDisabled
        {
            get { return isAutomaticRequeryDisabled; }
            set
            {
                if (isAutomaticRequeryDisabled != value)
                {
                    if (value)
                    {
                        CommandManagerHelper.RemoveHandlersFromRequerySuggested(canExecuteChangedHandlers);
                    }
                    else
                    {
                        CommandManagerHelper.AddHandlersToRequerySuggested(canExecuteChangedHandlers);
                    }
                    isAutomaticRequeryDisabled = value;
                }
            }
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }

        protected virtual void OnCanExecuteChanged()
        {
            CommandManagerHelper.CallWeakReferenceHandlers(this, canExecuteChangedHandlers);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // As in the parameterless command, subscribers go onto RequerySuggested only while
                // requery is enabled, and always into the weak list.
                if (!isAutomaticRequeryDisabled)
                {
                    CommandManager.RequerySuggested += value;
                }
                CommandManagerHelper.AddWeakReferenceHandler(ref canExecuteChangedHandlers, value);
            }
            remove
            {
                if (!isAutomaticRequeryDisabled)
                {
                    CommandManager.RequerySuggested -= value;
                }
                CommandManagerHelper.RemoveWeakReferenceHandler(canExecuteChangedHandlers, value);
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute(Convert(parameter));
        }

        void ICommand.Execute(object parameter)
        {
            Execute(Convert(parameter));
        }

        private static T Convert(object parameter)
        {
            // A non-null parameter is cast directly, and a boxed value must be exactly T. For
            // DelegateCommand<int>, a parameter of "5" or a boxed long 5 throws
            // InvalidCastException, while null becomes 0.
            return parameter == null ? default(T) : (T)parameter;
        }
    }
}
