/*
 * Lets the user edit the chosen office's bureau information and pick the administrator to work as.
 * Everything uses one context, resolved in the constructor and kept as DataContext. The
 * administrator combo is backed by AdminCache. Its SelectedIdChanged event sets CurrentAdminIdB,
 * whose After callback looks up the Person in Administrators and fills SelectedAdminB and the
 * name. Setting SelectedOfficeId reloads BureauInformationB and the header. OK validates the data,
 * saves DataContext and records OkClicked before raising CloseRequest. Cancel only records false
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.BureauInformationModule.ViewModels.Impl
{
    /// <summary>
    /// Shows the bureau information of the chosen office for editing and lets the user choose the
    /// administrator to work as; edits are saved through the view model's own context on OK.
    /// </summary>
    public class ShowBureauInformationAndSelectAdminVM : IShowBureauInformationAndSelectAdminVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private int selectedOfficeId;

        public ShowBureauInformationAndSelectAdminVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            // DataContext stays open as long as the view model, so the BureauInformation loaded
            // from it is what ExecuteChanges saves.
            DataContext = configurator.Resolve<IBureauDbContext>();
            AdministratorsCICVMB = configurator.Create<ICachedItemsControlVM>();
            BureauInformationB = configurator.Create<BureauInformation>();
            HeaderTextB = configurator.Create<string>();
            SelectedAdminB = configurator.Create<Person>();
            CurrentAdminIdB = configurator.Create<int>();
            // This is hooked before InitializeAdminAndBureauInformation preselects the active
            // administrator, so that first choice already reaches SelectedAdminB.
            CurrentAdminIdB.After = AfterSetCurrentAdminId;
            LoggedInAdminOfficeIdB = configurator.Create<int?>();
            CurrentAdminFullNameB = configurator.Create<string>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            InitializeAdminAndBureauInformation();
        }

        public IBoundProperty<ICachedItemsControlVM> AdministratorsCICVMB { get; set; }
        public IBoundProperty<BureauInformation> BureauInformationB { get; set; }
        public IBureauDbContext DataContext { get; set; }
        public IBoundProperty<string> HeaderTextB { get; set; }
        public IBoundProperty<Person> SelectedAdminB { get; set; }
        public IBoundProperty<int> CurrentAdminIdB { get; set; }
        public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }
        public IBoundProperty<string> CurrentAdminFullNameB { get; set; }
        public bool OkClicked { get; set; }

        /// <summary>
        /// The active administrators the user can choose from.
        /// </summary>
        public List<Person> Administrators { get; set; }

        /// <summary>
        /// Setting the office shows that office's bureau information; 0 keeps the first one stored.
        /// </summary>
        public int SelectedOfficeId
        {
            get { return selectedOfficeId; }
            set
            {
                selectedOfficeId = value;
                RefreshBureauInformation();
            }
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        /// <summary>
        /// The choice lists the active administrators (AdminCache); choosing one there sets the
        /// current administrator, and the active administrator is chosen first.
        /// </summary>
        private void InitializeAdminAndBureauInformation()
        {
            // This is the same query AdminCache runs, so every id in the combo has its Person
            // here, but these come from DataContext. FullName is sorted in memory, after the query
            // has run.
            Administrators = DataContext.Administrators.Where(x => x.IsActiveAdministrator).ToList().OrderBy(x => x.FullName).ToList();
            // A null text adds no empty item, so the list holds only administrators.
            AdministratorsCICVMB.Value = configurator.Resolve<ICachedItemsControlVM>().Initialize<AdminCache>(null);
            // A null or non-int id becomes 0.
            AdministratorsCICVMB.Value.SelectedIdChanged += (sender, e) => CurrentAdminIdB.Value = e.Id as int? ?? 0;
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId;
            // With no active administrator nothing is preselected, so SelectedAdminB stays null
            // and OK stays disabled.
            if (appServices.ActiveAdministratorId.HasValue)
                AdministratorsCICVMB.Value.SelectedId = appServices.ActiveAdministratorId.Value;
            RefreshBureauInformation();
        }

        private void AfterSetCurrentAdminId(int adminId)
        {
            // An id that is not in Administrators, such as 0, leaves both SelectedAdminB and the
            // name null.
            SelectedAdminB.Value = Administrators.FirstOrDefault(x => x.Id == adminId);
            CurrentAdminFullNameB.Value = SelectedAdminB.Value?.FullName;
        }

        private void RefreshBureauInformation()
        {
            // Example: office 0, an unknown office id, or an office without bureau information all
            // fall back to the stored bureau information with the lowest Id. With none stored,
            // both the value and the header are null.
            var office = selectedOfficeId != 0 ? DataContext.Offices.FirstOrDefault(x => x.Id == selectedOfficeId) : null;
            BureauInformationB.Value = office?.BureauInformation ?? DataContext.BureauInformation.OrderBy(x => x.Id).FirstOrDefault();
            HeaderTextB.Value = BureauInformationB.Value?.Name;
        }

        /// <summary>
        /// Empty when the bureau information can be saved; otherwise one line per missing item.
        /// </summary>
        public string GetBureauInformationErrorMessage()
        {
            var message = new StringBuilder();
            if (BureauInformationB.Value == null)
                AddMessage(message, "There is no bureau information.");
            else if (string.IsNullOrWhiteSpace(BureauInformationB.Value.Name))
                AddMessage(message, "The bureau name is missing.");
            return message.ToString();
        }

        /// <summary>
        /// Puts a line break between messages, with none before the first.
        /// </summary>
        private static void AddMessage(StringBuilder message, string text)
        {
            if (message.Length > 0)
                message.AppendLine();
            message.Append(text);
        }

        public bool ExecuteChanges()
        {
            // The administrator and bureau checks are repeated here, so a direct call cannot save
            // without an administrator.
            if (!AreAllOk())
                return false;
            // This saves every pending change in DataContext, not only the bureau information.
            DataContext.SaveChanges();
            return true;
        }

        private bool AreAllOk()
        {
            return SelectedAdminB.Value != null && string.IsNullOrEmpty(GetBureauInformationErrorMessage());
        }

        private bool OKCommandCanExecute()
        {
            return SelectedAdminB.Value != null;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            string errorMessage = GetBureauInformationErrorMessage();
            // On an error the dialog stays open so the user can complete the data.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Ok.Show(errorMessage);
                return;
            }
            // The dialog closes even when ExecuteChanges declines to save; OkClicked is then
            // false.
            OkClicked = ExecuteChanges();
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            // Edits already made stay unsaved in DataContext.
            OkClicked = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }
    }
}
