/*
 * Dialog view-model contract for editing one custom field value as a string, with OK and Cancel
 * commands and close requests.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels
{
    public interface ICustomFieldTextEditVM : IOkCancelCommands, ICanRequestClose
    {
        string FieldValue { get; set; }
    }
}
