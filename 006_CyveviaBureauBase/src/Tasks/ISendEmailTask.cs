using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
   public interface ISendEmailTask
    {
        /// <summary>
        /// Opens a mail to the person; isClient adds invoice and contact addresses. The given
        /// documents are attached to it.
        /// </summary>
        void Do(Person person, string logInAdminId, string dialogTitle, bool isClient = true, System.Collections.Generic.IList<Document> documents = null);
    }
}
