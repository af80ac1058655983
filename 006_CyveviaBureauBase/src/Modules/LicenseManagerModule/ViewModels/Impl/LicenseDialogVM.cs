/*
 * Backs the license dialog. The constructor gets its bindable values and commands from the
 * injected configurator. The three commands hand off to app services to open a contact page, start
 * the activation guide or refresh the license certificate. The dialog tells its owner to close
 * through CloseRequest, which is raised only after the activation guide leaves an active
 * administrator set.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Impl
{
    public class LicenseDialogVM : ILicenseDialogVM
    {
        private ISetupConfigurator configurator;
        private IAppServices appService;

        public LicenseDialogVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            this.InformationTextB = configurator.Create<string>();
            this.NumberOfDaysLeftTextB = configurator.Create<string>();
            this.NumberOfDaysLeftB = configurator.Create<int>();
            this.StartLicenseHandlerVisibilityB = configurator.Create<Visibility>();
            this.ContactNjVisibilityB = configurator.Create<Visibility>();
            this.UpdateLicenseCertificateVisibilityB = configurator.Create<Visibility>();
            // These commands are bound to the private handlers below, and each handler relies on
            // appService, which is resolved a few lines later.
            this.OpenContactNjCommand = configurator.CreateCommand(this.OpenContactNj);
            this.StartLicenceManagerCommand = configurator.CreateCommand(this.StartLicenceManager);
            this.UpdateLicenseCertificateCommand = configurator.CreateCommand(this.UpdateLicenseCertificate);

            this.appService = configurator.Resolve<IAppServices>();

            // The certificate-update and license-handler controls both start visible, while
            // ContactNjVisibilityB is not set here.
            this.UpdateLicenseCertificateVisibilityB.Value = Visibility.Visible;
            this.StartLicenseHandlerVisibilityB.Value = Visibility.Visible;
        }

        public ICommand StartLicenceManagerCommand { get; set; }
        public ICommand OpenContactNjCommand { get; set; }
        public ICommand UpdateLicenseCertificateCommand { get; set; }

        public event EventHandler CloseRequest;
        public IBoundProperty<string> InformationTextB { get; set; }
        public IBoundProperty<string> NumberOfDaysLeftTextB { get; set; }
        public IBoundProperty<int> NumberOfDaysLeftB { get; set; }

        public IBoundProperty<Visibility> StartLicenseHandlerVisibilityB { get; set; }
        public IBoundProperty<Visibility> ContactNjVisibilityB { get; set; }
        public IBoundProperty<Visibility> UpdateLicenseCertificateVisibilityB { get; set; }

        private void OpenContactNj()
        {
            // Opens the contact URL held in the resources, passed straight to Process.Start.
            System.Diagnostics.Process.Start(ResourcesBureauBase.Url);
        }

        private void StartLicenceManager()
        {
            appService.OpenLicenseManagerActivationGuide();
            // The dialog closes only if the guide has left an active administrator behind;
            // otherwise it stays open.
            if (appService.ActiveAdministratorId != null)
            {
                this.CloseRequest(this, new EventArgs());
            }
        }

        private void UpdateLicenseCertificate()
        {
            try
            {
                appService.UpdateLicenseCertificate();
            }
            catch (Exception e)
            {
                // A failure is rethrown wrapped under the label UpdateLicenseFile, with the
                // original exception kept as the inner one.
                throw new Exception("UpdateLicenseFile", e);
            }
        }
    }
}
