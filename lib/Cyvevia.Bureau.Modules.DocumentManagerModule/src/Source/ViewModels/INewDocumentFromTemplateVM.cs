using System.Collections.ObjectModel;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>
    /// Dialog for a new document from a template: the template, the client's folder, the file
    /// name and the texts the template is filled with. IsOk tells whether it was confirmed.
    /// </summary>
    public interface INewDocumentFromTemplateVM : DialogProvider.ShowDialogDefault.IOkCancelCommands
    {
        Person Client { get; set; }

        Person User { get; set; }

        Office Company { get; set; }

        ObservableCollection<string> Templates { get; }

        string TemplatePath { get; set; }

        ObservableCollection<DocumentNode> DocumentNodes { get; }

        DocumentNode DocumentNode { get; set; }

        string FileName { get; set; }

        string ContactPersonFieldContent { get; set; }

        string CustomText { get; set; }

        bool ExtendedReplace { get; set; }

        bool IsOk { get; }
    }
}
