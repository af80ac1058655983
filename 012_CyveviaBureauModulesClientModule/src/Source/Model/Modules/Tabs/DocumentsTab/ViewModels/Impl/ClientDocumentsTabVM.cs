/*
 * Backs a client's documents tab by pairing a folder tree view model with a document manager view
 * model for the current subject client. Each subject change loads that client's folder nodes from
 * the database and adds a root folder node if none exists. It then builds a fresh tree and
 * manager, wires their events and fills them with the client's data. Selecting a tree node pushes
 * the node and its path into the manager, and the manager's DocumentsChanged and RefreshFolders
 * events refresh the tree in return. Reloading the same client keeps its email selection,
 * flat-list flag and current folder. The widths of two grid columns are restored and saved through
 * a list view setting watcher as one "w1;w2" string.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Data.ListViewSettingWatcher;
using Cyvevia.Bureau.Base.Interfaces;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Tasks.Documents;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl
{
    internal class ClientDocumentsTabVM : InnerTabTabBaseVM, IClientDocumentsTabVM, ITabSave
    {
        public IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }

        public IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }

        public IBoundProperty<double> Column1WidthB { get; set; }

        public IBoundProperty<double> Column2WidthB { get; set; }

        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Nodes loaded on the last subject change; if no folder was carried over, the manager's
        /// starting node is taken from here.
        /// </summary>
        private ObservableCollection<DocumentNode> documentNodes;
        private ICheckIfAuthorizedToEditClientTask checkIfAuthorizedToEditClientTask;
        /// <summary>
        /// Id of the client loaded last, starting at 0; loads only run for Ids above 0, so the
        /// first load never restores earlier state.
        /// </summary>
        private int previousPersonId;
        private IClientDataFacade dataFacade;
        private IAppServices appServices;
        private ICancelable cancellationManager;
        private IListViewSettingWatcher columnsWidthWatcher;

        public ClientDocumentsTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;

            this.DocumentManagerVMB = configurator.Create<IDocumentManagerVM>();
            this.DocumentFolderTreeViewVMB = configurator.Create<IDocumentFolderTreeViewVM>();
            this.DocumentFolderTreeViewVMB = configurator.Create<IDocumentFolderTreeViewVM>();
            checkIfAuthorizedToEditClientTask = configurator.Resolve<ICheckIfAuthorizedToEditClientTask>();
            this.Column1WidthB = configurator.Create<double>();
            this.Column2WidthB = configurator.Create<double>();

            this.columnsWidthWatcher = configurator.Resolve<IListViewSettingWatcher>();
            // The watcher stores both widths as one string built by this lambda, for example "1;3"
            // for widths 1 and 3.
            this.columnsWidthWatcher.Init(
                ListViewSettingKeys.LastUsedDocumentTableColumnsWidth, ListViewTypeEnum.DocumentGrid_Documents, () => this.Column1WidthB.Value + ";" + this.Column2WidthB.Value, 0);
            // A null or blank saved value becomes empty, and splitting "" yields a single element,
            // so the length check below fails and the defaults apply.
            var savedColumnsWidth = string.IsNullOrWhiteSpace(this.columnsWidthWatcher.SavedValue)
                ? string.Empty
                : this.columnsWidthWatcher.SavedValue;
            var destructored = savedColumnsWidth.Split(';');
            double col1Width;
            double col2Width;
            // Example: "250;600" gives widths 250 and 600, while "250" or "a;b" falls back to 1
            // and 3; parsing uses the current culture.
            if (destructored.Length != 2 || !double.TryParse(destructored[0], out col1Width)
                || !double.TryParse(destructored[1], out col2Width))
            {
                col1Width = 1;
                col2Width = 3;
            }

            this.Column1WidthB.Value = col1Width;
            this.Column2WidthB.Value = col2Width;
            // Only Column1 changes trigger a save; the lambda reads both widths at that moment, so
            // a Column2 value is written with the next Column1 change.
            this.Column1WidthB.PropertyChanged += (obj, e) => this.columnsWidthWatcher.SaveValue();
            dataFacade = configurator.Resolve<IClientDataFacade>();

            cancellationManager = configurator.Resolve<ICancelable>("ClientCancelableNamedRegistrations");
            cancellationManager.Cancel();
        }

        /// <summary>
        /// Runs only for a subject with a positive Id; everything before the final await runs
        /// synchronously on the calling thread.
        /// </summary>
        protected override async void OnSubjectChanged()
        {
            if (this.Subject != null && this.Subject.Id > 0)
            {
                DocumentNode previousDocNode = null;

                var previousDocSelection = new ObservableCollection<Document>();
                var previousState = false;
                // Earlier UI state is captured only when the same client is reloaded; for a
                // different client the empty selection, unchecked flat list and null node stay in
                // place.
                if (this.DocumentManagerVMB.Value != null && this.previousPersonId == this.Subject.Id)
                {
                    if (this.DocumentManagerVMB.Value.SelectedDocumentsToSendEmail != null)
                    {
                        previousDocSelection = this.DocumentManagerVMB.Value.SelectedDocumentsToSendEmail;
                    }

                    if (this.DocumentManagerVMB.Value.ShowFlatListCheckedB != null)
                    {
                        previousState = this.DocumentManagerVMB.Value.ShowFlatListCheckedB.Value;
                    }

                    if (this.DocumentFolderTreeViewVMB != null && this.DocumentFolderTreeViewVMB.Value != null && this.DocumentFolderTreeViewVMB.Value.CurrentDocumentNodeB != null &&
                        this.DocumentFolderTreeViewVMB.Value.CurrentDocumentNodeB.Value != null)
                    {
                        previousDocNode = this.DocumentFolderTreeViewVMB.Value.CurrentDocumentNodeB.Value;
                    }
                }

                // The context stays open until the awaited validation at the end completes,
                // because that await sits inside the using block.
                using (var dbContext = this.configurator.Resolve<IBureauDbContext>())
                {
                    var documentNodesList =
                        dbContext.DocumentNodes.Include(x => x.Documents).Include(x => x.FiscalYear)
                            .Where(x => x.ClientFk == this.Subject.Id)
                            .ToList();
                    // A root is a node without ParentNodeFk; if none exists, one is created, saved
                    // and appended so the tree always has a top folder.
                    if (!documentNodesList.Any(x => !x.ParentNodeFk.HasValue))
                    {
                        var defaultDocumentNode = this.GetNewDocumentNode(SystemManager.ParentDocumentFolderName, this.Subject.Id, true);
                        documentNodesList.Add(defaultDocumentNode);
                        dbContext.DocumentNodes.Add(defaultDocumentNode);
                        dbContext.SaveChanges();
                    }

                    var folderFacade = configurator.Resolve<IDocumentFolderFacade>();
                    // The list cannot be empty here, so First() does not throw; when the root was
                    // just created it is the only node.
                    folderFacade.GetOperationFolderWithCheckInDb(this.Subject.Id.ToString(), documentNodesList.First().Id, null, null, null);

                    this.documentNodes = new ObservableCollection<DocumentNode>(documentNodesList);
                    // A new tree instance replaces the previous one on every load, so its event
                    // handlers are attached to that new instance.
                    this.DocumentFolderTreeViewVMB.Value = this.configurator.Resolve<IDocumentFolderTreeViewVM>();
                    this.DocumentFolderTreeViewVMB.Value.TreeViewNodeIsSelectedChanged += this.DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged;
                    this.DocumentFolderTreeViewVMB.Value.UniqueClientIdentifierB.Value = this.Subject.Id.ToString();
                    this.DocumentFolderTreeViewVMB.Value.IsButtonsVisibleB.Value = true;
                    // A single authorization result drives both folder editing in the tree and
                    // document administration in the manager.
                    var authorized = this.AuthorizedToEditDocuments();

                    this.DocumentFolderTreeViewVMB.Value.IsAuthorizedToEditDocumentFolders = authorized;

                    this.DocumentManagerVMB.Value = this.configurator.Resolve<IDocumentManagerVM>();
                    this.DocumentManagerVMB.Value.ListViewType = ListViewTypeEnum.DocumentGrid_Documents;
                    this.DocumentManagerVMB.Value.UniqueClientIdentifierB.Value = this.Subject.Id.ToString();
                    this.DocumentManagerVMB.Value.Client = this.Subject;
                    this.DocumentManagerVMB.Value.IsButtonAttachManyDocsVisibleB.Value = true;
                    this.DocumentManagerVMB.Value.SelectedDocumentsToSendEmail = previousDocSelection;
                    this.DocumentManagerVMB.Value.IsAuthorizedToAdministrateDocumentsB.Value = authorized;
                    this.DocumentManagerVMB.Value.ShowFlatListCheckedB.Value = previousState;
                    this.DocumentManagerVMB.Value.DocumentsChanged += this.OnDocumentsChanged;
                    // Count of the carried-over selection, which is 0 on a fresh client.
                    this.DocumentManagerVMB.Value.NumberOfDocumentsToSendEmailB.Value =
                        this.DocumentManagerVMB.Value.SelectedDocumentsToSendEmail.Count();

                    this.DocumentManagerVMB.Value.NumberOfDocumentsToSendEmailB.RefreshAllBindings();

                    // A carried-over folder takes precedence; otherwise the first loaded node
                    // becomes the manager's starting node.
                    if (previousDocNode != null)
                    {
                        this.DocumentManagerVMB.Value.DocumentNodeObjectB.Value = previousDocNode;
                    }
                    else if (this.documentNodes != null && this.documentNodes.Any())
                    {
                        this.DocumentManagerVMB.Value.DocumentNodeObjectB.Value = this.documentNodes[0];
                    }

                    // Example: for client 42 the path is the document root, then "42", then the
                    // parent folder name.
                    this.DocumentManagerVMB.Value.FolderNodePathB.Value = Path.Combine(
                        SystemManager.RootFolderPathForDocumentManager,
                        this.Subject.Id.ToString(),
                        SystemManager.ParentDocumentFolderName);
                    this.DocumentManagerVMB.Value.RefreshFolders += this.DocumentManagerVM_RefreshFolders;

                    // The tree's current node is restored before Refresh, so the refresh sees the
                    // node the user had open.
                    if (previousDocNode != null)
                    {
                        this.DocumentFolderTreeViewVMB.Value.CurrentDocumentNodeB.Value = previousDocNode;
                    }

                    this.DocumentFolderTreeViewVMB.Value.Refresh(documentNodesList);
                    // Recorded only after the load has succeeded, so the next call can tell
                    // whether the same client is being reloaded.
                    this.previousPersonId = this.Subject.Id;

                    await this.DocumentManagerVMB.Value.DocumentsValidationAsync(this.Subject.Id);
                }
            }
        }

        /// <summary>
        /// Keeps the tree in step when the manager adds or removes documents; the null check covers
        /// events arriving before a tree exists.
        /// </summary>
        private void OnDocumentsChanged(object sender, EventArgs e)
        {
            if (this.DocumentFolderTreeViewVMB.Value != null)
            {
                this.DocumentFolderTreeViewVMB.Value.Refresh();
            }
        }

        /// <summary>
        /// Grants access when the logged-in user administers this client and holds the first
        /// permission key; otherwise the result depends only on the second key.
        /// </summary>
        private bool AuthorizedToEditDocuments()
        {
            var loggedInAdminId = this.appServices.LoggedInUserId;
            var clientId = this.Subject.Id;
            using (var db = this.configurator.Resolve<IBureauDbContext>())
            {
                var clientExists = db.Clients.Any(x => x.Id == clientId && x.AdministratorFk == loggedInAdminId);
                if (clientExists && this.appServices.CheckAuthorization("CE9884AB-CDDE-4EF3-B1F1-D26730168E80"))
                {
                    return true;
                }
            }

            return this.appServices.CheckAuthorization("A477C530-81D9-4E1D-953B-167D9FFE112C");
        }

        /// <summary>
        /// Refreshes the tree while keeping the manager's selected node; if the sender is not a
        /// document manager, null is passed instead.
        /// </summary>
        private void DocumentManagerVM_RefreshFolders(object sender, EventArgs e)
        {
            var documentManagerVM = sender as IDocumentManagerVM;
            DocumentNode selectedNode = null;
            if (documentManagerVM != null && documentManagerVM.DocumentNodeObjectB != null)
            {
                selectedNode = documentManagerVM.DocumentNodeObjectB.Value;
            }

            this.DocumentFolderTreeViewVMB.Value.Refresh(selectedNode);
        }

        /// <summary>
        /// Both the node and its folder path are set before Refresh so the manager reloads against
        /// the newly selected folder.
        /// </summary>
        private void DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged(object sender, TreeViewIsSelectedEventArg e)
        {
            this.DocumentManagerVMB.Value.DocumentNodeObjectB.Value = e.DocumentNodeObj;
            this.DocumentManagerVMB.Value.FolderNodePathB.Value = e.FolderPath;
            this.DocumentManagerVMB.Value.Refresh();
        }

        /// <summary>
        /// Builds a node through the resolved task; the folder path is relative to the document
        /// root, for example "42" combined with folderName for client 42.
        /// </summary>
        private DocumentNode GetNewDocumentNode(string folderName, int clientId, bool isSystemDefined)
        {
            var documentNode = new DocumentNode();

            var folderPath = Path.Combine(clientId.ToString(), folderName);

            IGetNewDocumentNodeObjectTask getNewDocumentNodeObjectTask = this.configurator.Resolve<IGetNewDocumentNodeObjectTask>();
            // The task's result replaces the empty node created above.
            documentNode =
                getNewDocumentNodeObjectTask.Do(folderName, null, clientId, folderPath, null, isSystemDefined, false);

            return documentNode;
        }

        /// <summary>
        /// Denies a null subject; otherwise allows own clients with AuthEditMyClients or any client
        /// with AuthEditAllClients, resolving its own IAppServices rather than using the field.
        /// </summary>
        private bool IsAuthorizedToEditClients(Person subject)
        {
            if (subject == null)
            {
                return false;
            }

            var appServices = this.configurator.Resolve<IAppServices>();
            var userId = appServices.LoggedInUserId;
            var clientPersonId = subject.Id;
            if (this.dataFacade.CheckIfClientExists(clientPersonId, userId)
                && appServices.CheckAuthorization(ConstantsForClient.AuthEditMyClients))
            {
                return true;
            }

            if (appServices.CheckAuthorization(ConstantsForClient.AuthEditAllClients))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base Subject, so reads and writes
        /// through ISubjectHolder act on the same value.
        /// </summary>
        Person ISubjectHolder.Subject
        {
            get => base.Subject;
            set => base.Subject = value;
        }
    }
}
