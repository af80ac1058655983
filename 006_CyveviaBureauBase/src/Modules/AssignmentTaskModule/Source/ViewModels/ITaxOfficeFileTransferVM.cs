/*
 * Dialog view model for a tax office file transfer, combining an OK command and close requests
 * with a bound parent folder path.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels
{
    public interface ITaxOfficeFileTransferVM : IOkCommand, ICanRequestClose
    {
        IBoundProperty<string> ParentFolderPathB { get; set; }
    }
}
