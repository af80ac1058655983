using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Setup.Impl;
using Studio.Base.DocumentSavingModule.Setup.Services;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The documents the menu pane reports: the new files in the shared transit folder (those
    /// created after the active administrator last checked, as the document saving module stores
    /// it), and how far the signed-in user may save documents.
    /// </summary>
    public partial class AppServices
    {
        /// <summary>
        /// The files in the transit folder created after the last check; none when no transit
        /// folder is set or it does not exist.
        /// </summary>
        public int GetNewDocumentsCount()
        {
            IDocumentSavingDataService documentSaving = new DocumentSavingDataService(container);
            string transitFolderPath = documentSaving.GetTransitFolderPath();
            if (string.IsNullOrEmpty(transitFolderPath) || !Directory.Exists(transitFolderPath))
            {
                return 0;
            }
            DateTime lastChecked = documentSaving.GetLastCheckedDateTime();
            return new DirectoryInfo(transitFolderPath).GetFiles().Count(file => file.CreationTime > lastChecked);
        }

        public Task<int> GetNewDocumentsCountAsync()
        {
            return Task.Run(() => GetNewDocumentsCount());
        }

        /// <summary>
        /// The widest filter the user's client-access keys allow, nested as the access keys are:
        /// office clients, then the user's offices, then all clients.
        /// </summary>
        public DocumentSavingFilter GetHighestAuthorizedDocumentSavingFilter()
        {
            if (!CheckAuthorization(AuthorizationKeysConstants.AuthToAccessOfficeClients))
            {
                return DocumentSavingFilter.Mine;
            }
            if (!CheckAuthorization(AuthorizationKeysConstants.AuthToAccessMyOfficiesClients))
            {
                return DocumentSavingFilter.MyMainOffice;
            }
            if (!CheckAuthorization(AuthorizationKeysConstants.AuthToAccessAllClients))
            {
                return DocumentSavingFilter.MyOffices;
            }
            return DocumentSavingFilter.All;
        }

        /// <summary>The document search of the menu pane as the main content (the document search service within the system filter).</summary>
        public object OpenSearchForDocuments()
        {
            return GetDocumentSearchControl();
        }

        public object OpenDocumentsSaveViewHandler()
        {
            throw ViewDeclaredNowhere("document saving view");
        }
    }
}
