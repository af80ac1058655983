using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.Outlook.Model
{
    /// <summary>
    /// Wraps a mail the bureau opened in Outlook: when it is sent, its copy in the Sent folder is
    /// filed as a communication; the wrapper then frees its Outlook handlers and raises
    /// WrapperExecuted.
    /// </summary>
    public partial class WrappedOutllookMailItem
    {
        /// <summary>
        /// A mail written from a client's card, to the client and its contact persons, with the
        /// client's documents attached.
        /// </summary>
        public WrappedOutllookMailItem(IUnityContainer container, Microsoft.Office.Interop.Outlook.Application application, MailItem mailItem,
            string adminEmail, int subjectId, List<int> contactPersonIds, List<int> documentIds)
        {
            this.container = container;
            Application = application;
            MailItem = mailItem;
            this.adminEmail = adminEmail;
            this.subjectId = subjectId;
            this.contactPersonIds = contactPersonIds;
            this.documentIds = documentIds;
            adminId = GetNjBureauAdminId(adminEmail);

            ((ItemEvents_10_Event)MailItem).Send += MailItem_SendFromClient;
            ((ItemEvents_10_Event)MailItem).Close += MailItem_SendFromClient_Close;
        }

        /// <summary>
        /// A mail to one receiver about a client, optionally for one of its contact persons.
        /// </summary>
        public WrappedOutllookMailItem(IUnityContainer container, Microsoft.Office.Interop.Outlook.Application application, MailItem mailItem,
            string adminEmail, string subjectEmail, int subjectId, int? contactPersonId)
        {
            this.container = container;
            Application = application;
            MailItem = mailItem;
            this.adminEmail = adminEmail;
            this.subjectEmail = subjectEmail;
            this.subjectId = subjectId;
            contactPersonIds = contactPersonId == null ? new List<int>() : new List<int> { (int)contactPersonId };
            documentIds = new List<int>();
            adminId = GetNjBureauAdminId(adminEmail);

            ((ItemEvents_10_Event)MailItem).Send += MailItem_Send;
            ((ItemEvents_10_Event)MailItem).Close += MailItem_Close;
        }

        /// <summary>
        /// A mail to many persons (each an id and an address), filed as a communication of each.
        /// </summary>
        public WrappedOutllookMailItem(IUnityContainer container, Microsoft.Office.Interop.Outlook.Application application, MailItem mailItem,
            string adminEmail, KeyValuePair<int, string>[] personIdsAndEmails)
        {
            this.container = container;
            Application = application;
            MailItem = mailItem;
            this.adminEmail = adminEmail;
            this.personIdsAndEmails = personIdsAndEmails;
            contactPersonIds = new List<int>();
            documentIds = new List<int>();
            adminId = GetNjBureauAdminId(adminEmail);

            ((ItemEvents_10_Event)MailItem).Send += MailItem_SendToMany;
            ((ItemEvents_10_Event)MailItem).Close += MailItem_SendToMany_Close;
        }

        private void MailItem_SendFromClient_Close(ref bool cancel)
        {
            UnregisterEvents_SendFromClient();
        }

        /// <summary>
        /// Marks the mail with this wrapper's id, so its copy is recognised in the Sent folder, and
        /// keeps the procedure that files it.
        /// </summary>
        private void PrepareToSend(Action<MailItem> procedure)
        {
            mailItemId = Guid.NewGuid().ToString();
            var property = MailItem.UserProperties.Add(MailItemIdPropertyName, OlUserPropertyType.olText);
            property.Value = mailItemId;
            afterSendProcedure = procedure;

            sentFolderItems = MailItem.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items;
            sentFolderItems.ItemAdd += SentFolder_Items_ItemAdd;
            ((ApplicationEvents_11_Event)Application).Quit += Application_Quit;
        }

        /// <summary>
        /// Outlook is quitting before the sent copy arrived: the mail item itself is filed.
        /// </summary>
        private void SaveProcedureForClient()
        {
            var procedure = afterSendProcedure;
            if (procedure != null)
            {
                procedure(MailItem);
            }
            FreeResourcesOfSent();
        }

        private void FreeResourcesOfSent()
        {
            afterSendProcedure = null;
            if (sentFolderItems != null)
            {
                sentFolderItems.ItemAdd -= SentFolder_Items_ItemAdd;
                sentFolderItems = null;
            }
            ((ApplicationEvents_11_Event)Application).Quit -= Application_Quit;
            RaiseWrapperExecuted();
        }

        private void UnregisterEvents()
        {
            ((ItemEvents_10_Event)MailItem).Send -= MailItem_Send;
            ((ItemEvents_10_Event)MailItem).Close -= MailItem_Close;
            ReleaseIfNothingPending();
        }

        private void UnregisterEvents_SendFromClient()
        {
            ((ItemEvents_10_Event)MailItem).Send -= MailItem_SendFromClient;
            ((ItemEvents_10_Event)MailItem).Close -= MailItem_SendFromClient_Close;
            ReleaseIfNothingPending();
        }

        private void UnregisterEvents_SendToMany()
        {
            ((ItemEvents_10_Event)MailItem).Send -= MailItem_SendToMany;
            ((ItemEvents_10_Event)MailItem).Close -= MailItem_SendToMany_Close;
            ReleaseIfNothingPending();
        }

        private void UnregisterEvents_SendDocuments()
        {
            ((ItemEvents_10_Event)MailItem).Send -= MailItemSendDocuments;
            ((ItemEvents_10_Event)MailItem).Close -= MailItemCloseSendDocuments;
            ReleaseIfNothingPending();
        }

        /// <summary>
        /// A mail closed without sending leaves nothing to file, so the wrapper is done.
        /// </summary>
        private void ReleaseIfNothingPending()
        {
            if (afterSendProcedure == null)
            {
                RaiseWrapperExecuted();
            }
        }

        private void RaiseWrapperExecuted()
        {
            if (WrapperExecuted != null)
            {
                WrapperExecuted(this);
            }
        }
    }
}
