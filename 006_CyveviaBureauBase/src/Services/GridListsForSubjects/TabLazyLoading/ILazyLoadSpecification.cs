/*
 * Contract that produces an inner tab view model from a given Unity container.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading
{
    public interface ILazyLoadSpecification
    {
        IInnerTabVM VM(IUnityContainer container);
    }
}
