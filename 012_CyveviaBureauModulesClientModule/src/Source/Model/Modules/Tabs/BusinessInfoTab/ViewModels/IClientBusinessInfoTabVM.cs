using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
    /// <summary>
    /// Business info tab of the client card: hosts the business info editor that fits the client's
    /// person type and opens its assignment task dialog.
    /// </summary>
    public interface IClientBusinessInfoTabVM : IInnerTabVM
    {
        ICommand OpenAssignmentTaskCommand { get; }
        IClientBusinessInfoEditorVM EditorVM { get; }
    }
}
