using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels
{
    /// <summary>
    /// Partner and member tab of the client card: the partner members the client is bound to.
    /// </summary>
    public interface IClientPartnerMemberTabVM : IInnerTabVM
    {
    }
}
