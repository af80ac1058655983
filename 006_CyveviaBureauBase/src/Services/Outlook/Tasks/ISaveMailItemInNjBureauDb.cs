using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Office.Interop.Outlook;

namespace Cyvevia.Bureau.Base.Services.Outlook.Tasks
{
    public interface ISaveMailItemInNjBureauDb
    { 
        /// <summary>
        /// This saves a mail item as a Communication in the given context. A null clientId means
        /// the mail has no client, conflict carries an optional conflict marker, and isSent
        /// distinguishes sent mail from received mail. When date or recipients are left null, the
        /// implementation chooses the defaults.
        /// </summary>
        Communication Do(IBureauDbContext context, MailItem mailItem, int loggedInAdminId,
            List<int> contactPersonIds, int[] tagIds, int? clientId, string fromMail, int? conflict,
            List<int> documentIds, bool isSent, DateTime? date = null,
            Dictionary<string, int?> recipients = null);

        /// <summary>
        /// Saves the attachments from conflict folder to mail attachments folder between a client and Njbureau if client exists and communication already has been saved to the db.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="clientId"></param>
        /// <param name="communicationFk"></param>
        /// <param name="loggedInAdminId"></param>
        void SaveAttachmentsFromConflictFolderToMailAttachmentsFolder(IBureauDbContext context, int clientId, int communicationFk, int loggedInAdminId);
    }
}
