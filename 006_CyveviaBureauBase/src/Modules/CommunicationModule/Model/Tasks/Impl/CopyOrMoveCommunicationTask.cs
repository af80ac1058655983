/*
 * Copies or moves communications to a person chosen in a dialog, carrying their document
 * attachments into that person's attachment folder. Both public methods get the target person
 * through ShowListOfPersonsDialog. They return false when the input is null or empty or the dialog
 * yields no person. CopyCommuncation builds new Communication rows with copied recipients and adds
 * them to the caller's context; MoveCommuncation reassigns the existing rows. In both,
 * SaveDocumentsToAttachmentFolder copies each attached document's file and links the copy to the
 * target communication; neither method calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using System.IO;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
    public class CopyOrMoveCommunicationTask : ICopyOrMoveCommunicationTask
    {
        private ISetupConfigurator configurator;

        public CopyOrMoveCommunicationTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public bool CopyCommuncation(IBureauDbContext context, string dialogTitle, 
            IEnumerable<Communication> selectedCommunications, int adminId)
        {
            try
            {
                if (selectedCommunications != null && selectedCommunications.Any())
                {
                    int? resultPersonId = ShowListOfPersonsDialog(dialogTitle);
                    if (!resultPersonId.HasValue)
                    {
                        return false;
                    }
                    foreach (var selectedComm in selectedCommunications.ToArray())
                    {
                        // Type, administrator, date, text, title, other info and sent flag are
                        // taken over; UpdatedDate becomes now and PersonFk the chosen person, so
                        // copying 3 communications yields 3 new rows all pointing at that person.
                        var newCommunication = new Communication
                                                   {
                                                       CommunicationTypeFk = selectedComm.CommunicationTypeFk,
                                                       AdministratorFk = selectedComm.AdministratorFk,
                                                       UpdatedDate = DateTime.Now,

                                                       Date = selectedComm.Date,
                                                       Text = selectedComm.Text,
                                                       Title = selectedComm.Title,
                                                       PersonFk = resultPersonId.Value,
                                                       OtherInfo = selectedComm.OtherInfo,
                                                       IsSent = selectedComm.IsSent
                                                   };

                        var communicationPersons = selectedComm.CommunicationPerson ;
                        // Recipients are copied as new CommunicationPerson rows with the same
                        // person, address type and address, so the copy shares no recipient rows
                        // with the source.
                        foreach (var commPerson in communicationPersons.ToArray())
                        {
                            newCommunication.CommunicationPerson.Add(
                                new CommunicationPerson
                                    {
                                        PersonFk = commPerson.PersonFk,
                                        EmailAddressTypeFk = commPerson.EmailAddressTypeFk,
                                        EmailAddress = commPerson.EmailAddress
                                    });
                        }
                        // The source's documents are gathered so their files can be copied for the
                        // new communication; the source keeps its own document links.
                        var documents = selectedComm.Documents_Communications
                            .Select(x=>x.Document).ToList();
                        // The copy is added to the context but not saved here; the caller owns the
                        // context and must call SaveChanges. This method returns true once all
                        // copies have been added.
                        context.Communications.Add(newCommunication);
                        SaveDocumentsToAttachmentFolder(documents, resultPersonId.Value, newCommunication, adminId);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Changes the given communications in place by setting PersonFk to the chosen person; the
        /// caller's context has to persist the change.
        /// </summary>
        public bool MoveCommuncation(string dialogTitle, IEnumerable<Communication> communications, int adminId)
        {
            try
            {
                if (communications != null && communications.Any())
                {
                    int? resultPersonId = ShowListOfPersonsDialog(dialogTitle);
                    if (!resultPersonId.HasValue)
                    {
                        return false;
                    }

                    foreach (var communication in communications.ToArray())
                    {
                        communication.PersonFk = resultPersonId;
                        // ToList takes a snapshot because SaveDocumentsToAttachmentFolder adds new
                        // links to this same Documents_Communications collection; the existing
                        // links stay and the copies are added beside them.
                        var oldDocuments = communication.Documents_Communications
                            .Select(x=>x.Document).ToList();
                        SaveDocumentsToAttachmentFolder(oldDocuments, resultPersonId.Value, communication, adminId);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        private int? ShowListOfPersonsDialog(string dialogTitle)
        {
            var viewModel = configurator.Resolve<IListOfPersonsVM>();
            var view = new ListOfPersons { DataContext = viewModel };
            var dialogOptions = new DialogOptions
            {
                DialogTitle = dialogTitle,
                HideOkCancelButtons = false,
                AllowResize = true,
                DialogSize = new System.Windows.Size(500, 140)
            };

            var resultMove = DialogWorkspace.ShowView(view, dialogOptions, viewModel.IsOkAllowed);
            // Only a true dialog result returns the selected id; false or null returns null, which
            // both public methods treat as cancel.
            if (resultMove.GetValueOrDefault() && resultMove.HasValue)
            {
                return viewModel.SelectedPersonIdB.Value;
            }

            return null;
        }

        /// <summary>
        /// For each document, copies its file into the person's attachment folder through
        /// IDocumentManagerHelper.CopyFile and links the returned document to communication.
        /// </summary>
        private void SaveDocumentsToAttachmentFolder(List<Document> documents, int personId, 
            Communication communication, int adminId)
        {
            var documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            var documentManagerHelper = configurator.Resolve<IDocumentManagerHelper>();
            // Attachment folder node of the target person, looked up by the person id as a string;
            // every copied file in this call goes into it.
            var documentNode = documentFolderFacade
                .GetAttachmentsFromMailFolderWithCheckInDb(personId.ToString());

            foreach (var document in documents)
            {
                bool? isAttachement = null;
                var oldDocumentFileName = document.FileName;
                var operationEndMonth = document.OperationEndMonth;
                // sourceOldPath is the file's current location under its own node; oldFileFullName
                // joins the target folder's path with the same file name, e.g. root, target path
                // and the file name.
                var sourceOldPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager,
                    document.DocumentNode.Path, document.FileName);

                var oldFileFullName = Path.Combine(SystemManager.RootFolderPathForDocumentManager,
                    documentNode.Path, document.FileName);
                var newDocument = documentManagerHelper.CopyFile(oldFileFullName, oldDocumentFileName,
                    documentNode, sourceOldPath, adminId, personId,
                    operationEndMonth, true);
                // A copy is flagged as the original email file only when the source document
                // already had that flag; otherwise it is stored as false (the column takes no null).
                if (document.Documents_Communications != null
                    && document.Documents_Communications.Any(x => x.DocumentFk == document.Id && x.IsOriginalEmailFile == true))
                {
                    isAttachement = true;
                }
                // When CopyFile returns null, no link is added, so the communication gets no entry
                // for that document.
                if (newDocument != null)
                {
                    communication.Documents_Communications
                        .Add(
                            new Documents_Communications
                            {
                                DocumentFk = newDocument.Id,
                                IsOriginalEmailFile = isAttachement ?? false
                            });
                }
            }
        }
    }
}
