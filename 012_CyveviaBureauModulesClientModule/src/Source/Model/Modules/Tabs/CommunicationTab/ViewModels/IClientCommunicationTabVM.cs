/*
 * Marker for the client card's communication tab; it adds no members to IInnerTabVM.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels
{
    public interface IClientCommunicationTabVM : IInnerTabVM
    {
    }
}
