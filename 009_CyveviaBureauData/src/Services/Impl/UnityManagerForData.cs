/*
 * Builds Unity containers configured by the decorate action given at construction. Every
 * GetDecoratedContainer or Resolve call creates a fresh container and runs that action on it, so
 * registrations and singleton instances are not shared between calls.
 */
using System;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class UnityManagerForData
    {
        private readonly Action<IUnityContainer> decorateFunc;

        public UnityManagerForData(Action<IUnityContainer> decorateFunc)
        {
            this.decorateFunc = decorateFunc;
        }
        public ContainerControlledLifetimeManager AsSingleton
        {
            // A new lifetime manager is returned on each read, so every registration that uses it
            // gets its own.
            get { return new ContainerControlledLifetimeManager(); }
        }
        public IUnityContainer GetDecoratedContainer()
        {
            var container = new UnityContainer();
            return Decorate(container);
        }

        public IUnityContainer Decorate(IUnityContainer container)
        {
            // The action is applied to the given container in place, and that same container is
            // returned.
            decorateFunc(container);
            return container;
        }

        public T Resolve<T>()
        {
            return GetDecoratedContainer().Resolve<T>();
        }
        public T Resolve<T>(string name)
        {
            return GetDecoratedContainer().Resolve<T>(name);
        }
        public static UnityManagerForData Create(Action<IUnityContainer> decorateFunc)
        {
            return new UnityManagerForData(decorateFunc);
        }
    }
}
