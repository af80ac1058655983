/*
 * Declares a dialog view model for one SmartSign message template, offering only an OK command and
 * a close request.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels
{
    public interface IMessageTemplateDialogVM : IOkCommand, ICanRequestClose
    {
        void Init(SmartSignMessageTemplate smartSignMessageTemplate);
    }
}
