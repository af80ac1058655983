using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>
    /// The document list of one folder of a client (or of the folder and its sub-folders as one
    /// flat list), with the documents the user has selected.
    /// </summary>
    public interface IDocumentManagerVM
    {
        event EventHandler DocumentsChanged;

        event EventHandler RefreshFolders;

        ListViewTypeEnum ListViewType { get; set; }

        Person Client { get; set; }

        IBoundProperty<string> UniqueClientIdentifierB { get; set; }

        IBoundProperty<bool> IsButtonAttachManyDocsVisibleB { get; set; }

        IBoundProperty<bool> IsAuthorizedToAdministrateDocumentsB { get; set; }

        IBoundProperty<bool> ShowFlatListCheckedB { get; set; }

        IBoundProperty<DocumentNode> DocumentNodeObjectB { get; set; }

        IBoundProperty<string> FolderNodePathB { get; set; }

        IBoundCollection<Document> DocumentsB { get; set; }

        IBoundProperty<int> MissingDocumentsCountB { get; set; }

        ObservableCollection<Document> SelectedDocumentsToSendEmail { get; set; }

        IBoundProperty<int> NumberOfDocumentsToSendEmailB { get; set; }

        string FileExtensionFilter { get; set; }

        bool AllowMultiSelect { get; set; }

        /// <summary>
        /// Opens the given document (or the last selected one) in its program.
        /// </summary>
        ICommand OpenDocumentCommand { get; }

        /// <summary>
        /// Copies the files whose paths it is given into the shown folder, each with its Document
        /// row; needs the right to administrate documents.
        /// </summary>
        ICommand AttachFilesCommand { get; }

        /// <summary>
        /// Opens a mail to the client with the selected documents attached.
        /// </summary>
        ICommand SendEmailCommand { get; }

        void Refresh();

        void SelectDocuments(IEnumerable<Document> documents);

        IEnumerable<Document> GetSelectedDocuments();

        Task DocumentsValidationAsync(int clientId);
    }
}
