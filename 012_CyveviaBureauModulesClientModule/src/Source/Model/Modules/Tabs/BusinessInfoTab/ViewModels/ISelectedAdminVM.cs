/*
 * Declares an OK/cancel dialog over a bound list of selectable administrators. ShowDialog takes a
 * list of administrator ids, SelectedAdministrators exposes a read-only list of ids, and OkClicked
 * is a settable flag for the outcome.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
    public interface ISelectedAdminVM : IOkCancelCommands
    {
        IBoundCollection<SelectableAdministrator> ListOfAdministratorsB { get; set; }
        List<int> SelectedAdministrators { get; }
        bool OkClicked { get; set;}

        void ShowDialog(List<int> listOfAdministratorsIds);
    }
}
