using DevExpress.Xpf.Core;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    /// <summary>
    /// Returns true to stay on the current row; it may cancel e so the grid does not move away from
    /// unsaved changes.
    /// </summary>
    internal interface IPreventNavigatingFromDirtyRowTask
    {
        bool Do(IClientListUpperTabClientDetailsVM currentDetailVM, CancelRoutedEventArgs e);
    }
}
