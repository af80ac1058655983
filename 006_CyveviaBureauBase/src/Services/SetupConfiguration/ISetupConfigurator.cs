using System;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// The configurator works inside Container, which is scoped under ParentContainer. After
    /// UseChildContainer is called, later registrations and resolves go to the new child container,
    /// so the order of calls matters. The Create overloads resolve from a container or wrap a
    /// getter function. CreateFromContainer resolves T from Container.
    /// </summary>
    public interface ISetupConfigurator : IBasicSetupConfigurator
    {
        /// <summary>
        /// Container in which setup asyncCommands etc. happens.
        /// </summary>
        IUnityContainer Container { get; }


        /// <summary>
        /// The container from which the <see cref="Container"/> was created from through
        /// the process of chaning it.
        /// </summary>
        IUnityContainer ParentContainer { get; }

        /// <summary>
        /// Resolves an instance of the default requested Type from the <see cref="ISetupConfigurator.Container"/>.
        /// </summary>
        /// <typeparam name="T">The type of object to get from the <see cref="ISetupConfigurator.Container"/>.</typeparam>
        /// <returns>The retrieved object.</returns>
        T Resolve<T>();

        /// <summary>
        /// Resolves an instance of a named Type from the <see cref="ISetupConfigurator.Container"/>.
        /// </summary>
        /// <typeparam name="T">The type of object to get from the <see cref="ISetupConfigurator.Container"/>.</typeparam>
        /// <param name="name">The name of the object to get.</param>
        /// <returns>The retrieved object.</returns>
        T Resolve<T>(string name);

        /// <summary>
        /// This creates a bound property from the container that is passed in, rather than from
        /// Container.
        /// </summary>
        IBoundProperty<T> Create<T>(IUnityContainer container);

        /// <summary>
        /// The getter re-reads the value by calling func.
        /// </summary>
        IBoundGetter<T> Create<T>(Func<T> func);

        /// <summary>
        /// Creates a child unity container for the <see cref="ISetupConfigurator.Container"/>.
        /// All subsequently registered services will be scoped to this child container.
        /// </summary>
        /// <returns>The newly created child unity container for the <see cref="ISetupConfigurator.Container"/>.</returns>
        IUnityContainer UseChildContainer();

        /// <summary>
        /// Creates and return a bound value from the the <see cref="ISetupConfigurator.Container"/>.
        /// </summary>
        /// <typeparam name="T">The type of object to resolve in the <see cref="ISetupConfigurator.Container"/>.</typeparam>
        /// <returns>The newly created bound value from the <see cref="ISetupConfigurator.Container"/>.</returns>
        IBoundProperty<T> CreateFromContainer<T>();

        /// <summary>
        /// This is a threaded variant of CreateFromContainer, so the value may arrive later on
        /// another thread.
        /// </summary>
        IBoundProperty<T> CreateFromContainerThreaded<T>();
    }
}
