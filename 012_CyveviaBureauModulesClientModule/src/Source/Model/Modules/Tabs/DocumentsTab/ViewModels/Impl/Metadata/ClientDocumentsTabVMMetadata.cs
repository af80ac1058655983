/*
 * Holds string constants for the client documents tab whose values equal their identifiers, plus
 * PropertyPath properties for its two capitalized view model names. The class has no state, and
 * each PropertyPath property returns a new instance on every read.
 */
using System.Windows;
using Cyvevia.Bureau.Data;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl.Metadata
{
    public static class ClientDocumentsTabVMMetadata
    {
        /// <summary>
        /// The lowercase names here have no PropertyPath wrapper and are used only as plain
        /// strings.
        /// </summary>
        public const string configurator = "configurator";
        public const string documentNodes = "documentNodes";
        public const string checkIfAuthorizedToEditClientTask = "checkIfAuthorizedToEditClientTask";
        public const string previousPersonId = "previousPersonId";
        public const string dataFacade = "dataFacade";
        public const string appServices = "appServices";
        public const string cancellationManager = "cancellationManager";

        /// <summary>
        /// Only these two constants get PropertyPath properties below. The same two values are also
        /// declared in IClientDocumentsTabVMMetadata as separate constants.
        /// </summary>
        public const string DocumentManagerVMB = "DocumentManagerVMB";
        public const string DocumentFolderTreeViewVMB = "DocumentFolderTreeViewVMB";

        /// <summary>
        /// Event-handler-style names such as DocumentManagerVM_RefreshFolders keep their underscore
        /// inside the string value.
        /// </summary>
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string OnDocumentsChanged = "OnDocumentsChanged";
        public const string AuthorizedToEditDocuments = "AuthorizedToEditDocuments";
        public const string DocumentManagerVM_RefreshFolders = "DocumentManagerVM_RefreshFolders";
        public const string DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged = "DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged";
        public const string GetNewDocumentNode = "GetNewDocumentNode";
        public const string IsAuthorizedToEditClients = "IsAuthorizedToEditClients";

        //PropertyPath
        public static PropertyPath DocumentManagerVMBPath => new PropertyPath(DocumentManagerVMB);
        /// <summary>
        /// As with DocumentManagerVMBPath just above, each read creates a new PropertyPath with the
        /// same path text.
        /// </summary>
        public static PropertyPath DocumentFolderTreeViewVMBPath => new PropertyPath(DocumentFolderTreeViewVMB);
    }
}
