using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels;
using Cyvevia.Bureau.Base.Controls.LogViewer.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl
{
    /// <summary>
    /// The support tab: the installed programs and their versions, the customer number, the licence
    /// information, the support mail with the log files, the log viewer and the support web pages.
    /// Whether the phone numbers are shown is read from the config file's appSettings
    /// (ShowPhoneNumber). The change-bureau-version command is not wired here.
    /// </summary>
    public class NjSupportControlContentVM : INjSupportControlContentVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IReadWkProgramsFromRegistryTask readWkProgramsFromRegistryTask;
        private BureauInformation bureauInformation;

        public NjSupportControlContentVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The registry task is resolved once here and reused by every Update call.
            readWkProgramsFromRegistryTask = configurator.Resolve<IReadWkProgramsFromRegistryTask>();

            AppVersionInfoListB = configurator.CreateCollection<INjAppInfo>();
            CustomerNumberB = configurator.Create<string>();
            ChangeBureauVersionVisibleB = configurator.Create(Visibility.Collapsed);
            // Starts collapsed; ToggleButtonSupportCommand is the only code here that changes it.
            IsTechnicalSupportVisibleB = configurator.Create(Visibility.Collapsed);

            OpenCustomerInfoCommand = configurator.CreateCommand(OpenLicenseCustomerInfoCommandExecute);
            OpenLicenseInfoCommand = configurator.CreateCommand(OpenLicenseInfoCommandExecute);
            SendEmailCommand = configurator.CreateCommand<string>(SendEmailCommandExecute, SendEmailCommandCanExecute);
            OpenUrlCommand = configurator.CreateCommand<string>(OpenUrlCommandExecute, OpenUrlCommandCanExecute);
            ShowLogFile = configurator.CreateCommand(ShowLogFileExecute, ShowLogFileCanExecute);
            ToggleButtonSupportCommand = configurator.CreateCommand(ToggleButtonSupportCommandExecute);
        }

        #region Commands
        public ICommand OpenCustomerInfoCommand { get; set; }
        public ICommand OpenLicenseInfoCommand { get; set; }
        public ICommand SendEmailCommand { get; set; }
        public ICommand OpenUrlCommand { get; set; }
        public ICommand ShowLogFile { get; set; }
        public ICommand ToggleButtonSupportCommand { get; set; }
        public ICommand ChangeBureauVersionCommand { get; set; }
        #endregion

        #region Bindings
        public IBoundCollection<INjAppInfo> AppVersionInfoListB { get; set; }
        public IBoundProperty<string> CustomerNumberB { get; set; }
        public IBoundProperty<Visibility> ChangeBureauVersionVisibleB { get; set; }
        public IBoundProperty<Visibility> IsTechnicalSupportVisibleB { get; set; }
        #endregion

        /// <summary>
        /// Set from outside after construction. Update and the licence commands dereference it, so
        /// it must be set before either runs.
        /// </summary>
        public IAppServices AppServices { get; set; }

        public bool ShowPhoneNumber
        {
            get
            {
                bool showPhoneNumber;
                // A missing key or an unparsable value counts as false. bool.TryParse ignores case
                // and surrounding white space, so "True" and " true " both show the numbers.
                return bool.TryParse(ConfigurationManager.AppSettings[nameof(ShowPhoneNumber)], out showPhoneNumber) && showPhoneNumber;
            }
        }

        /// <summary>
        /// Reads the installed programs, the customer number and the bureau information again.
        /// </summary>
        public void Update()
        {
            // Cleared before refilling so that repeated Update calls do not duplicate the rows.
            AppVersionInfoListB.Value.Clear();
            foreach (var njAppInfo in readWkProgramsFromRegistryTask.Do(true, true, AppServices.IsTimeViewBeingUsed))
            {
                AppVersionInfoListB.Value.Add(njAppInfo);
            }

            CustomerNumberB.Value = AppServices.GetCustomerNumberFromCertificate();

            // The context is disposed right after the read. bureauInformation is the first row, or
            // null when the table is empty.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                bureauInformation = context.BureauInformation.FirstOrDefault();
            }
        }

        private void OpenLicenseCustomerInfoCommandExecute()
        {
            AppServices.OpenLicenseManagerCustomerInfo();
        }

        private void OpenLicenseInfoCommandExecute()
        {
            AppServices.ShowActivatedLicenseInfo();
        }

        /// <summary>
        /// The command parameter is the support address the mail goes to.
        /// </summary>
        private void SendEmailCommandExecute(string supportEmail)
        {
            // The mail carries the list as of the last Update. bureauInformation is null until
            // Update has run.
            configurator.Resolve<ICreateSupportMailTask>().Do(supportEmail, AppVersionInfoListB.Value, AppServices, bureauInformation);
        }

        private bool SendEmailCommandCanExecute(string supportEmail)
        {
            // A null or empty address disables the command.
            return !string.IsNullOrEmpty(supportEmail);
        }

        private void OpenUrlCommandExecute(string url)
        {
            Process.Start(url);
        }

        private bool OpenUrlCommandCanExecute(string url)
        {
            // A null or empty url disables the command.
            return !string.IsNullOrEmpty(url);
        }

        private void ShowLogFileExecute()
        {
            var logViewerVM = configurator.Resolve<ILogViewerVM>();
            ShowDialogDefault.ShowDialog<LogViewerView>(logViewerVM, new DialogOptions { DialogTitle = ResourcesBureauBase.Log_Files, AllowResize = true });
        }

        private bool ShowLogFileCanExecute()
        {
            // The log viewer is always available.
            return true;
        }

        private void ToggleButtonSupportCommandExecute()
        {
            // Any value other than Visible, Hidden included, switches to Visible.
            IsTechnicalSupportVisibleB.Value = IsTechnicalSupportVisibleB.Value == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
