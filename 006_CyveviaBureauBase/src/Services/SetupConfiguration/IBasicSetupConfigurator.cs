using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// The WaitCursor variants show a wait cursor while the command runs. A null canExecute means
    /// the command can always run. The generic overloads pass the command parameter through as type
    /// T.
    /// </summary>
    public interface IBasicSetupConfigurator
    {
        ICommand CreateCommand(Action executeMethod, Func<bool> canExecuteMethod = null);

        ICommand CreateWaitCursorCommand(Action executeMethod, Func<bool> canExecuteMethod = null);

        ICommand CreateCommand<T>(Action<T> executeMethod, Func<T, bool> canExecuteMethod = null);

        ICommand CreateWaitCursorCommand<T>(Action<T> executeMethod, Func<T, bool> canExecuteMethod = null);

        /// <summary>
        ///     Creates and returns a bound value with an initial value of the type's default value.
        /// </summary>
        /// <typeparam name="T">Type to create a bound property value for.</typeparam>
        /// <returns>A bound value with an initial value of the type's default value.</returns>
        IBoundProperty<T> Create<T>();

        /// <summary>
        /// This creates a bound property that starts from the given initial value instead of the
        /// type's default.
        /// </summary>
        IBoundProperty<T> Create<T>(T initialValue);

        IBoundCollection<T> CreateCollection<T>(ObservableCollection<T> items);

        /// <summary>
        /// These collections are built from the items passed in. An empty call gives an empty
        /// collection.
        /// </summary>
        IBoundCollection<T> CreateCollection<T>(params T[] items);

        IBoundReadOnlyCollection<T> CreateReadOnlyCollection<T>(params T[] items);
    }
}
