/*
 * Declares what a client editor adds to the shared person editor. It adds office selection with
 * its visibility, the logged-in administrator's office, whether changing the administrator is
 * authorised, and the administrator's full name.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels
{
    /// <summary>
    /// Edits a client: the person fields plus office and administrator.
    /// </summary>
    public interface IClientVM : IBasePersonVM
    {
        IBoundProperty<Visibility> OfficeVisibleB { get; set; }
        INjComboVM Offices { get; set; }
        /// <summary>
        /// This is a getter-only bound value, so views can read the authorisation but cannot set
        /// it.
        /// </summary>
        IBoundGetter<bool> IsAuthorizedChangeAdministratorOnClientB { get; }
        IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
        string AdministratorFullName { get; }
    }
}
