using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.BureauInformationModule.Views;
using Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RespiteModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.Services;
using Microsoft.Practices.Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The main-content views of the application menu. Each Open* member builds the view model and
    /// view its module names and hands the view back; the menu shows it. Where no part declares
    /// the view (the member's module is absent from the parts), the member says so.
    /// </summary>
    public partial class AppServices
    {
        /// <summary>The bureau information of the active administrator's office, with its administrators.</summary>
        public object OpenBuraeuInformation()
        {
            var viewModel = container.Resolve<ISetupConfigurator>().Resolve<IShowBureauInformationAndSelectAdminVM>();
            viewModel.SelectedOfficeId = ActiveAdministratorOfficeId ?? 0;
            return new ShowBureauInformationAndSelectAdminView { DataContext = viewModel };
        }

        /// <summary>The mails filed under more than one client, for the user to settle.</summary>
        public object OpenMailConflictHandler()
        {
            IMailConflictHandlerServices mailConflictHandler = new MailConflictHandlerServices(container);
            return mailConflictHandler.ReturnDefaultView();
        }

        public object OpenBureauSettings()
        {
            throw ViewDeclaredNowhere("bureau settings view");
        }

        public void OpenAndShowBureauSettings()
        {
            ShowAsMainContent(OpenBureauSettings());
        }

        public object OpenStartPage()
        {
            throw ViewDeclaredNowhere("start page");
        }

        public object OpenAbout()
        {
            throw ViewDeclaredNowhere("about view");
        }

        public object OpenSettings()
        {
            throw ViewDeclaredNowhere("user settings view");
        }

        public object OpenOperationsAdministration()
        {
            throw ViewDeclaredNowhere("operations administration view");
        }

        public object OpenCustomFieldsAdministration()
        {
            throw ViewDeclaredNowhere("custom fields administration view");
        }

        public object OpenStatusList()
        {
            throw ViewDeclaredNowhere("status list");
        }

        public void ShowStatusList(int id)
        {
            ShowAsMainContent(OpenStatusList());
        }

        public object OpenToDoList()
        {
            throw ViewDeclaredNowhere("to-do list");
        }

        public object OpenImportTextFile()
        {
            throw ViewDeclaredNowhere("text file import view");
        }

        /// <summary>
        /// The respite module's delivery plan of the active administrator's office for the current
        /// tax year, in its dialog (OK stores it). The main window keeps its content.
        /// </summary>
        public object OpenRespite()
        {
            var viewModel = container.Resolve<ISetupConfigurator>().Resolve<IRespiteDeliveryPlanVM>();
            viewModel.Init(ActiveAdministratorOfficeId ?? 0);
            ShowDialogDefault.ShowDialog<RespiteDeliveryPlanView>(viewModel, new DialogOptions { AllowResize = true });
            return null;
        }

        public object OpenDublicateManager()
        {
            throw ViewDeclaredNowhere("duplicate manager view");
        }

        public object OpenAdminFolderTemplates()
        {
            throw ViewDeclaredNowhere("folder template administration view");
        }

        public object OpenActionLog()
        {
            throw ViewDeclaredNowhere("action log view");
        }

        public object OpenEndDateTemplatesManager()
        {
            throw ViewDeclaredNowhere("end date templates manager");
        }

        public object OpenAuthorizationAdministration()
        {
            throw ViewDeclaredNowhere("authorization administration view");
        }

        public object OpenRegionsAdmininstration()
        {
            throw ViewDeclaredNowhere("regions administration view");
        }

        public object RefreshSystem()
        {
            throw ViewDeclaredNowhere("system refresh view");
        }

        /// <summary>The SRU wizard lives in an external library (SruWizard.dll) that is not part of the parts.</summary>
        public object OpenSru()
        {
            throw ViewDeclaredNowhere("SRU wizard");
        }

        /// <summary>
        /// Starts the TimeView client at the exe path its key in the programs' registry names, each
        /// argument as a switch: "/" and the argument's name, then ":" and the value when it has
        /// one; nothing starts when no TimeView client is installed. The client is a window of its
        /// own, so the main window keeps its content. While it runs, IsTimeViewClientAlreadyClosed
        /// is false; its exit sets it.
        /// </summary>
        public object OpenTimeViewExplicitly(Dictionary<TimeViewArgumentEnum, string> arguments = null)
        {
            INjAppInfo timeView = container.Resolve<ISetupConfigurator>().Resolve<IReadWkProgramsFromRegistryTask>().GetTimeViewAppInfo();
            if (timeView == null || !File.Exists(timeView.ExePath))
            {
                return null;
            }
            string switches = arguments == null ? string.Empty : string.Join(" ", arguments.Select(argument =>
                "/" + argument.Key + (string.IsNullOrEmpty(argument.Value) ? string.Empty : ":\"" + argument.Value + "\"")));
            var timeViewClient = new Process { StartInfo = new ProcessStartInfo(timeView.ExePath, switches), EnableRaisingEvents = true };
            timeViewClient.Exited += (sender, e) => IsTimeViewClientAlreadyClosed = true;
            timeViewClient.Start();
            IsTimeViewClientAlreadyClosed = false;
            return null;
        }

        public void OpenTimeView(Dictionary<TimeViewArgumentEnum, string> arguments = null)
        {
            OpenTimeViewExplicitly(arguments);
        }

        public object OpenEmptyDatabaseDialog(int numberOfOffices = 1)
        {
            throw ViewDeclaredNowhere("empty database dialog");
        }

        public object OpenTestDatabaseDialog(int? numberOfoffices = null)
        {
            throw ViewDeclaredNowhere("test database dialog");
        }

        public object OpenAddTestDataToDatabaseDialog(int adminsPerOffice = 1, int clientsPerTypeOnEachAdmin = 2)
        {
            throw ViewDeclaredNowhere("test data dialog");
        }

        public object OpenAddTestDataToDatabaseDialog(int numberofAdmins, int numberOfClients, int numberOfFiscalYears, int numberOfOperations, int numberOfDocuments, string officeName)
        {
            throw ViewDeclaredNowhere("test data dialog");
        }

        public object OpenImportedXmlDatabaseDialog(out string errorMessage)
        {
            throw ViewDeclaredNowhere("imported XML database dialog");
        }

        public object OpenRestoreDatabaseDialog(string restoreStringParams)
        {
            throw ViewDeclaredNowhere("restore database dialog");
        }
    }
}
