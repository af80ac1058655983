/*
 * Wraps one document node as a tree item. The node sits in a bound property created by the
 * configurator, Name reads its name, and Children starts empty for the tree builder to fill.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    public class DocumentFolderTreeViewItemVM : IDocumentFolderTreeViewItemVM
    {
        public DocumentFolderTreeViewItemVM(ISetupConfigurator configurator, DocumentNode documentNode)
        {
            SelectedDocumentNodeB = configurator.Create(documentNode);
            Children = new ObservableCollection<IDocumentFolderTreeViewItemVM>();
        }

        public string Name
        {
            // Gives an empty name while no node is set, so a binding never dereferences null.
            get { return SelectedDocumentNodeB.Value != null ? SelectedDocumentNodeB.Value.NodeName : string.Empty; }
        }

        public IBoundProperty<DocumentNode> SelectedDocumentNodeB { get; set; }

        public ObservableCollection<IDocumentFolderTreeViewItemVM> Children { get; private set; }
    }
}
