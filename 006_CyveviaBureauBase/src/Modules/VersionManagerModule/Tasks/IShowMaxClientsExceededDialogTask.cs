/*
 * A dialog task with a Do method that also takes on the ok-command and close-request contracts
 * brought in by the static DialogProvider imports.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks.Metadata;

namespace Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks
{
    public interface IShowMaxClientsExceededDialogTask : IOkCommand, ICanRequestClose
    {
        void Do();
    }
}
