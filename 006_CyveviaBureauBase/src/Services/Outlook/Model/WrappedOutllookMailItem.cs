/*
 * Wraps an Outlook mail item so that, once the user sends it, the message is recorded in the
 * bureau database for the right people, documents and tags. Each send handler checks the sender
 * where needed and hands PrepareToSend a callback that saves the sent item through
 * NjBureauEmailService. It then detaches its own event handlers, and each close handler does the
 * same. A Sent folder ItemAdd handler finds the sent copy by a user property holding mailItemId,
 * runs afterSendProcedure on it and frees the sent-folder resources. If Outlook quits while a save
 * is still pending, Application_Quit runs SaveProcedureForClient on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using Microsoft.Office.Interop.Outlook;
using Cyvevia.Bureau.Base.Services.Outlook.Impl;
using System.Windows;
using System.Threading.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Services.Outlook.Model
{
    public partial class WrappedOutllookMailItem
    {
        /// <summary>
        /// Konstanta udávající název UserProperty pro identifikaci MailItem v našem programu.
        /// </summary>
        private const string MailItemIdPropertyName = "BureauMailItemId";

        /// <summary>
        /// Sender, subject, document and tag values are read by the save callbacks when they run,
        /// so they must be set before the item is sent.
        /// </summary>
        private readonly string adminEmail;
        private readonly string subjectEmail;
        private readonly int subjectId;
        /// <summary>
        /// An adminId of 0 means the sender is not a bureau administrator, which is the value
        /// GetNjBureauAdminId returns when nothing matches; the send handlers test it with &gt; 0.
        /// </summary>
        private int adminId;
        private List<int> contactPersonIds;

        /// <summary>
        /// Seznam klíčů obsahující Id a Email osob.
        /// </summary>
        private KeyValuePair<int, string>[] personIdsAndEmails;

        private List<int> documentIds;
        private int[] tagIds;
        private IUnityContainer container;
        protected MailItem MailItem { get; private set; }
        private Microsoft.Office.Interop.Outlook.Application Application { get; set; }

        /// <summary>
        /// Identifikátor našeho MailItem použitý pro nalezení 
        /// v položkách složky odeslané.
        /// </summary>
        private string mailItemId;

        /// <summary>
        /// Items ve složce Sent.
        /// </summary>
        private Items sentFolderItems;

        /// <summary>
        /// Procedura prováděná po odeslání. 
        /// </summary>
        private Action<MailItem> afterSendProcedure;

        /// <summary>
        /// Delegát pro událost <see cref="WrapperExecuted"/>.
        /// </summary>
        /// <param name="sender">Objekt spouštějící událost.</param>
        public delegate void WrapperExecutedHandler(object sender);

        #region Events
        /// <summary>
        /// Událost vyvolána po zrušení wrapperu.
        /// </summary>
        public event WrapperExecutedHandler WrapperExecuted;
        #endregion Events

        /// <summary>
        /// Handles sending one message to many people; it has no administrator check, unlike
        /// MailItem_Send and MailItem_SendFromClient.
        /// </summary>
        private void MailItem_SendToMany(ref bool cancel)
        {
            // DateTime.Now is evaluated when the callback runs, not when this handler is entered.
            PrepareToSend(sentMailItem =>
                NjBureauEmailService.SaveMailItemToManyPersons(
                                                        container,
                                                        adminEmail,
                                                        adminId,
                                                        personIdsAndEmails,
                                                        sentMailItem,
                                                        documentIds,
                                                        tagIds,
                                                        DateTime.Now));
            UnregisterEvents_SendToMany();
        }

        /// <summary>
        /// Closing without sending still detaches the send-to-many handlers, so a later item event
        /// does not reach this wrapper.
        /// </summary>
        private void MailItem_SendToMany_Close(ref bool cancel)
        {
            UnregisterEvents_SendToMany();
        }

        /// <summary>
        /// Handles a message received from a client; cancel is left unchanged, so Outlook goes on
        /// with the send even when the save is skipped.
        /// </summary>
        private void MailItem_SendFromClient(ref bool cancel)
        {
            if (adminId > 0)
            {
                PrepareToSend(sentMailItem =>
                    NjBureauEmailService.SaveMailItemFromClient(container,
                                                                adminEmail,
                                                                adminId,
                                                                subjectId,
                                                                contactPersonIds,
                                                                sentMailItem,
                                                                documentIds,
                                                                tagIds));
            }
            else
            {
                // The message is still sent in this case, but no save callback is prepared and
                // nothing is recorded.
                MessageBox.Show(ResourcesBureauBase.You_Are_Not_Administrator_In_Application);
            }
            UnregisterEvents_SendFromClient();
        }
        /// <summary>
        /// Sends documents for the subject with an empty contact person list and no administrator
        /// check.
        /// </summary>
        private void MailItemSendDocuments(ref bool cancel)
        {
            PrepareToSend(sentMailItem =>
                NjBureauEmailService.SaveMailItemForClient(container,
                                                           adminEmail,
                                                           adminId,
                                                           subjectId,
                                                           new List<int>(),
                                                           sentMailItem,
                                                           false,
                                                           documentIds,
                                                           tagIds));
            UnregisterEvents_SendDocuments();
        }

        private void MailItemCloseSendDocuments(ref bool cancel)
        {
            UnregisterEvents_SendDocuments();
        }
        
        /// <summary>
        /// Handles a normal message for a client and records it for the subject and the contact
        /// persons in contactPersonIds.
        /// </summary>
        private void MailItem_Send(ref bool cancel)
        {
            if (adminId > 0)
            {
                PrepareToSend(sentMailItem =>
                    NjBureauEmailService.SaveMailItemForClient(container,
                                                               adminEmail,
                                                               adminId,
                                                               subjectId,
                                                               contactPersonIds,
                                                               sentMailItem,
                                                               false,
                                                               documentIds,
                                                               tagIds));
            }
            else
            {
                MessageBox.Show(ResourcesBureauBase.You_Are_Not_Administrator_In_Application);
            }
            UnregisterEvents();
        }
        /// <summary>
        /// Detaches the default handlers when the item is closed.
        /// </summary>
        private void MailItem_Close(ref bool cancel)
        {
            UnregisterEvents();
        }

        private int GetNjBureauAdminId(string senderEmail)
        {
            var adminId = 0;
            // The context comes from the data-layer container and is disposed when the lookup
            // ends.
            using (var connection = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // Every matching row is loaded, and the first one decides the result.
                var person =  connection.People.Where(
                            p => (p.Email.ToLower() == senderEmail.ToLower() ||
                                  p.Email2.ToLower() == senderEmail.ToLower()  ||
                                  p.EmailInvoice.ToLower() == senderEmail.ToLower()) &&
                                 p.IsAdministrator)
                        .ToList();
                if (person.Any())
                {
                    adminId = person.First().Id;
                }
            }
            return adminId;
        }

        #region Events for SentFolder Items.
        /// <summary>
        /// Událost je volána po přesunu do složky Sent (Odeslané). 
        /// Probíhá v cizím vlákne.
        /// </summary>
        /// <param name="Item">Vložený prvek ve složce <see cref="sentFolderItems"/>.</param>
        private void SentFolder_Items_ItemAdd(object Item)
        {
            // Anything added to Sent that is not a MailItem, such as a meeting request, gives null
            // here and is ignored.
            MailItem item = Item as MailItem;
            if (item != null)
            {
                // The property is null on sent items that never received our identifier.
                UserProperty bax = item.UserProperties.Find(
                    MailItemIdPropertyName);
                // Only the copy tagged with this wrapper's own mailItemId triggers the save, so
                // other sent mail passing through the folder is left alone.
                if (null != bax && Convert.ToString(bax.Value) == this.mailItemId)
                {
                    if (afterSendProcedure != null)
                    {
                        afterSendProcedure(item);
                    }
                    // Runs after the save callback, so the resources are released only once the
                    // item has been handled.
                    FreeResourcesOfSent();
                }
            }
        }

        /// <summary>
        /// Událost vyvolána před koncem programu Outlook.
        /// Spouští <see cref="SaveProcedureForClient"/> v cizím vlákně.
        /// </summary>
        private void Application_Quit()
        {
            // A non-null callback at quit means the sent copy has not yet shown up in the Sent
            // folder, so the save would otherwise be lost.
            if (afterSendProcedure != null)
            {
                // Because of OnlyOnFaulted, this continuation runs only when
                // SaveProcedureForClient throws, and it then frees the sent-folder resources.
                Task.Run(() => SaveProcedureForClient()).ContinueWith(x =>
                {
                    if (x.Exception != null)
                    {
                        FreeResourcesOfSent();
                    }
                }, TaskContinuationOptions.OnlyOnFaulted);
            }
        }
        #endregion
    }
}
