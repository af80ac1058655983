using DevExpress.Xpf.Core;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    /// <summary>
    /// Returns true when the unsaved changes were saved; it cancels e when the user cancels, so the
    /// grid does not move away from unsaved changes.
    /// </summary>
    internal interface IPreventNavigatingFromDirtyRowTask
    {
        bool Do(IClientListUpperTabClientDetailsVM currentDetailVM, CancelRoutedEventArgs e);
    }
}
