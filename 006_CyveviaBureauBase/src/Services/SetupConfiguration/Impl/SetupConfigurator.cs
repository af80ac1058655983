using System;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// Factory for commands, bound values, collections and container-resolved services; every
    /// Resolve and CreateFromContainer call goes to whichever container Container currently holds.
    /// </summary>
    public class SetupConfigurator : ISetupConfigurator, IBasicSetupConfigurator
    {
        public SetupConfigurator(IUnityContainer container)
        {
            Container = container;
        }

        public ICommand CreateCommand(Action executeMethod, Func<bool> canExecuteMethod = null)
        {
            if( canExecuteMethod != null )
            {
                return new DelegateCommand(executeMethod, canExecuteMethod);
            }
            else
            {
                return new DelegateCommand(executeMethod);
            }
        }

        /// <summary>
        /// The wait cursor is shown for the duration of executeMethod; canExecuteMethod is passed
        /// through unchanged.
        /// </summary>
        public ICommand CreateWaitCursorCommand(Action executeMethod, Func<bool> canExecuteMethod = null)
        {
            return CreateCommand(() => WaitCursor.Use(executeMethod), canExecuteMethod);
        }

        public ICommand CreateCommand<T>(Action<T> executeMethod, Func<T, bool> canExecuteMethod = null)
        {
            if( canExecuteMethod != null )
            {
                return new DelegateCommand<T>(executeMethod, canExecuteMethod);
            }
            else
            {
                return new DelegateCommand<T>(executeMethod);
            }
        }

        public IUnityContainer Container { get; private set;}

        public T Resolve<T>()
        {
            return Container.Resolve<T>();
        }

        public T Resolve<T>(string name)
        {
            return Container.Resolve<T>(name);
        }


        public IBoundProperty<T> Create<T>()
        {
            return new BoundProperty<T>();
        }

        public IBoundProperty<T> Create<T>(T initialValue)
        {
            return new BoundProperty<T>() {Value = initialValue};
        }

        public IBoundProperty<T> Create<T>(IUnityContainer container)
        {
            return new BoundProperty<T>() {Value = container.Resolve<T>()};
        }

        public IBoundGetter<T> Create<T>(Func<T> func)
        {
            return new BoundGetter<T>(func);
        }

        public IBoundCollection<T> CreateCollection<T>(System.Collections.ObjectModel.ObservableCollection<T> items)
        {
            return new BoundCollection<T>(items);
        }

        public IBoundCollection<T> CreateCollection<T>(params T[] items)
        {
            return new BoundCollection<T>(items);
        }

        public IBoundReadOnlyCollection<T> CreateReadOnlyCollection<T>(params T[] items)
        {
            return new BoundReadOnlyCollection<T>(items);
        }

        /// <summary>
        /// Swaps Container for a new child of the current one, so later resolves see the child's
        /// registrations and fall back to the parent's. Calling it twice overwrites ParentContainer
        /// with the first child, not the original container.
        /// </summary>
        public IUnityContainer UseChildContainer()
        {
            ParentContainer = Container;
            return Container = ParentContainer.CreateChildContainer();
        }

        public IUnityContainer ParentContainer { get; private set; }

        public IBoundProperty<T> CreateFromContainer<T>()
        {
            return Create<T>(Container.Resolve<T>());
        }

        public ICommand CreateWaitCursorCommand<T>(Action<T> executeMethod, Func<T, bool> canExecuteMethod = null)
        {
            // The wait cursor tracking is ended whether executeMethod returns normally or throws.
            return CreateCommand<T>(x =>
                                    {
                                        var waitHandle = WaitCursor.Instance.StartTracking();

                                        try
                                        {
                                            executeMethod(x);
                                        }
                                        finally
                                        {
                                            WaitCursor.Instance.Finished(waitHandle);
                                        }
                                    }, canExecuteMethod);
        }

        /// <summary>
        /// Resolves the given type from the container on a background thread so that the UI does
        /// not have to wait. Return a BoundProperty that will be updated when the resolve completes
        /// so that it can be used on the UI. This is useful uses that don't need to create the given
        /// type before the user can use the main UI.
        /// 
        /// Example of usage would be
        /// UserSetting	= Configurator.CreateFromContainerThreaded<IUserSettingWorker>();
        /// 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public IBoundProperty<T> CreateFromContainerThreaded<T>()
        {
            // The property starts at default(T), so bindings see null or zero until the background
            // resolve assigns Value.
            var boundProperty = Create<T>();

            Func<object> resolver = () =>
                {
                    // Value is assigned on the worker thread, so change notification is raised off
                    // the UI thread.
                    boundProperty.Value = Container.Resolve<T>();
                    return boundProperty.Value;
                };


            // An exception thrown by Resolve is rethrown on completion, on the UI thread when it
            // started the worker, so it is reported; the property keeps its default value.
            var worker = new System.ComponentModel.BackgroundWorker();

            worker.RunWorkerCompleted += (s, e) =>
                {
                    if (e.Error != null)
                    {
                        throw e.Error;
                    }
                };

            worker.DoWork += (s, e) =>
                {
                    // Worker threads do not inherit the UI culture, so it is set here before
                    // resolving to keep culture-dependent setup consistent with the UI.
                    ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);
                    ((Func<Object>)e.Argument)();
                };

            worker.RunWorkerAsync(resolver);

            return boundProperty;
        }
    }
}
