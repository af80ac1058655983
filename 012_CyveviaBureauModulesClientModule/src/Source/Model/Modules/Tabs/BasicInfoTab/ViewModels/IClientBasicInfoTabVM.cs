using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels
{
    /// <summary>
    /// Basic info tab of the client card: hosts the editor that fits the client's person type.
    /// </summary>
    public interface IClientBasicInfoTabVM : IInnerTabVM
    {
        object EditorVM { get; }
    }
}
