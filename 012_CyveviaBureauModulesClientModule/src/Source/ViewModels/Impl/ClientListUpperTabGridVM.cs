using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Dx;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.LabelPrinting.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The client list grid: the active administrator's clients in the columns of the client list
    /// definition, the selected client in a preview (CurrentDetailVM) and the clients opened as
    /// detail tabs beside the list. Its toolbar: new client (person type or template), saved lists
    /// and export, the group change of client data and of operations (with the right to change
    /// many clients), address labels and one e-mail to the clients of the list.
    /// </summary>
    public class ClientListUpperTabGridVM : UpperTabGridBase, IClientListUpperTabGridVM
    {
        /// <summary>
        /// The columns a new list shows: those ClientListDefinition shows initially.
        /// </summary>
        private static readonly string[] DefaultColumns = { "ClientNumber", "Ssn", "ClientName", "AdministratorName" };

        private readonly IAppServices appServices;
        private readonly IOpenClientTabFromIdTask openClientTabFromIdTask;
        private readonly ISelectedClientVMFactory selectedClientVMFactory;
        private readonly SendMailCommand sendMailCommand = new SendMailCommand();
        private readonly IClientListDefinitionManager listDefinitionManager;
        private readonly IPreventNavigatingFromDirtyRowTask preventNavigatingFromDirtyRowTask;
        private readonly IShowDetailTabTask showDetailTabTask;
        private readonly IShowPreviewTask showPreviewTask;

        private IClientListUpperTabClientDetailsVM currentDetailVM;

        public ClientListUpperTabGridVM(ISetupConfigurator configurator) : base(configurator)
        {
            listDefinitionManager = configurator.Resolve<IClientListDefinitionManager>();
            preventNavigatingFromDirtyRowTask = configurator.Resolve<IPreventNavigatingFromDirtyRowTask>();
            showDetailTabTask = configurator.Resolve<IShowDetailTabTask>();
            showPreviewTask = configurator.Resolve<IShowPreviewTask>();
            appServices = configurator.Resolve<IAppServices>();
            openClientTabFromIdTask = configurator.Resolve<IOpenClientTabFromIdTask>();
            selectedClientVMFactory = configurator.Resolve<ISelectedClientVMFactory>();

            ListSourceB = configurator.Create<DataTable>();
            ColumnChooserSource = listDefinitionManager.ColumnChooserSource;

            KeyTContolPressedCmd = configurator.CreateCommand(KeyTContolPressedCmdExecute);
            KeyGContolPressedCmd = configurator.CreateCommand(KeyGContolPressedCommandExecute);

            UseOfChangeGroupAuthorizedB = configurator.Create(appServices.CheckAuthorization(ConstantsForClient.AuthClientListMultiChange));
            ChangeGroupCommand = configurator.CreateCommand(StartClientGroupUpdate, () => UseOfChangeGroupAuthorizedB.Value);
            MomentGroupCommand = configurator.CreateCommand(StartMomentGroupUpdate, () => UseOfChangeGroupAuthorizedB.Value);
            PrintLabelsCommand = configurator.CreateCommand(StartLabelPrinting);
            SendEmailToManyCommand = configurator.CreateCommand(SendEmailToMany, SendEmailToManyCanExecute);

            NewClientButtonVM = configurator.Resolve<IPersonTypeSelectorVM>();
            NewClientButtonVM.PersonTypeSelected += CreateNewEntity;

            // The list's grid: export and row removal go through it, and its focused client is
            // previewed below the list; a preview with unsaved changes is offered for saving before
            // the focus leaves its row.
            View = ClientListTableView.Create(listDefinitionManager.ColumnsSource);
            View.FocusedRowChanging += (sender, e) => PreventNavigatingFromDirtyRow(e);
            DependencyPropertyDescriptor.FromProperty(DataViewBase.FocusedRowProperty, typeof(DataViewBase))
                .AddValueChanged(View, (sender, e) => ShowPreview(FocusedClientId()));
            SetupList();
        }

        /// <summary>
        /// The rows of the list, one per client.
        /// </summary>
        public IBoundProperty<DataTable> ListSourceB { get; private set; }

        public ListViewTypeEnum ListType
        {
            get { return ListViewTypeEnum.ClientListView; }
        }

        /// <summary>
        /// Whether the signed-in user may change many clients at once (the group changes).
        /// </summary>
        public IBoundProperty<bool> UseOfChangeGroupAuthorizedB { get; private set; }

        public ICommand ChangeGroupCommand { get; private set; }

        public ICommand MomentGroupCommand { get; private set; }

        public ICommand PrintLabelsCommand { get; private set; }

        public ICommand SendEmailToManyCommand { get; private set; }

        /// <summary>
        /// The New button: choosing a person type or a template opens a new client's card.
        /// </summary>
        public IPersonTypeSelectorVM NewClientButtonVM { get; private set; }

        #region IClientListUpperTabGridVM

        public IClientListUpperTabClientDetailsVM CurrentDetailVM
        {
            get { return currentDetailVM; }
            set
            {
                var old = currentDetailVM;
                currentDetailVM = value;
                DisposePreviousIfPossible(old, value);
                RaisePropertyChanged("CurrentDetailVM");
                RaisePropertyChanged("CurrentDetailVMHasValues");
            }
        }

        public bool CurrentDetailVMHasValues
        {
            get { return currentDetailVM != null && currentDetailVM.Subject != null; }
        }

        public ICommand KeyTContolPressedCmd { get; set; }

        public ICommand KeyGContolPressedCmd { get; set; }

        /// <summary>
        /// The detail tab already open for the client, or null.
        /// </summary>
        public IClientListUpperTabClientDetailsVM GetDetailTabItem(int clientId)
        {
            return TabItems.OfType<IClientListUpperTabClientDetailsVM>()
                .FirstOrDefault(x => x.Subject != null && x.Subject.Id == clientId);
        }

        /// <summary>
        /// Shows the saved list with the given id.
        /// </summary>
        public void ShowClientList(int id)
        {
            if (ListManagerVMB.Value != null)
                ListManagerVMB.Value.ShowList(id);
        }

        public override void RefreshList()
        {
            ListSourceB.Value = listDefinitionManager.GetData(GetActiveOrInactiveClients(), SelectedListViewSubType(), null);
            RefreshSource();
        }

        public override async Task RefreshListAsync()
        {
            ListSourceB.Value = await listDefinitionManager.GetDataAsync(GetActiveOrInactiveClients(), SelectedListViewSubType(), null);
            RefreshSource();
        }

        #endregion

        #region UpperTabGridBase

        protected override IUpperTabDetailsVM CurrentUpperTabDetailVM
        {
            get { return currentDetailVM; }
        }

        #endregion

        #region Grid events

        /// <summary>
        /// The grid's focused row changed: the client of the row is shown in the preview.
        /// </summary>
        public void ShowPreview(int? clientId)
        {
            showPreviewTask.Do(clientId, this);
        }

        /// <summary>
        /// The grid is about to leave the focused row; returns true when the preview's changes
        /// were saved first, and cancels e (the row stays focused) when the user cancels.
        /// </summary>
        public bool PreventNavigatingFromDirtyRow(DevExpress.Xpf.Core.CancelRoutedEventArgs e)
        {
            return preventNavigatingFromDirtyRowTask.Do(currentDetailVM, e);
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// The saved lists of the client list: the last list used opens on this grid, a new list
        /// shows the default columns, and opening another list reloads the rows.
        /// </summary>
        private void SetupList()
        {
            var listManager = ListManagerVMB.Value;
            if (listManager == null)
                return;
            listManager.Init(ListType, (IRestorableTableView)View, null, DefaultColumns);
            listManager.OnNewListSelectedAction = RefreshList;
        }

        /// <summary>
        /// A new client of the chosen person type (with the chosen template's properties) opens in
        /// a card of its own.
        /// </summary>
        private async void CreateNewEntity(object sender, PersonTypeSelectedEventArgs args)
        {
            await openClientTabFromIdTask.ShowNewClientAsync(this, args.PersonTypeId, args.PersonTemplate);
        }

        /// <summary>
        /// The group change of client data for the clients of the list; the list reloads after it.
        /// </summary>
        private void StartClientGroupUpdate()
        {
            Configurator.Resolve<IChangeClientGroupVM>().ShowDialog<IClientDataChangeManagerVM>(GetClientsInList(), ResourcesClientModule.Do_Bulk_Update_Of_Clients, null);
            RefreshList();
        }

        /// <summary>
        /// The group change of operations for the clients of the list; the list reloads after it.
        /// </summary>
        private void StartMomentGroupUpdate()
        {
            Configurator.Resolve<IChangeClientGroupVM>().ShowDialog<IOperationChangeManagerVM>(GetClientsInList(), ResourcesClientModule.Do_Bulk_Update_Of_Clients, null);
            RefreshList();
        }

        private void StartLabelPrinting()
        {
            Configurator.Resolve<IPrintLabelsVM>().ShowPrintDialog(GetClientsInList().ToList(), ResourcesClientModule.Print_Address_Labels_Header);
        }

        /// <summary>
        /// One mail to the e-mail addresses of the clients of the list, filed with each client once
        /// sent.
        /// </summary>
        private void SendEmailToMany()
        {
            var recipients = GetClientsInList()
                .Where(x => !string.IsNullOrEmpty(x.EmailB.Value))
                .Select(x => new KeyValuePair<int, string>(x.ClientIdB.Value, x.EmailB.Value))
                .ToArray();
            sendMailCommand.SendEmailToManyExecute(recipients, appServices.LoggedInUserEmailId);
        }

        private bool SendEmailToManyCanExecute()
        {
            return View.Grid != null && View.Grid.VisibleRowCount > 0;
        }

        /// <summary>
        /// The clients of the rows the list shows, in the list's order.
        /// </summary>
        private IList<ISelectedClientVM> GetClientsInList()
        {
            var ids = new List<int>();
            for (var i = 0; View.Grid != null && i < View.Grid.VisibleRowCount; i++)
            {
                var value = View.Grid.GetCellValue(View.Grid.GetRowHandleByVisibleIndex(i), ClientListTableView.GetKeyColumnName());
                if (value != null && value != DBNull.Value)
                    ids.Add(Convert.ToInt32(value));
            }
            var clients = new List<ISelectedClientVM>();
            selectedClientVMFactory.Parse(clients, ids, true);
            return clients;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The statement selecting the ids of the active, the inactive or all clients, as the
        /// selected list shows them.
        /// </summary>
        private string GetActiveOrInactiveClients()
        {
            switch (SelectedListViewSubType())
            {
                case ListViewSubTypeEnum.Active:
                    return "SELECT Id FROM dbo.People WHERE IsClient = 1 AND IsActiveClient = 1";
                case ListViewSubTypeEnum.InActive:
                    return "SELECT Id FROM dbo.People WHERE IsClient = 1 AND IsActiveClient = 0";
                default:
                    return "SELECT Id FROM dbo.People WHERE IsClient = 1";
            }
        }

        private ListViewSubTypeEnum SelectedListViewSubType()
        {
            return ListManagerVMB.Value != null ? ListManagerVMB.Value.SelectedListViewSubType : ListViewSubTypeEnum.Active;
        }

        /// <summary>
        /// After a reload the preview shows the client that is still focused, or none.
        /// </summary>
        private void RefreshSource()
        {
            View.DataControl.ItemsSource = ListSourceB.Value == null ? null : ListSourceB.Value.DefaultView;
            if (currentDetailVM != null && currentDetailVM.Subject != null)
                currentDetailVM.Refresh(true);
        }

        private int? FocusedClientId()
        {
            var row = View.FocusedRow as DataRowView;
            return row == null || row[ClientListTableView.GetKeyColumnName()] == DBNull.Value
                ? (int?)null
                : Convert.ToInt32(row[ClientListTableView.GetKeyColumnName()]);
        }

        private void KeyTContolPressedCmdExecute()
        {
            showDetailTabTask.Do(this);
        }

        private void KeyGContolPressedCommandExecute()
        {
            if (currentDetailVM != null && currentDetailVM.KeyGContolPressedCmd != null && currentDetailVM.KeyGContolPressedCmd.CanExecute(null))
                currentDetailVM.KeyGContolPressedCmd.Execute(null);
        }

        #endregion
    }
}
