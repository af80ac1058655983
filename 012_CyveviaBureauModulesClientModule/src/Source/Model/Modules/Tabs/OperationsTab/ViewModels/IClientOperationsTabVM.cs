/*
 * Marker for the client card's operations tab; it adds no members to IInnerTabVM.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OperationsTab.ViewModels
{
    public interface IClientOperationsTabVM : IInnerTabVM
    {
    }
}
