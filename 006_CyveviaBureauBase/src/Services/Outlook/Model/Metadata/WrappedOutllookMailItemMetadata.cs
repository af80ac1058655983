/*
 * Records the member names of the wrapped Outlook mail item as string constants equal to their
 * identifiers. The lower-case entries, the handler and unregister names and GetNjBureauAdminId are
 * plain strings; only MailItem and Application get PropertyPath getters.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Outlook.Model.Metadata
{
    public static class WrappedOutllookMailItemMetadata
    {
        public const string adminEmail = "adminEmail";
        public const string subjectEmail = "subjectEmail";
        public const string subjectId = "subjectId";
        public const string adminId = "adminId";
        public const string contactPersonIds = "contactPersonIds";
        public const string personIdsAndEmails = "personIdsAndEmails";
        public const string documentIds = "documentIds";
        public const string container = "container";
        /// <summary>
        /// Handler and unregister names come in sets per send mode (SendToMany, SendFromClient and
        /// SendDocuments), plus a general MailItem_Send and UnregisterEvents; renaming a member
        /// means updating its string here, since nothing checks the pairing.
        /// </summary>
        public const string MailItem_SendToMany = "MailItem_SendToMany";
        public const string MailItem_SendToMany_Close = "MailItem_SendToMany_Close";
        public const string UnregisterEvents_SendToMany = "UnregisterEvents_SendToMany";
        public const string MailItem_SendFromClient = "MailItem_SendFromClient";
        public const string UnregisterEvents_SendFromClient = "UnregisterEvents_SendFromClient";
        public const string MailItemSendDocuments = "MailItemSendDocuments";
        public const string MailItemCloseSendDocuments = "MailItemCloseSendDocuments";
        public const string UnregisterEvents_SendDocuments = "UnregisterEvents_SendDocuments";
        public const string MailItem_Send = "MailItem_Send";
        public const string UnregisterEvents = "UnregisterEvents";
        public const string GetNjBureauAdminId = "GetNjBureauAdminId";
        public const string MailItem = "MailItem";
        public const string Application = "Application";
        public const string MailItem_Close = "MailItem_Close";
    
        /// <summary>
        /// Each read yields a new path object.
        /// </summary>
        public static PropertyPath MailItemPath { get { return new PropertyPath(MailItem); } }
        public static PropertyPath ApplicationPath { get { return new PropertyPath(Application); } }
    }
}
