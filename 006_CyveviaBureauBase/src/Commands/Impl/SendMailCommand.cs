/*
 * Opens an Outlook compose window prefilled with recipients, and optionally with document
 * attachments, then hands the mail to a WrappedOutllookMailItem for whatever follows once the user
 * acts on it. Execute takes a comma-separated "sender,receiver,clientId[,contactPersonId]" string
 * that CanExecute(object) has checked first. SendEmailFromClientExecute builds To, CC and BCC
 * lists from selected persons, and SendEmailToManyExecute puts every address in BCC. Each path
 * creates its own Outlook Application and MailItem, wraps them with a container from
 * UnityForSendMailCommand, and shows the mail without blocking. The wrapper stays in wrapperList
 * until it raises WrapperExecuted, and the handler then drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.Outlook.Model;
using Cyvevia.Base.Validators;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Services.Documents;
using System.IO;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Commands.Impl
{
    public class SendMailCommand : CommandBase, ISendMailCommand
    {
        /// <summary>
        /// The sender, receiver, client and contact-person fields are overwritten by each send call
        /// and passed into that call's wrapper, so they only ever hold the values of the latest
        /// call.
        /// </summary>
        private string receiverEmailId;
        private string senderEmailId;
        private int clientId;
        private int? contactPersonId;
        /// <summary>
        /// Keeps each wrapper referenced while its mail window is open;
        /// RemoveWrapperFromListAndStopSubscribing takes it out again.
        /// </summary>
        private List<WrappedOutllookMailItem> wrapperList = 
            new List<WrappedOutllookMailItem>();

        public bool CanExecute(List<string> emailIds, string adminEmailId)
        {
            if (!EmailValidator.IsValid(adminEmailId))
                return false;

            var isValid = true;
            foreach (var item in emailIds)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    isValid = EmailValidator.IsValid(item);
                    if (!isValid)
                        break;
                    continue;
                }
                isValid = false;
                break;
            }

            return isValid;
        }

        public void SendEmailFromClientExecute(int personId, List<SlimPersonSelectEmail> persons,
          string adminEmailId, List<Document> documents, IDocumentFacade documentFacade)
        {
            // No persons means no mail is opened; a null list makes Any throw.
            if (!persons.Any())
                return;

            try
            {
                var contactPerson = new List<int>();

                var contactPersonEmailList = persons
                    .Where(x => x.IsContactPerson).ToList();
                clientId = personId;
                if (contactPersonEmailList.Any())
                {
                    // Distinct collapses repeated contact-person rows, so ids [5, 5, 7] become [5,
                    // 7].
                    contactPerson = contactPersonEmailList
                        .Select(x => x.Id).Distinct().ToList();
                }

                var toEmailsStringB = new StringBuilder();
                var ccEmailsStringB = new StringBuilder();
                var bccEmailsStringB = new StringBuilder();

                var toEmails = persons.Where(x => x.SelectedEmailRecipientTypeEnum
                    == EmailRecipientTypeEnum.To);
                var ccEmails = persons.Where(x => x.SelectedEmailRecipientTypeEnum
                    == EmailRecipientTypeEnum.CC);
                var bccEmails = persons.Where(x => x.SelectedEmailRecipientTypeEnum
                    == EmailRecipientTypeEnum.BCC);

                foreach (var item in toEmails)
                {
                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        toEmailsStringB.Append(item.Email);
                        toEmailsStringB.Append(";");
                    }
                }
                foreach (var item in ccEmails)
                {
                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        ccEmailsStringB.Append(item.Email);
                        ccEmailsStringB.Append(";");
                    }
                }
                foreach (var item in bccEmails)
                {
                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        bccEmailsStringB.Append(item.Email);
                        bccEmailsStringB.Append(";");
                    }
                }

                var outlookApplication = new Application();
                LockFocusOnExternalApplication.AllowSetForegroundWindow();
                senderEmailId = adminEmailId;
                MailItem mailItem = (MailItem)outlookApplication.CreateItem(OlItemType.olMailItem);
                // A header is only set when at least one address was collected for it.
                if (toEmailsStringB.Length > 0)
                    mailItem.To = toEmailsStringB.ToString();
                if (ccEmailsStringB.Length > 0)
                    mailItem.CC = ccEmailsStringB.ToString();
                if (bccEmailsStringB.Length > 0)
                    mailItem.BCC = bccEmailsStringB.ToString();
                mailItem.Subject = string.Empty;

                var attachedDocumentsIds = new List<int>();

                // Without a facade no files are attached, even if documents were passed.
                if (documentFacade != null)
                {
                    foreach (var item in documents)
                    {
                        var documentFilePath = documentFacade.GetDocumentPath(item);
                        // Documents whose file is not on disk are skipped silently. Only the ids
                        // of files actually attached reach the wrapper, each under its FileName at
                        // position 1.
                        if (File.Exists(documentFilePath))
                        {
                            mailItem.Attachments.Add(documentFilePath, OlAttachmentType.olByValue, 1, item.FileName);
                            attachedDocumentsIds.Add(item.Id);
                        }
                    }
                }

                IUnityContainer bureaumgr = UnityForSendMailCommand.Mgr.GetDecoratedContainer();

                WrappedOutllookMailItem wrapper = new WrappedOutllookMailItem(bureaumgr, outlookApplication, mailItem,
                                               senderEmailId, clientId, contactPerson, attachedDocumentsIds);
                // The handler detaches itself and removes the wrapper from wrapperList when the
                // wrapper raises the event.
                wrapper.WrapperExecuted += RemoveWrapperFromListAndStopSubscribing;
                wrapperList.Add(wrapper);
                // Display(false) shows the window non-modally and returns at once; sending is then
                // up to the user and the wrapper.
                mailItem.Display(false);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Opens one mail with the persons' addresses as blind copies; once sent, it is filed as a
        /// communication of each person. No addresses open no mail.
        /// </summary>
        public void SendEmailToManyExecute(KeyValuePair<int, string>[] personIdsAndEmails, string adminEmailId)
        {
            if (!personIdsAndEmails.Any())
                return;

            var outlookApplication = new Application();
            LockFocusOnExternalApplication.AllowSetForegroundWindow();
            MailItem mailItem = (MailItem)outlookApplication.CreateItem(OlItemType.olMailItem);
            mailItem.BCC = string.Join(";", personIdsAndEmails.Select(x => x.Value));
            mailItem.Subject = string.Empty;

            // The id/address pairs themselves go to the wrapper instead of a single client id.
            WrappedOutllookMailItem wrapper = new WrappedOutllookMailItem(UnityForSendMailCommand.Mgr.GetDecoratedContainer(),
                outlookApplication, mailItem, adminEmailId, personIdsAndEmails);
            wrapper.WrapperExecuted += RemoveWrapperFromListAndStopSubscribing;
            wrapperList.Add(wrapper);
            mailItem.Display(false);
        }

        public void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;

            try
            {
                string parmtr = parameter as String;
                string[] mails = parmtr.Split(new char[] { ',' });
                this.senderEmailId = mails[0];
                this.receiverEmailId = mails[1].TrimStart();
                this.clientId = Convert.ToInt32(mails[2]);
                // Reset on every call so that a contact person from a previous call is not carried
                // over when only three parts are given.
                this.contactPersonId = null;
                if (mails.Length > 3)
                {
                    this.contactPersonId = Convert.ToInt32(mails[3]);
                }

                Application outlookApplication = new Application();
                LockFocusOnExternalApplication.AllowSetForegroundWindow();
                MailItem mailItem = (MailItem)outlookApplication.CreateItem(OlItemType.olMailItem);
                mailItem.To = this.receiverEmailId;
                mailItem.Subject = string.Empty;

                IUnityContainer bureaumgr = UnityForSendMailCommand.Mgr.GetDecoratedContainer();

                WrappedOutllookMailItem wrapper = new WrappedOutllookMailItem(bureaumgr, outlookApplication, mailItem,
                                               senderEmailId, receiverEmailId, clientId, contactPersonId);
                wrapper.WrapperExecuted += RemoveWrapperFromListAndStopSubscribing;
                wrapperList.Add(wrapper);
                mailItem.Display(false);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Senders that are not wrappers are ignored. Unsubscribing after removal leaves neither
        /// the list nor the event holding the wrapper.
        /// </summary>
        private void RemoveWrapperFromListAndStopSubscribing(object sender)
        {
            var wrapper = sender as WrappedOutllookMailItem;
            if (wrapper != null)
            {
                wrapperList.Remove(wrapper);
                wrapper.WrapperExecuted -= RemoveWrapperFromListAndStopSubscribing;
            }
        }

        /// <summary>
        /// Any non-string parameter, null included, returns true. A string with fewer than three
        /// parts returns false, and only the first two parts are checked as addresses; the numeric
        /// parts are checked only when Execute converts them.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            var mails = parameter as String;
            if (mails != null)
            {
                var mailIds = mails.Split(new char[] { ',' });
                var length = mailIds.Length;

                if (length >= 3)
                {
                    if (!EmailValidator.IsValid(mailIds[0]))
                    {
                        return false;
                    }

                    if (!EmailValidator.IsValid(mailIds[1].TrimStart()))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }


    /// <summary>
    /// Builds the container used by the send methods: bureau-base registrations are applied first,
    /// then data-layer registrations.
    /// </summary>
    public static class UnityForSendMailCommand
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            UnityForBureauBase.Mgr.Decorate(container);
            Cyvevia.Bureau.Data.UnityForData.Mgr.Decorate(container);
        });
    }
}
