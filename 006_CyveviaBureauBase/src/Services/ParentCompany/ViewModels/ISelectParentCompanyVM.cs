/*
 * View model contract for the parent-company picker. It combines the dialog provider's OK and
 * Cancel commands and close request with Init, which receives the client and data facade before
 * display.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.ParentCompany.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels
{
    public interface ISelectParentCompanyVM : ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        void Init(Person client, IClientDataFacade clientFacade);
    }
}
