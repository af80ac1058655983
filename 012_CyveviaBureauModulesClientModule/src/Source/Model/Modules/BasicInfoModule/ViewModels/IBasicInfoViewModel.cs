/*
 * Contract for a view model holding a client Person and a command for choosing a parent client.
 * Bound properties carry the logged-in admin office, the original responsible admin and the
 * original parent client; these ids are nullable, so each may be empty. A bound flag tells whether
 * the client is new.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels
{
    public interface IBasicInfoViewModel
    {
        Person Client { get; set; }

        System.Windows.Input.ICommand SelectAParentClientCmd { get; set; }

        IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }

        IBoundProperty<int?> OrginalSelectedResponsibleAdminIdB { get; set; }

        IBoundProperty<int?> OrginalClientParentIdB { get; set; }

        IBoundProperty<bool> IsNewClientB { get; set; }
    }
}
