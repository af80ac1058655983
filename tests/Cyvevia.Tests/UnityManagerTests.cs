/*
 * Exercises UnityManager's singleton registration and child containers, and the Resolve extension
 * that fills constructor parameters from an anonymous object.
 */
using Cyvevia.Base.Extensions;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    public class UnityManagerTests
    {
        public interface IGreeter { string Name { get; } }

        public class Greeter : IGreeter
        {
            public Greeter(string name) { Name = name; }
            public string Name { get; }
        }

        [Fact]
        public void DecoratedContainerHoldsOneSingletonAndChildrenSeeIt()
        {
            // Declared before Create so that the lambda can capture it; the lambda reads manager
            // only when it runs.
            UnityManager manager = null;
            manager = UnityManager.Create(c => c.RegisterType<IGreeter, Greeter>(manager.AsSingleton, new InjectionConstructor("root")));
            var container = manager.GetDecoratedContainer();

            Assert.Same(container.Resolve<IGreeter>(), container.Resolve<IGreeter>());
            // The manager that builds this child has no registrations, so "root" can only come
            // from the parent.
            Assert.Equal("root", UnityManager.Create(c => { }).GetDecoratedChildContainer(container).Resolve<IGreeter>().Name);
        }

        [Fact]
        public void ResolveWithAnonymousOverridesSetsConstructorParameters()
        {
            var container = new UnityContainer();
            // The property name matches Greeter's constructor parameter.
            Assert.Equal("given", container.Resolve<Greeter>(new { name = "given" }).Name);
        }
    }
}
