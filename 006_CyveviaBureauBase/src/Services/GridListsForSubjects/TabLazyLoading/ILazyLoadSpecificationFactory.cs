/*
 * Factory contract for lazy-load specifications; the class constraint on T is what allows its
 * parameter to default to null.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading
{
    public interface ILazyLoadSpecificationFactory
    {
        ILazyLoadSpecification CreateSpecification<T>(T type = null) where T : class, IInnerTabVM;
    }
}
