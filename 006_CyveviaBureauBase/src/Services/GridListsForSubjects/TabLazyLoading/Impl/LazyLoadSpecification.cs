/*
 * Defers creating an inner tab's view model until first requested.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl
{
	internal class LazyLoadSpecification<T> : ILazyLoadSpecification where T : class, IInnerTabVM
	{
		T vm = null;
		public IInnerTabVM VM(IUnityContainer container)
		{
			// Resolves on first call and caches, so later calls return the same instance.
			return vm ?? (vm = container.Resolve<T>());
		}
	}
}
