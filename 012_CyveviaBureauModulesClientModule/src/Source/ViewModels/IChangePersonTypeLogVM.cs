/*
 * Declares an OK dialog that generates a flow document from the change-person-type view model
 * passed to Init.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IChangePersonTypeLogVM : IFlowDocumentGenerator, IOkCommand
    {
        void Init(IChangePersonTypeVM changePersonTypeVM);
        bool OkClicked { get; set; } 
    }
}
