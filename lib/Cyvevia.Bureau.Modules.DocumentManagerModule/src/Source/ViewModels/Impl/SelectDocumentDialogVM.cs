/*
 * Backs a dialog for choosing documents of one client. The caller sets ClientIdB,
 * AllowMultiSelectB and FileExtensionFilter, then calls Refresh, which builds a folder tree and a
 * document list from those values and loads the client's folders from the database. Selecting a
 * folder in the tree pushes that folder into the document list and refreshes it. OK stays disabled
 * until the document list reports a selection; OK and Cancel record the outcome in OkClicked and
 * then raise CloseRequest.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Picks documents of the client in ClientIdB. OK needs at least one selected document; the
    /// chosen documents are read from DocumentManagerVMB.Value.GetSelectedDocuments().
    /// </summary>
    public class SelectDocumentDialogVM : ViewModelBase, ISelectDocumentDialogVM
    {
        protected readonly ISetupConfigurator configurator;
        protected readonly IAppServices appServices;

        public SelectDocumentDialogVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            ClientIdB = configurator.Create<int>();
            // Multiple selection is on unless the caller turns it off before Refresh.
            AllowMultiSelectB = configurator.Create(true);
            DocumentFolderTreeViewVMB = configurator.Create<IDocumentFolderTreeViewVM>();
            DocumentManagerVMB = configurator.Create<IDocumentManagerVM>();
            OkCommand = configurator.CreateCommand(OkCommandExecute, OkCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
        }

        public IBoundProperty<int> ClientIdB { get; set; }

        public IBoundProperty<bool> AllowMultiSelectB { get; set; }

        /// <summary>
        /// Copied into the document list only during Refresh; a change after that does not reach
        /// the current list.
        /// </summary>
        public string FileExtensionFilter { get; set; }

        public bool OkClicked { get; set; }

        public IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }

        public IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Loads the client's folders into a new tree and a new document list; choosing a folder
        /// lists its documents. The first root folder is chosen at once.
        /// </summary>
        public void Refresh()
        {
            var documentManagerVM = configurator.Resolve<IDocumentManagerVM>();
            // The client id reaches both children as text, e.g. client 42 becomes "42".
            documentManagerVM.UniqueClientIdentifierB.Value = ClientIdB.Value.ToString();
            documentManagerVM.FileExtensionFilter = FileExtensionFilter;
            documentManagerVM.AllowMultiSelect = AllowMultiSelectB.Value;
            DocumentManagerVMB.Value = documentManagerVM;

            var treeVM = configurator.Resolve<IDocumentFolderTreeViewVM>();
            treeVM.UniqueClientIdentifierB.Value = ClientIdB.Value.ToString();
            // Folder selections in this tree drive OnFolderSelected, which fills the document
            // list.
            treeVM.TreeViewNodeIsSelectedChanged += OnFolderSelected;
            DocumentFolderTreeViewVMB.Value = treeVM;

            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Copied into a local so the query expression captures a plain int rather than a
                // read of the bound property.
                var clientId = ClientIdB.Value;
                // ToList runs the query before the using block disposes the context, so the tree
                // receives a materialized list.
                treeVM.Refresh(context.DocumentNodes.Where(x => x.ClientFk == clientId).ToList());
            }
        }

        public object ShowDialog<T>(DialogProvider.DialogOptions dialogOptions) where T : FrameworkElement, new()
        {
            return DialogProvider.ShowDialogDefault.ShowDialog<T>(this, dialogOptions);
        }

        protected void CloseWindow()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        private void OnFolderSelected(object sender, TreeViewIsSelectedEventArg e)
        {
            DocumentManagerVMB.Value.DocumentNodeObjectB.Value = e.DocumentNodeObj;
            DocumentManagerVMB.Value.FolderNodePathB.Value = e.FolderPath;
            // Node and path are set before Refresh so the list loads the newly chosen folder.
            DocumentManagerVMB.Value.Refresh();
        }

        private bool OkCommandCanExecute()
        {
            // False before the first Refresh, when there is no document list yet, so OK is
            // disabled instead of throwing.
            return DocumentManagerVMB.Value != null && DocumentManagerVMB.Value.GetSelectedDocuments().Any();
        }

        private void OkCommandExecute()
        {
            // OkClicked is set before CloseRequest fires, so whoever closes the window can already
            // read the outcome.
            OkClicked = true;
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }
    }
}
