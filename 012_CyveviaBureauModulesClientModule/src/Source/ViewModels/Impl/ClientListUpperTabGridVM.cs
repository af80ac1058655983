using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Dx;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The client list grid: the active administrator's clients in the columns of the client list
    /// definition, the selected client in a preview (CurrentDetailVM) and the clients opened as
    /// detail tabs beside the list.
    /// </summary>
    public class ClientListUpperTabGridVM : UpperTabGridBase, IClientListUpperTabGridVM
    {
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

            ListSourceB = configurator.Create<DataTable>();
            ColumnChooserSource = listDefinitionManager.ColumnChooserSource;

            KeyTContolPressedCmd = configurator.CreateCommand(KeyTContolPressedCmdExecute);
            KeyGContolPressedCmd = configurator.CreateCommand(KeyGContolPressedCommandExecute);

            // The list's grid: export and row removal go through it, and its focused client is
            // previewed below the list.
            View = ClientListTableView.Create(listDefinitionManager.ColumnsSource);
            DependencyPropertyDescriptor.FromProperty(DataViewBase.FocusedRowProperty, typeof(DataViewBase))
                .AddValueChanged(View, (sender, e) => ShowPreview(FocusedClientId()));
        }

        /// <summary>
        /// The rows of the list, one per client.
        /// </summary>
        public IBoundProperty<DataTable> ListSourceB { get; private set; }

        public ListViewTypeEnum ListType
        {
            get { return ListViewTypeEnum.ClientListView; }
        }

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
        /// were saved first.
        /// </summary>
        public bool PreventNavigatingFromDirtyRow(DevExpress.Xpf.Core.CancelRoutedEventArgs e)
        {
            return preventNavigatingFromDirtyRowTask.Do(currentDetailVM, e);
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
