/*
 * Downloads the signed files for a signature case file's documents that are not yet linked to a
 * stored document, writes each into the client's signing folder on disk, registers it as a
 * Document and links the signature document to it. Do clears the per-run cache through Init, then
 * for each unlinked document with a signing flow id asks GetSignedFiles for that flow's files and
 * takes the one whose name without extension equals the document's Name. GetSignedFiles fetches
 * each flow at most once per run from the signing service and keeps the result in
 * signedFilesByFlow. FixSafeFolderName makes the file name usable on disk. A single dialog reports
 * the outcome, and any exception ends the run with a failure message.
 */
using log4net;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model;
using Wktaasc.Common.SmartSign;
using Wktaasc.Common.SmartSign.Model.v1.Dto;
using Wktaasc.Common.SmartSign.Repositories;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Tasks.Impl
{
    public class DownloadAllPenneoDocumentsTask : IDownloadAllPenneoDocumentsTask
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        private PenneoService penneoService;
        /// <summary>
        /// Cache of signing flow id to that flow's files, shared by Do and GetSignedFiles; Init
        /// empties it at the start of each Do, so several documents from one flow cost a single
        /// fetch per run.
        /// </summary>
        private readonly Dictionary<int, List<DocumentFileDto>> signedFilesByFlow = new Dictionary<int, List<DocumentFileDto>>();

        public DownloadAllPenneoDocumentsTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Resolved once here; GetSignedFiles reads the client key and password from it on
            // every fetch.
            appServices = configurator.Resolve<IAppServices>();
        }






        public void Do(DigitalSignatureCaseFile digitalSignatureCaseFile, int adminId, int clientId)
        {
            try
            {
                Init();

                // Check if documents are already downloaded
                if (digitalSignatureCaseFile.DigitalSignatureDocuments.All(x => x.DocumentFk.HasValue))
                {
                    DialogProvider.MessageBox.Ok.Show(ResourcesDigitalSignature.Penneo_Documents_Already_Downloaded);
                    return;
                }

                var documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
                var mainDocumentNode = documentFolderFacade.GetPenneoFolderWithCheckInDb(clientId.ToString());
                // The folder node's Path is joined to the document manager root to get the disk
                // folder; the node's Id is reused below as DocumentNodeFk.
                var mainClientFolder = Path.Combine(SystemManager.RootFolderPathForDocumentManager,
                    mainDocumentNode.Path);
                var foundOrDownloadedDocuments = false;
                foreach (var digitalSignatureDocument in digitalSignatureCaseFile.DigitalSignatureDocuments)
                {
                    if (digitalSignatureDocument.DocumentFk.HasValue)
                    {
                        continue;
                    }

                    // The document's ExternaApplicationIdentity is the signing flow it was sent in; its file is
                    // found there by name.
                    if (!digitalSignatureDocument.ExternaApplicationIdentity.HasValue)
                    {
                        continue;
                    }

                    // If several files share the document's name, the first in flow order wins,
                    // e.g. Name "Contract" matches "Contract.pdf".
                    var signedFile = GetSignedFiles(digitalSignatureDocument.ExternaApplicationIdentity.Value)
                        .FirstOrDefault(x => Path.GetFileNameWithoutExtension(x.FileName) == digitalSignatureDocument.Name);
                    if (signedFile == null)
                    {
                        continue;
                    }

                    // The sanitized name is used both for the file on disk and for
                    // Document.FileName, so the two stay in step.
                    var fileName = FixSafeFolderName(signedFile.FileName);
                    Directory.CreateDirectory(mainClientFolder);
                    // File.Create overwrites any existing file of the same name in the client
                    // folder.
                    using (var target = File.Create(Path.Combine(mainClientFolder, fileName)))
                    {
                        signedFile.FileStream.CopyTo(target);
                    }

                    var document = new Document
                    {
                        FileName = fileName,
                        DocumentTypeFk = 0,
                        DocumentNodeFk = mainDocumentNode.Id,
                        ClientFk = clientId,
                        CreatedOn = DateTime.Now,
                        UpdatedOn = DateTime.Now,
                        LastUpdatedBy = adminId,
                        Description = string.Empty
                    };
                    // When the add fails, the file already written stays on disk and the signature
                    // document stays unlinked, so a later run tries it again.
                    if (!configurator.Resolve<IDocumentDbFacade>().AddNewDocument(document))
                    {
                        continue;
                    }

                    // A separate context writes the link to the stored row; if no row with this Id
                    // exists, only the in-memory object is updated below.
                    using (var context = configurator.Resolve<IBureauDbContext>())
                    {
                        var stored = context.DigitalSignatureDocuments.FirstOrDefault(x => x.Id == digitalSignatureDocument.Id);
                        if (stored != null)
                        {
                            stored.DocumentFk = document.Id;
                            context.SaveChanges();
                        }
                    }

                    // Updating the in-memory object lets a later Do on the same case file skip
                    // this document and count it in the "already downloaded" check.
                    digitalSignatureDocument.DocumentFk = document.Id;
                    foundOrDownloadedDocuments = true;
                }

                // Does not show when an exception has been caught
                if (foundOrDownloadedDocuments)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourcesDigitalSignature.Penneo_Documents_Downloaded);
                }
            }
            catch (Exception ex)
            {
                // Reached from any failure, including a fetch or disk error; documents handled
                // before the failure keep their links and the success message is not shown.
                DialogProvider.MessageBox.Ok.Show(ResourcesDigitalSignature
                    .Penneo_All_Documents_Were_Not_Downloaded);
                Log.Debug("DownloadAllDocumentsCommandExecute : ");
                Log.Debug(ExceptionHelper.GetExceptionInformation(ex));
            }
        }

        public void Init()
        {
            this.signedFilesByFlow.Clear();
        }

        /// <summary>
        /// The files of a signing flow's documents on the signing service, fetched once per flow and run.
        /// </summary>
        private List<DocumentFileDto> GetSignedFiles(int signingFlowId)
        {
            List<DocumentFileDto> files;
            if (this.signedFilesByFlow.TryGetValue(signingFlowId, out files))
            {
                return files;
            }

            // The async work runs on the thread pool and the caller blocks on it, so the awaits do
            // not need to resume on the calling thread; GetResult rethrows the original exception
            // rather than an AggregateException.
            files = Task.Run(async () =>
            {
                var smartSignService = configurator.Resolve<ISmartSignService>();
                var connection = Connection.CreateConnection(smartSignService.ConnectionUrl);
                await connection.ConnectAsync(appServices.SmartSignWebApiClientKey, appServices.SmartSignWebApiPassword, 10);
                try
                {
                    var result = new List<DocumentFileDto>();
                    var flow = await SigningRepository.GetInstance(connection).GetSigningFlow(signingFlowId);
                    // The files of every document in the flow are concatenated in the order the
                    // flow lists its documents.
                    foreach (var document in flow.Documents)
                    {
                        result.AddRange(await FileRepository.GetInstance(connection).GetFilesOfDocumentAsync(document.Id));
                    }

                    return result;
                }
                finally
                {
                    // Disconnecting in finally happens even when a fetch throws; the exception
                    // then reaches Do's catch.
                    await connection.DisconnectAsync();
                }
            }).GetAwaiter().GetResult();

            // Only a fully fetched list is cached, because a failure throws before this line.
            this.signedFilesByFlow[signingFlowId] = files;
            return files;
        }

        /// <summary>
        /// This method removes the invalid file\folder name characters from the MainFolder string passed to it.
        /// </summary>
        /// <param name="stringToSanitize">A string representing the name of the folder/file that will have all invalid characters removed.</param>
        /// <returns>A string representing the valid file/folder name that's been parsed.</returns>
        private string FixSafeFolderName(string stringToSanitize)
        {
            // This will get all the invalid characters in the filename and path and store
            // them in the (ONE!) string to be used for removal further below.
            var removeChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());

            // Loop through all the bad characters in the removeChars string 
            foreach (var c in removeChars)
            {
                // and check if what is passed is present in the list of invalid 
                // chars, remove it.
                if (stringToSanitize.Contains(c)) stringToSanitize = stringToSanitize.Replace(c, ' ');
            }
            // Each invalid character is replaced by a space, not dropped, e.g. "Q1/Q2.pdf" comes
            // back as "Q1 Q2.pdf"; a name with no such characters is returned unchanged.
            return stringToSanitize;
        }



    }
}
