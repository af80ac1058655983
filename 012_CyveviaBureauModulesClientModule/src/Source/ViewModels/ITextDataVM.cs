/*
 * Declares an OK dialog holding a settable text value.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface ITextDataVM : IOkCommand
    {
        string TextData { get; set; }
    }
}
