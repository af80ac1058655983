using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The client module's default view model: the client list (ListVM) with the clients' detail
    /// tabs. Clients are opened as tabs by id; an id that loads no client opens nothing and is
    /// reported as not found. The list reloads when the system filter changes (the module's
    /// services refresh the shown view's IRefreshable view model).
    /// </summary>
    public class ClientListVM : ListBaseVM, IClientListVM, IRefreshable
    {
        private readonly IOpenClientTabFromIdTask openClientTabFromIdTask;

        private bool firstTimeVisible = true;

        public ClientListVM(ISetupConfigurator configurator) : base(configurator)
        {
            ListVM = configurator.Resolve<IClientListUpperTabGridVM>();
            openClientTabFromIdTask = configurator.Resolve<IOpenClientTabFromIdTask>();
        }

        public IClientListUpperTabGridVM ListVM { get; private set; }

        #region IClientListVM

        public OperationResult OpenNewClientDetailsTab(int personTypeId, string ssn)
        {
            return openClientTabFromIdTask.ShowNewClient(ListVM, personTypeId, ssn);
        }

        public OperationResult OpenClientDetailTab(int clientId)
        {
            return NotFoundIfNoData(openClientTabFromIdTask.Show(ListVM, clientId));
        }

        public OperationResult OpenSubjectAsNewDetailTab(int id)
        {
            return NotFoundIfNoData(openClientTabFromIdTask.ShowNew(ListVM, id));
        }

        public void ShowClientList(int id)
        {
            ListVM.ShowClientList(id);
        }

        public void ActivateAndFocusClientListOnClientListTab()
        {
            // The list is the first of its own tab items.
            ListVM.SelectedTabItemB.Value = ListVM;
        }

        #endregion

        #region ListBaseVM

        protected override void CloseCurrentTab()
        {
            ListVM.CloseTab(ListVM.CurrentDetailVM);
        }

        protected override void OpenSubjectAsTab()
        {
            if (ListVM.CurrentDetailVM != null)
                ListVM.CurrentDetailVM.OpenAsTab();
        }

        protected override void RefreshTab()
        {
            if (ListVM.SelectedTabItemB.Value != null)
                ListVM.SelectedTabItemB.Value.Refresh();
        }

        /// <summary>
        /// The list is loaded the first time it is shown, not when the view model is built.
        /// </summary>
        public override bool IsCurrentlyShowing
        {
            get { return base.IsCurrentlyShowing; }
            set
            {
                base.IsCurrentlyShowing = value;
                if (value && firstTimeVisible)
                {
                    firstTimeVisible = false;
                    Refresh();
                }
            }
        }

        #endregion

        public void Refresh()
        {
            ListVM.RefreshList();
        }

        private static OperationResult NotFoundIfNoData(OperationResult result)
        {
            return result == OperationResult.NoDataFound ? OperationResult.ItemNotFoundInListOfLoadedItems : result;
        }
    }
}
