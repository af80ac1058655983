/*
 * Refresh() passes the current node to Refresh(node). That overload reloads the client's nodes
 * from the database and passes them to Refresh(list), which stores them in documentNodes and
 * builds one tree item per root, ordered by name. CreateItem then adds the children recursively.
 * Afterwards the current folder is found again with FindItem, or the first root is used, and
 * SelectFolder publishes the choice through the bound properties and the selection event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Builds the folder tree from a client's document nodes (a node without a parent is a root)
    /// and keeps the chosen folder in CurrentDocumentNodeB.
    /// </summary>
    public class DocumentFolderTreeViewVM : ViewModelBase, IDocumentFolderTreeViewVM
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// The node list of the last refresh. CreateItem reads it to find children, so it must be
        /// replaced before the tree is rebuilt.
        /// </summary>
        private List<DocumentNode> documentNodes = new List<DocumentNode>();

        public DocumentFolderTreeViewVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            UniqueClientIdentifierB = configurator.Create<string>();
            IsButtonsVisibleB = configurator.Create<bool>();
            FolderItemsB = configurator.CreateCollection<IDocumentFolderTreeViewItemVM>();
            SelectedFolderTreeViewItemB = configurator.Create<IDocumentFolderTreeViewItemVM>();
            CurrentDocumentNodeB = configurator.Create<DocumentNode>();
        }

        public event EventHandler<TreeViewIsSelectedEventArg> TreeViewNodeIsSelectedChanged;

        public IBoundProperty<string> UniqueClientIdentifierB { get; set; }

        public IBoundProperty<bool> IsButtonsVisibleB { get; set; }

        public bool IsAuthorizedToEditDocumentFolders { get; set; }

        public IBoundCollection<IDocumentFolderTreeViewItemVM> FolderItemsB { get; set; }

        public IBoundProperty<IDocumentFolderTreeViewItemVM> SelectedFolderTreeViewItemB { get; set; }

        public IBoundProperty<DocumentNode> CurrentDocumentNodeB { get; set; }

        /// <summary>
        /// Makes the item the chosen folder and tells the listeners its full path and node.
        /// </summary>
        public void SelectFolder(IDocumentFolderTreeViewItemVM item)
        {
            SelectedFolderTreeViewItemB.Value = item;
            // A null item, or an item without a node, clears CurrentDocumentNodeB.
            var node = item != null ? item.SelectedDocumentNodeB.Value : null;
            CurrentDocumentNodeB.Value = node;
            // The folder facade is resolved, and the event raised, only when there is a node and
            // at least one listener.
            if (node != null && TreeViewNodeIsSelectedChanged != null)
            {
                var folderPath = configurator.Resolve<IDocumentFolderFacade>().GetFullPath(node.Path);
                TreeViewNodeIsSelectedChanged(this, new TreeViewIsSelectedEventArg(folderPath, node));
            }
        }

        /// <summary>
        /// Rebuilds the tree from the given nodes and chooses the current folder again, or the
        /// first root when the current one is not among them.
        /// </summary>
        public void Refresh(List<DocumentNode> documentNodes)
        {
            // A null list counts as empty. The tree then has no items, and SelectFolder(null)
            // clears the choice.
            this.documentNodes = documentNodes ?? new List<DocumentNode>();
            FolderItemsB.Value.Clear();
            foreach (var root in this.documentNodes.Where(x => !x.ParentNodeFk.HasValue).OrderBy(x => x.NodeName))
            {
                FolderItemsB.Value.Add(CreateItem(root));
            }

            var current = CurrentDocumentNodeB.Value;
            // For example, if the current node has Id 7 and sits under a root, FindItem finds it
            // deep in the tree. If no node with Id 7 was loaded, the first root by name is chosen,
            // or null when there are no roots.
            var item = current != null ? FindItem(FolderItemsB.Value, current.Id) : null;
            SelectFolder(item ?? FolderItemsB.Value.FirstOrDefault());
        }

        /// <summary>
        /// Reloads the client's nodes from the database and chooses the given folder.
        /// </summary>
        public void Refresh(DocumentNode selectedDocumentNode)
        {
            int clientId;
            // With an empty or non-numeric identifier nothing is reloaded, and
            // CurrentDocumentNodeB keeps its value because the return comes before it is set.
            if (!int.TryParse(UniqueClientIdentifierB.Value, out clientId))
            {
                return;
            }

            // Set before rebuilding, so Refresh(list) chooses this folder again if its Id is still
            // present.
            CurrentDocumentNodeB.Value = selectedDocumentNode;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // ToList runs the query inside the using block, so the nodes are loaded before the
                // context is disposed.
                Refresh(context.DocumentNodes.Where(x => x.ClientFk == clientId).ToList());
            }
        }

        public void Refresh()
        {
            Refresh(CurrentDocumentNodeB.Value);
        }

        private IDocumentFolderTreeViewItemVM CreateItem(DocumentNode node)
        {
            var item = new DocumentFolderTreeViewItemVM(configurator, node);
            // Skips a node that names itself as its parent; otherwise the recursion would never
            // end.
            foreach (var child in documentNodes.Where(x => x.ParentNodeFk == node.Id && x.Id != node.Id).OrderBy(x => x.NodeName))
            {
                item.Children.Add(CreateItem(child));
            }

            return item;
        }

        /// <summary>
        /// Searches depth-first: each item is checked before its children, and the first match
        /// wins.
        /// </summary>
        private static IDocumentFolderTreeViewItemVM FindItem(IEnumerable<IDocumentFolderTreeViewItemVM> items, int nodeId)
        {
            foreach (var item in items)
            {
                if (item.SelectedDocumentNodeB.Value.Id == nodeId)
                {
                    return item;
                }

                var found = FindItem(item.Children, nodeId);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
