/*
 * Refresh clears the list and loads the documents of the folder in DocumentNodeObjectB. When the
 * flat list is on, it adds every descendant folder id gathered by AddChildNodeIds. It then filters
 * by extension, sorts by file name and trims the selection through SelectDocuments, which keeps
 * NumberOfDocumentsToSendEmailB in step. The three commands are built in the constructor, with
 * can-execute checks that read the selection and bound properties. AttachFiles refreshes the list
 * and raises DocumentsChanged. DocumentsValidationAsync counts missing files on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Lists the documents of DocumentNodeObjectB's folder, or of the folder and all its
    /// sub-folders when ShowFlatListCheckedB is set, by file name. FileExtensionFilter limits the
    /// list to one extension (case ignored). The selection is kept in SelectedDocumentsToSendEmail.
    /// </summary>
    public class DocumentManagerVM : ViewModelBase, IDocumentManagerVM
    {
        private readonly ISetupConfigurator configurator;

        public DocumentManagerVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            UniqueClientIdentifierB = configurator.Create<string>();
            IsButtonAttachManyDocsVisibleB = configurator.Create<bool>();
            IsAuthorizedToAdministrateDocumentsB = configurator.Create<bool>();
            ShowFlatListCheckedB = configurator.Create<bool>();
            DocumentNodeObjectB = configurator.Create<DocumentNode>();
            FolderNodePathB = configurator.Create<string>();
            DocumentsB = configurator.CreateCollection<Document>();
            MissingDocumentsCountB = configurator.Create<int>();
            NumberOfDocumentsToSendEmailB = configurator.Create<int>();
            SelectedDocumentsToSendEmail = new ObservableCollection<Document>();
            // Multi-select is on by default. When set to false, SelectDocuments keeps a single
            // document.
            AllowMultiSelect = true;
            // Registered as the flat-list property's After callback, so switching between one
            // folder and the whole subtree reloads the list.
            ShowFlatListCheckedB.After = o => Refresh();
            // Opening works with the passed document or, when none is passed, the last selected
            // one. OpenDocument uses the same fallback, so it only runs when one of them exists.
            OpenDocumentCommand = configurator.CreateCommand<Document>(OpenDocument, x => (x ?? SelectedDocumentsToSendEmail.LastOrDefault()) != null);
            // Attaching needs at least one path, the administrate right and a shown folder.
            // AttachFiles reads node.ClientFk and relies on this check for the folder.
            AttachFilesCommand = configurator.CreateCommand<IList<string>>(AttachFiles, x => x != null && x.Any() && IsAuthorizedToAdministrateDocumentsB.Value && DocumentNodeObjectB.Value != null);
            // SendEmail reads Client.ClientFullName, so the command stays disabled without a
            // client or a selection.
            SendEmailCommand = configurator.CreateCommand(SendEmail, () => Client != null && SelectedDocumentsToSendEmail.Any());
        }

        public event EventHandler DocumentsChanged;

        public event EventHandler RefreshFolders;

        public ListViewTypeEnum ListViewType { get; set; }

        public Person Client { get; set; }

        public IBoundProperty<string> UniqueClientIdentifierB { get; set; }

        public IBoundProperty<bool> IsButtonAttachManyDocsVisibleB { get; set; }

        public IBoundProperty<bool> IsAuthorizedToAdministrateDocumentsB { get; set; }

        public IBoundProperty<bool> ShowFlatListCheckedB { get; set; }

        public IBoundProperty<DocumentNode> DocumentNodeObjectB { get; set; }

        public IBoundProperty<string> FolderNodePathB { get; set; }

        public IBoundCollection<Document> DocumentsB { get; set; }

        public IBoundProperty<int> MissingDocumentsCountB { get; set; }

        public ObservableCollection<Document> SelectedDocumentsToSendEmail { get; set; }

        public IBoundProperty<int> NumberOfDocumentsToSendEmailB { get; set; }

        public string FileExtensionFilter { get; set; }

        public bool AllowMultiSelect { get; set; }

        public ICommand OpenDocumentCommand { get; private set; }

        public ICommand AttachFilesCommand { get; private set; }

        public ICommand SendEmailCommand { get; private set; }

        /// <summary>
        /// Reloads the list; selected documents that are no longer listed leave the selection.
        /// </summary>
        public void Refresh()
        {
            // Cleared first, so with no folder the list stays empty and the selection below is
            // emptied too.
            DocumentsB.Value.Clear();
            var node = DocumentNodeObjectB.Value;
            if (node != null)
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    var nodeIds = new List<int> { node.Id };
                    if (ShowFlatListCheckedB.Value)
                    {
                        var clientNodes = context.DocumentNodes.Where(x => x.ClientFk == node.ClientFk).ToList();
                        // For example, if folder 3 has children 5 and 8, and 5 has child 9,
                        // nodeIds becomes 3, 5, 9, 8. Each child's subtree is added before its
                        // next sibling.
                        AddChildNodeIds(clientNodes, node.Id, nodeIds);
                    }

                    // nodeIds.Contains becomes part of the database query. After ToList,
                    // MatchesFilter and the case-ignoring sort by file name run in memory, since
                    // the query cannot carry a C# method.
                    var documents = context.Documents.Include(x => x.DocumentNode)
                        .Where(x => nodeIds.Contains(x.DocumentNodeFk))
                        .ToList()
                        .Where(MatchesFilter)
                        .OrderBy(x => x.FileName, StringComparer.CurrentCultureIgnoreCase);
                    foreach (var document in documents)
                    {
                        DocumentsB.Value.Add(document);
                    }
                }
            }

            // The selection is matched by Id, because the listed documents come from a new
            // context. For example, if Ids 4 and 6 are selected and 4 and 7 are listed, only the
            // old instance of 4 stays selected and the count becomes 1.
            var listedIds = new HashSet<int>(DocumentsB.Value.Select(x => x.Id));
            SelectDocuments(SelectedDocumentsToSendEmail.Where(x => listedIds.Contains(x.Id)).ToList());
        }

        /// <summary>
        /// Replaces the selection; without multi-select only the last document given is kept.
        /// </summary>
        public void SelectDocuments(IEnumerable<Document> documents)
        {
            // Null counts as no documents. ToList takes a copy before the Clear below, so passing
            // SelectedDocumentsToSendEmail itself still works.
            var selection = (documents ?? Enumerable.Empty<Document>()).ToList();
            if (!AllowMultiSelect && selection.Count > 1)
            {
                // For example, when three documents are given without multi-select, only the third
                // is kept.
                selection = selection.Skip(selection.Count - 1).ToList();
            }

            SelectedDocumentsToSendEmail.Clear();
            foreach (var document in selection)
            {
                SelectedDocumentsToSendEmail.Add(document);
            }

            NumberOfDocumentsToSendEmailB.Value = SelectedDocumentsToSendEmail.Count;
        }

        public IEnumerable<Document> GetSelectedDocuments()
        {
            // Returns a copy, so callers cannot change the selection through the result.
            return SelectedDocumentsToSendEmail.ToList();
        }

        /// <summary>
        /// Counts the client's documents whose file is gone from the document folder, off the UI
        /// thread.
        /// </summary>
        public async Task DocumentsValidationAsync(int clientId)
        {
            // The database query and one File.Exists call per document run on a pool thread. The
            // count is assigned after the await, back on the calling context.
            var missing = await Task.Run(() =>
            {
                var documentFacade = configurator.Resolve<IDocumentFacade>();
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    return context.Documents.Include(x => x.DocumentNode)
                        .Where(x => x.ClientFk == clientId)
                        .ToList()
                        .Count(x => !File.Exists(documentFacade.GetDocumentPath(x)));
                }
            });

            MissingDocumentsCountB.Value = missing;
        }

        private void OpenDocument(Document document)
        {
            // With no document passed, the last selected one is opened; the command's check
            // guarantees it exists.
            configurator.Resolve<IDocumentManagerHelper>().OpenDocument(document ?? SelectedDocumentsToSendEmail.Last(), "DocumentManager");
        }

        /// <summary>
        /// The files go into the shown folder under the active administrator; the list is refreshed
        /// and DocumentsChanged raised after.
        /// </summary>
        private void AttachFiles(IList<string> paths)
        {
            // With no active administrator, the id becomes 0.
            var adminId = configurator.Resolve<IAppServices>().ActiveAdministratorId.GetValueOrDefault();
            var node = DocumentNodeObjectB.Value;
            configurator.Resolve<IDocumentManagerHelper>().ProcessAllFilesCopyData(paths, FolderNodePathB.Value, node.ClientFk, node, adminId);
            // The list is refreshed before DocumentsChanged, so listeners see the new documents.
            Refresh();
            DocumentsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SendEmail()
        {
            var appServices = configurator.Resolve<IAppServices>();
            configurator.Resolve<ISendEmailTask>().Do(Client, appServices.LoggedInUserEmailId, Client.ClientFullName, true, SelectedDocumentsToSendEmail.ToList());
        }

        private bool MatchesFilter(Document document)
        {
            // An empty filter lets every document through. The filter must include the dot,
            // because Path.GetExtension returns, for example, ".pdf". So ".PDF" matches "a.pdf",
            // but "pdf" matches nothing.
            return string.IsNullOrEmpty(FileExtensionFilter) ||
                   string.Equals(Path.GetExtension(document.FileName), FileExtensionFilter, StringComparison.CurrentCultureIgnoreCase);
        }

        private static void AddChildNodeIds(List<DocumentNode> clientNodes, int parentId, List<int> nodeIds)
        {
            // Skipping ids already gathered means each node is added once, and a loop among the
            // client's folders still ends.
            foreach (var child in clientNodes.Where(x => x.ParentNodeFk == parentId && !nodeIds.Contains(x.Id)))
            {
                nodeIds.Add(child.Id);
                AddChildNodeIds(clientNodes, child.Id, nodeIds);
            }
        }
    }
}
