/*
 * Turns an Outlook mail into an e-mail Communication and files its attachments on disk. Do builds
 * the communication with its sender, recipient, contact person, tag and document links, and saves
 * it to get an id. It then writes the attachments either into the client's mail-attachments folder
 * as Document rows, saved a second time, or, when there is no client, into a conflict folder named
 * after that id. SaveAttachmentsFromConflictFolderToMailAttachmentsFolder later copies such
 * conflict files into the client's folder the same way. When a client folder is the target, a
 * chosen file name clashes neither with a file on disk nor with a document already recorded for
 * that folder node.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Documents;
using Microsoft.Office.Interop.Outlook;

namespace Cyvevia.Bureau.Base.Services.Outlook.Tasks.Impl
{
    /// <summary>
    /// Stores an Outlook mail as an e-mail Communication: sender, recipients, contact persons, tags
    /// and linked documents. Its attachments become documents in the client's mail-attachments
    /// folder; a mail without a client (a conflict) keeps them in the mail conflict folder under
    /// the communication's id until the conflict is resolved.
    /// </summary>
    public class SaveMailItemInNjBureauDbTask : ISaveMailItemInNjBureauDb
    {
        private readonly ISetupConfigurator configurator;
        private IDocumentFolderFacade documentFolderFacade;

        public SaveMailItemInNjBureauDbTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// Resolved from the configurator on first use and then cached, so the constructor resolves
        /// nothing and only the attachment paths need the facade.
        /// </summary>
        private IDocumentFolderFacade DocumentFolderFacade
        {
            get { return documentFolderFacade ?? (documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>()); }
        }

        /// <summary>
        /// Every optional input has a fallback: a null date takes mailItem.SentOn, null recipients
        /// are read from the mail, an empty fromMail takes the sender address, and null id lists or
        /// tag arrays add no rows.
        /// </summary>
        public Communication Do(IBureauDbContext context, MailItem mailItem, int loggedInAdminId,
            List<int> contactPersonIds, int[] tagIds, int? clientId, string fromMail, int? conflict,
            List<int> documentIds, bool isSent, DateTime? date = null,
            Dictionary<string, int?> recipients = null)
        {
            // PersonFk is the client and may be null; such a mail is a conflict whose attachments
            // go to the conflict folder instead of becoming documents.
            var communication = new Communication
            {
                CommunicationTypeFk = (int)CommunicationTypeEnum.EMail,
                AdministratorFk = loggedInAdminId,
                PersonFk = clientId,
                Title = mailItem.Subject,
                Text = mailItem.Body,
                Date = date ?? mailItem.SentOn,
                UpdatedDate = DateTime.Now,
                Conflict = conflict,
                IsSent = isSent
            };

            // An explicit fromMail wins over the mail's sender; if both are empty the
            // communication gets no From row.
            var from = string.IsNullOrEmpty(fromMail) ? mailItem.SenderEmailAddress : fromMail;
            if (!string.IsNullOrEmpty(from))
            {
                communication.CommunicationPerson.Add(new CommunicationPerson { EmailAddress = from, EmailAddressTypeFk = (int)EmailAddressTypeEnum.From });
            }
            // Given recipients replace the ones read from the mail; each key is an address and
            // each value the address-type id stored with it.
            foreach (var recipient in recipients ?? GetRecipients(mailItem))
            {
                communication.CommunicationPerson.Add(new CommunicationPerson { EmailAddress = recipient.Key, EmailAddressTypeFk = recipient.Value });
            }
            // Contact persons are linked by person id alone, with no address.
            foreach (var contactPersonId in contactPersonIds ?? new List<int>())
            {
                communication.CommunicationPerson.Add(new CommunicationPerson { PersonFk = contactPersonId, EmailAddressTypeFk = (int)EmailAddressTypeEnum.ContactPerson });
            }
            foreach (var tagId in tagIds ?? new int[0])
            {
                communication.CommunicationItemTag.Add(new CommunicationItemTag { ItemTagFk = tagId });
            }
            // These are existing documents, so only link rows are added here; attached files
            // become new documents further down.
            foreach (var documentId in documentIds ?? new List<int>())
            {
                communication.Documents_Communications.Add(new Documents_Communications { DocumentFk = documentId });
            }

            context.Communications.Add(communication);
            // Saved first: the attachments are filed under the communication's id.
            context.SaveChanges();

            // Without attachments no folder is created and nothing more is saved.
            if (mailItem.Attachments.Count > 0)
            {
                if (clientId != null)
                {
                    // Here each attachment becomes a Document row, which needs the communication
                    // id from the first save.
                    SaveAttachmentsToMailAttachmentsFolder(context, (int)clientId, communication, mailItem, loggedInAdminId);
                    // Needed because AddNewDocument only adds the documents and their links to the
                    // context.
                    context.SaveChanges();
                }
                else
                {
                    // The folder name is the communication id, which is known only after the first
                    // save; no Document rows are made for these files.
                    SaveAttachmentsToConflictAttachmentsFolder(communication.Id, mailItem);
                }
            }

            return communication;
        }

        /// <summary>
        /// Copies the attachments a conflict mail left in the conflict folder into the client's
        /// mail-attachments folder as documents of the communication. The caller saves the context
        /// and removes the conflict folder.
        /// </summary>
        public void SaveAttachmentsFromConflictFolderToMailAttachmentsFolder(IBureauDbContext context, int clientId, int communicationFk, int loggedInAdminId)
        {
            // The conflict folder exists only if the conflict mail had attachments, so a missing
            // folder means there is nothing to copy.
            var conflictFolderPath = GetFullMailConflictAttachmentPath(communicationFk);
            if (!Directory.Exists(conflictFolderPath))
            {
                return;
            }

            // Single throws if no communication has this id.
            var communication = context.Communications.Single(x => x.Id == communicationFk);
            var documentNode = DocumentFolderFacade.GetAttachmentsFromMailFolderWithCheckInDb(clientId.ToString());
            // Created on disk if missing; the node itself comes from the facade.
            var folderPath = CreateFolder(GetFullPath(documentNode));
            foreach (var filePath in Directory.GetFiles(conflictFolderPath))
            {
                // Each name is checked against the target folder and the node's recorded
                // documents, so a copied file never overwrites one already there.
                var fileName = CheckAndGetFileNameFromBureauRepAttachmentDirectory(context, documentNode, folderPath, Path.GetFileName(filePath));
                // File.Copy does not overwrite, and the name chosen above is free on disk.
                File.Copy(filePath, Path.Combine(folderPath, fileName));
                AddNewDocument(context, communication, documentNode, fileName, clientId, loggedInAdminId);
            }
        }

        private void SaveAttachmentsToConflictAttachmentsFolder(int communicationId, MailItem mailItem)
        {
            var folderPath = CreateFolder(GetFullMailConflictAttachmentPath(communicationId));
            foreach (Attachment attachment in mailItem.Attachments)
            {
                // Only the disk is checked here, because the conflict folder has no Document rows
                // to clash with.
                attachment.SaveAsFile(Path.Combine(folderPath, GetFileName(folderPath, attachment.FileName)));
            }
        }

        private void SaveAttachmentsToMailAttachmentsFolder(IBureauDbContext context, int clientId, Communication communication, MailItem mailItem, int loggedInAdminId)
        {
            var documentNode = DocumentFolderFacade.GetAttachmentsFromMailFolderWithCheckInDb(clientId.ToString());
            var folderPath = CreateFolder(GetFullPath(documentNode));
            foreach (Attachment attachment in mailItem.Attachments)
            {
                // Because each file is written before the next name is picked, two attachments
                // both named a.pdf end up as a.pdf and a (1).pdf.
                var fileName = CheckAndGetFileNameFromBureauRepAttachmentDirectory(context, documentNode, folderPath, attachment.FileName);
                attachment.SaveAsFile(Path.Combine(folderPath, fileName));
                AddNewDocument(context, communication, documentNode, fileName, clientId, loggedInAdminId);
            }
        }

        private static void AddNewDocument(IBureauDbContext context, Communication communication, DocumentNode documentNode, string fileName, int clientId, int loggedInAdminId)
        {
            var document = CreateDocument(communication, documentNode, fileName, clientId, loggedInAdminId);
            context.Documents.Add(document);
            // The link refers to the Document object, not its id, since the document is not saved
            // yet; IsOriginalEmailFile is false for these attachment copies.
            communication.Documents_Communications.Add(new Documents_Communications { Document = document, IsOriginalEmailFile = false });
        }

        private static Document CreateDocument(Communication communication, DocumentNode documentNode, string fileName, int clientId, int loggedInAdminId)
        {
            return new Document
            {
                FileName = fileName,
                DocumentNodeFk = documentNode.Id,
                ClientFk = clientId,
                CommunicationFk = communication.Id,
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now,
                LastUpdatedBy = loggedInAdminId,
                IsCheckedOut = false
            };
        }

        /// <summary>
        /// The file name itself while neither the folder nor the folder's documents hold it, else
        /// the first free "name (n).ext".
        /// </summary>
        private static string CheckAndGetFileNameFromBureauRepAttachmentDirectory(IBureauDbContext context, DocumentNode documentNode, string folderPath, string fileName)
        {
            // Loaded once per call, and compared ignoring case, so A.PDF counts as taken when
            // a.pdf is recorded.
            var namesInDb = context.Documents.Where(x => x.DocumentNodeFk == documentNode.Id).Select(x => x.FileName).ToList();
            return GetFileName(folderPath, fileName, name => namesInDb.Contains(name, StringComparer.OrdinalIgnoreCase));
        }

        private static string GetFileName(string folderPath, string fileName, Func<string, bool> isTaken = null)
        {
            var candidate = fileName;
            var number = 1;
            while (CheckIfFileExits(folderPath, candidate) || (isTaken != null && isTaken(candidate)))
            {
                // Numbers always build on the original name: with report.pdf and report (1).pdf
                // taken, the result is report (2).pdf. The loop ends only at a name that is free.
                candidate = Path.GetFileNameWithoutExtension(fileName) + " (" + number++ + ")" + Path.GetExtension(fileName);
            }
            return candidate;
        }

        private static bool CheckIfFileExits(string folderPath, string fileName)
        {
            return File.Exists(Path.Combine(folderPath, fileName));
        }

        private static string CreateFolder(string folderPath)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
            return folderPath;
        }

        private static string GetFullMailConflictAttachmentPath(int communicationId)
        {
            // The root of the document manager, then the conflict folder, then the communication
            // id, e.g. 57 gives <root>/<conflict folder>/57.
            return Path.Combine(SystemManager.RootFolderPathForDocumentManager, SystemManager.MailConflictAttachmentFolder, communicationId.ToString());
        }

        private string GetFullPath(DocumentNode documentNode)
        {
            return DocumentFolderFacade.GetFullPath(documentNode.Path);
        }

        /// <summary>
        /// To, CC and BCC recipients by their SMTP address; an Exchange recipient by its Exchange
        /// user's primary SMTP address.
        /// </summary>
        private static Dictionary<string, int?> GetRecipients(MailItem mailItem)
        {
            // Keys ignore case, so one address appearing twice keeps only its first recipient
            // type, e.g. To when it is listed before CC.
            var recipients = new Dictionary<string, int?>(StringComparer.OrdinalIgnoreCase);
            foreach (Recipient recipient in mailItem.Recipients)
            {
                // For a recipient that is not an Exchange user, the plain recipient address is
                // used instead.
                var exchangeUser = recipient.AddressEntry == null ? null : recipient.AddressEntry.GetExchangeUser();
                var address = exchangeUser != null ? exchangeUser.PrimarySmtpAddress : recipient.Address;
                // Empty addresses and repeats are skipped rather than stored.
                if (string.IsNullOrEmpty(address) || recipients.ContainsKey(address))
                {
                    continue;
                }
                recipients.Add(address, (int)GetEmailAddressType(recipient));
            }
            return recipients;
        }

        private static EmailAddressTypeEnum GetEmailAddressType(Recipient recipient)
        {
            // Recipient.Type is an int, so it is compared with the enum values cast to int; olTo
            // and any other value map to To.
            switch (recipient.Type)
            {
                case (int)OlMailRecipientType.olCC:
                    return EmailAddressTypeEnum.CC;
                case (int)OlMailRecipientType.olBCC:
                    return EmailAddressTypeEnum.BCC;
                default:
                    return EmailAddressTypeEnum.To;
            }
        }
    }
}
