/*
 * Declares an OK/cancel dialog view model that Init sets up with a subject person and an admin
 * data facade, and that exposes a settable OkClicked flag.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels
{
    public interface IClientAssignmentTaskVM : IOkCancelCommands
    {
        void Init(Person subject, IAdminDataFacade adminFacade);
        bool OkClicked { get; set; }
    }
}
