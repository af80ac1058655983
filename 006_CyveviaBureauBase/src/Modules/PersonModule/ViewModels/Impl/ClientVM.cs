/*
 * Client variant of the person view model. Besides the shared person, contact and custom fields
 * state, it exposes: whether office selection is shown, the logged-in administrator's office id,
 * an office combo box model, whether the user may change a client's administrator, and the
 * client's administrator name. The constructor fills these from app services and version settings.
 * The administrator name is worked out on every read.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl
{
    public class ClientVM : BasePersonVM, IClientVM
    {
        private readonly IAdminDataFacade adminFacade;
        
        public ClientVM(ISetupConfigurator configurator, IAppServices appService,ISetupConfigurator setupConfigurator) : base(configurator)
        {
            // The authorization check is handed over as a lambda over appService, so when it runs
            // is up to the bound getter rather than this constructor.
            IsAuthorizedChangeAdministratorOnClientB =
                setupConfigurator.Create(
                    () => appService.CheckAuthorization(Cyvevia.Bureau.Base.Services.Authorization.Constants.ConstantsForClient.AuthModifyAdministratorOnClient));

            OfficeVisibleB = configurator.Create<Visibility>();
            // When version settings turn office and region display off, the office controls are
            // collapsed and take no layout space.
            OfficeVisibleB.Value = !BureauGeneralVersionSettings.ShowOfficeAndRegion
                ? Visibility.Collapsed
                : Visibility.Visible;
            LoggedInAdminOfficeIdB = setupConfigurator.Create<int?>();
            LoggedInAdminOfficeIdB.Value = appService.ActiveAdministratorOfficeId;
            var vmFactory = configurator.Resolve<INjComboVMFactory>();
            Offices = vmFactory.GetComboBoxVM(ComboBoxType.Office);
            adminFacade = configurator.Resolve<IAdminDataFacade>();
        }

        public IBoundProperty<Visibility> OfficeVisibleB { get; set; }
        public INjComboVM Offices { get; set; }
        public IBoundGetter<bool> IsAuthorizedChangeAdministratorOnClientB { get; private set; }
        public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }

        public string AdministratorFullName 
        {
            get
            {
               
                // Prefers the loaded Administrator. If that is absent but AdministratorFk holds an
                // id, e.g. 5, it calls adminFacade.GetAdminById(5, false). With neither set it
                // returns an empty string.
                if (PersonB.Value.Administrator != null)
                {
                    return PersonB.Value.Administrator.AdministratorFullName;
                }
                else if (PersonB.Value.AdministratorFk!=null)
                {                                      
                    var admin = adminFacade.GetAdminById(PersonB.Value.AdministratorFk.Value,false);
                    return admin.AdministratorFullName;
                }
                else
                {
                    return string.Empty;
                }
            }
            private set 
            {

            }
        }
    }
}
