/*
 * View-model contract for picking contact persons. It holds the full list and the selected subset
 * as bound collections, the logged-in admin office id, the parent client key, and OkClicked to
 * tell whether OK was used.
 */
using System.Data.Entity.Migrations;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public interface IListOfContactPersonsVM : IOkCancelCommands, ICanRequestClose
    {
        bool OkClicked { get; set; }

        IBoundCollection<SlimContactPerson> ContactPersonsB { get; set; }
        IBoundCollection<SlimContactPerson> SelectedContactPersonsB { get; set; }
        IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
        int ParentClientFk { get; set; }
    }
}
