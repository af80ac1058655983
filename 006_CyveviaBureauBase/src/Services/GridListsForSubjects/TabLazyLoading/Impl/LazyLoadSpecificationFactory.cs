/*
 * Creates lazy-load specifications for inner tab view model types by resolving them from the Unity
 * container.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Microsoft.Practices.Unity;



namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl
{
	internal class LazyLoadSpecificationFactory : ILazyLoadSpecificationFactory
	{
		private readonly IUnityContainer container;

		public LazyLoadSpecificationFactory(IUnityContainer container)
		{
			this.container = container;
		}
		public ILazyLoadSpecification CreateSpecification<T>(T type) where T : class, IInnerTabVM
		{
			// The specification is resolved from the container, which can inject its dependencies.
			return container.Resolve<LazyLoadSpecification<T>>();
		}
	}
}
