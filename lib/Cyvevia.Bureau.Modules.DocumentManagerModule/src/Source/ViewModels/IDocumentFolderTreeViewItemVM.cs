using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>
    /// One folder of the document folder tree: the document node it shows and its sub-folders.
    /// </summary>
    public interface IDocumentFolderTreeViewItemVM
    {
        string Name { get; }

        IBoundProperty<DocumentNode> SelectedDocumentNodeB { get; set; }

        ObservableCollection<IDocumentFolderTreeViewItemVM> Children { get; }
    }
}
