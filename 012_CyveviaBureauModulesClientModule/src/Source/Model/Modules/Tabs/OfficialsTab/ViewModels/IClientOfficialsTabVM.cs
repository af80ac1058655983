/*
 * Marker for the client card's officials tab; it adds no members to IInnerTabVM.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels
{
    public interface IClientOfficialsTabVM : IInnerTabVM
    {
    }
}
