using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>
    /// Dialog for picking documents of a client: a folder tree and the documents of the chosen
    /// folder, limited to one extension when FileExtensionFilter is set. Refresh loads the client
    /// given in ClientIdB.
    /// </summary>
    public interface ISelectDocumentDialogVM : DialogProvider.ShowDialogDefault.IOkCancelCommands
    {
        IBoundProperty<int> ClientIdB { get; set; }

        IBoundProperty<bool> AllowMultiSelectB { get; set; }

        string FileExtensionFilter { get; set; }

        bool OkClicked { get; set; }

        IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }

        IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }

        void Refresh();

        object ShowDialog<T>(DialogProvider.DialogOptions dialogOptions) where T : FrameworkElement, new();
    }
}
