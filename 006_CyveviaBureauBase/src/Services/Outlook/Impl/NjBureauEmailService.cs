using System;
using System.Collections.Generic;
using System.Windows;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using log4net;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.Outlook.Impl
{
    /// <summary>
    /// Files a mail the bureau sent through Outlook as a communication, once its copy has reached
    /// the Sent folder. Runs on Outlook's event thread.
    /// </summary>
    public static class NjBureauEmailService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(NjBureauEmailService));

        /// <summary>
        /// A mail written from a client's card: filed for the client with its contact persons.
        /// </summary>
        public static void SaveMailItemFromClient(IUnityContainer container, string adminEmail, int adminId, int subjectId,
            List<int> contactPersonIds, MailItem sentMailItem, List<int> documentIds, int[] tagIds)
        {
            SaveToNjCommunication(container, adminEmail, adminId, subjectId, contactPersonIds, sentMailItem, documentIds, tagIds, null, null);
        }

        /// <summary>
        /// A mail written for a client; a conflict mail is filed without client, marked as a
        /// conflict.
        /// </summary>
        public static void SaveMailItemForClient(IUnityContainer container, string adminEmail, int adminId, int subjectId,
            List<int> contactPersonIds, MailItem sentMailItem, bool isConflict, List<int> documentIds, int[] tagIds)
        {
            SaveToNjCommunication(container, adminEmail, adminId, isConflict ? (int?)null : subjectId, contactPersonIds, sentMailItem,
                documentIds, tagIds, isConflict ? (int?)1 : null, null);
        }

        /// <summary>
        /// A mass mail: one communication for each person, all with the given date.
        /// </summary>
        public static void SaveMailItemToManyPersons(IUnityContainer container, string adminEmail, int adminId,
            KeyValuePair<int, string>[] personIdsAndEmails, MailItem sentMailItem, List<int> documentIds, int[] tagIds, DateTime date)
        {
            foreach (var personIdAndEmail in personIdsAndEmails)
            {
                SaveToNjCommunication(container, adminEmail, adminId, personIdAndEmail.Key, new List<int>(), sentMailItem, documentIds, tagIds, null, date);
            }
        }

        private static void SaveToNjCommunication(IUnityContainer container, string adminEmail, int adminId, int? clientId,
            List<int> contactPersonIds, MailItem sentMailItem, List<int> documentIds, int[] tagIds, int? conflict, DateTime? date)
        {
            SetCurrentCulture();
            try
            {
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    container.Resolve<ISaveMailItemInNjBureauDb>().Do(context, sentMailItem, adminId, contactPersonIds, tagIds,
                        clientId, adminEmail, conflict, documentIds, true, date);
                }
            }
            catch (System.Exception e)
            {
                Log.Error(e);
                MessageBox.Show(ResourcesBureauBase.Could_Not_Save_EMail_To_Bureau);
            }
        }

        /// <summary>
        /// Outlook's event thread does not carry the application's culture, which the folder names
        /// and the messages depend on.
        /// </summary>
        private static void SetCurrentCulture()
        {
            ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);
        }
    }
}
