/*
 * Dialog view model for showing bureau information and choosing an administrator, exposing OK and
 * cancel commands, close requests, a database context and bound properties for the cached
 * administrator list, the selection and the header text.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels
{
    public interface IShowBureauInformationAndSelectAdminVM : IOkCancelCommands, ICanRequestClose
    {
        IBoundProperty<ICachedItemsControlVM> AdministratorsCICVMB { get; set; }
        IBoundProperty<BureauInformation> BureauInformationB { get; set; }
        IBureauDbContext DataContext { get; set; }
        IBoundProperty<string> HeaderTextB { get; set; }
        IBoundProperty<Person> SelectedAdminB { get; set; }
        
        IBoundProperty<int> CurrentAdminIdB { get; set; }
        bool ExecuteChanges();
        bool OkClicked { get; set; }
        string GetBureauInformationErrorMessage();
        /// <summary>
        /// The logged-in office id is nullable here while SelectedOfficeId is a plain int, so only
        /// the logged-in office can be absent.
        /// </summary>
        IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
        IBoundProperty<string> CurrentAdminFullNameB { get; set; }
        int SelectedOfficeId { get; set; }
    }
}
