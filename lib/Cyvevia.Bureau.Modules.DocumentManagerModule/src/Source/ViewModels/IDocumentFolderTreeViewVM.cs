/*
 * Describes the folder tree view model of one client: the bound client identifier, the tree items,
 * the chosen item and node, and three Refresh overloads. These rebuild the tree from a node list,
 * reload it for a given folder, or reload it keeping the current folder.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>
    /// The folder tree of one client's documents. Picking a folder raises
    /// TreeViewNodeIsSelectedChanged with the folder's full path and node.
    /// </summary>
    public interface IDocumentFolderTreeViewVM
    {
        event EventHandler<TreeViewIsSelectedEventArg> TreeViewNodeIsSelectedChanged;

        /// <summary>
        /// Holds the client id as text. The implementation's reloading Refresh does nothing when
        /// this does not parse as an integer.
        /// </summary>
        IBoundProperty<string> UniqueClientIdentifierB { get; set; }

        IBoundProperty<bool> IsButtonsVisibleB { get; set; }

        bool IsAuthorizedToEditDocumentFolders { get; set; }

        IBoundCollection<IDocumentFolderTreeViewItemVM> FolderItemsB { get; set; }

        IBoundProperty<IDocumentFolderTreeViewItemVM> SelectedFolderTreeViewItemB { get; set; }

        IBoundProperty<DocumentNode> CurrentDocumentNodeB { get; set; }

        /// <summary>
        /// A null item clears the chosen folder without raising the event.
        /// </summary>
        void SelectFolder(IDocumentFolderTreeViewItemVM item);

        void Refresh(List<DocumentNode> documentNodes);

        void Refresh(DocumentNode selectedDocumentNode);

        void Refresh();
    }
}
