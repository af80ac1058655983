using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels
{
    /// <summary>
    /// Digital signature tab of the client card: the client's signature case files.
    /// </summary>
    public interface IClientDigitalSignatureTabVM : IInnerTabVM
    {
    }
}
