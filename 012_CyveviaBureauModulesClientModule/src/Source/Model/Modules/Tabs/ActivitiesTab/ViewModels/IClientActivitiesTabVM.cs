using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModels
{
    /// <summary>
    /// Activities tab of the client card: the client's activities.
    /// </summary>
    public interface IClientActivitiesTabVM : IInnerTabVM
    {
    }
}
