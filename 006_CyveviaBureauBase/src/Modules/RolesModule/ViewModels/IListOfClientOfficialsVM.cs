/*
 * Declares the bindable state of a client-official list: the logged-in administrator's id and
 * office, the selected official, partner and employee choices, and commands for new officials,
 * clients, partners, employees and closing with a selection. CreateNewPerson records which
 * PersonType to create, and IsOkAllowed reports whether OK may proceed.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Common;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using PersonType = Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Common.PersonType;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IListOfClientOfficialsVM
  {
    IBoundProperty<int?> LoggedInAdminIdB { get; set; }

    IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

    IBoundProperty<int?> SelectedClientOfficialIdB { get; set; }

    IBoundProperty<bool> CanAddPartnerB { get; set; }

    IBoundProperty<Person> SelectedPartnerB { get; set; }

    IBoundProperty<bool> ShowNewClientButtonB { get; set; }

    IBoundCollection<Person> ShowEmployeesB { get; set; }

    IBoundGetter<bool> CanAddEmployeeB { get; set; }

    ICommand NewOfficial { get; set; }

    ICommand NewClient { get; set; }

    ICommand NewPartner { get; set; }

    ICommand NewEmployee { get; set; }

    ICommand CloseWithSelect { get; set; }

    /// <summary>
    /// The type of person to create
    /// </summary>
    PersonType CreateNewPerson { get; set; }

    bool IsOkAllowed();

    Person Client { get; set; }
  }
}
