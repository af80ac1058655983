/*
 * View-model contract for choosing email recipients. SendEmailTask resolves it, calls
 * Init(Person), shows it as a dialog and, when IsOkExecuted is true, takes the entries in PersonsB
 * marked IsSelected. A list-based Init, a check for multiple addresses and the available recipient
 * types are also exposed.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels
{
    public interface ISelectMultiPersonVM : ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        void Init(List<SlimPersonSelectEmail> persons);

        bool IsOkExecuted { get; set; }

        IBoundCollection<SlimPersonSelectEmail> PersonsB { get; set; }
        void Init(Person person);
        bool CheckIfClientHasMultiEmails(Person client, ref List<SlimPersonSelectEmail> contactPersonList);
        IBoundCollection<EmailRecipientTypeEnum> EmailRecipientTypesB { get; set; }
    }
}
