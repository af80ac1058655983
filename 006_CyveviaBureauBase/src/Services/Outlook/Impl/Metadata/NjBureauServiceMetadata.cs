/*
 * Names the fields, properties and methods of the bureau service in the Outlook namespace as
 * string constants equal to their identifiers. Only SelectedClient, ContactPersonFk and
 * SelectedClientList receive PropertyPath getters; every other entry can be used only as a string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Outlook.Impl.Metadata
{
    public static class NjBureauServiceMetadata
    {
        /// <summary>
        /// Three of the lower-case entries down to functionaries have upper-case twins below; C# is
        /// case-sensitive, so selectedClient and SelectedClient are distinct constants with
        /// distinct values.
        /// </summary>
        public const string admin = "admin";
        public const string senderEmail = "senderEmail";
        public const string personList = "personList";
        public const string selectedClient = "selectedClient";
        public const string contactPersonFk = "contactPersonFk";
        public const string selectedClientList = "selectedClientList";
        public const string recipientsNotFoundInByraList = "recipientsNotFoundInByraList";
        public const string recipientsEmailIds = "recipientsEmailIds";
        public const string functionaries = "functionaries";
        public const string SelectedClient = "SelectedClient";
        public const string ContactPersonFk = "ContactPersonFk";
        public const string SelectedClientList = "SelectedClientList";
        /// <summary>
        /// The names from SaveMailItem to SaveToNjCommunication have no PropertyPath and serve only
        /// as strings.
        /// </summary>
        public const string SaveMailItem = "SaveMailItem";
        public const string GetClientListToSaveCommunication = "GetClientListToSaveCommunication";
        public const string GetNativeOutlookWindow = "GetNativeOutlookWindow";
        public const string GetPersonByEmail = "GetPersonByEmail";
        public const string GetClientOfficialAssigments = "GetClientOfficialAssigments";
        public const string ShowClientListDialog = "ShowClientListDialog";
        public const string GetPersonList = "GetPersonList";
        public const string GetAdminSmtpAddress = "GetAdminSmtpAddress";
        public const string GetPerson = "GetPerson";
        public const string GetNjBureauAdmin = "GetNjBureauAdmin";
        public const string SaveToNjCommunication = "SaveToNjCommunication";
    
        public static PropertyPath SelectedClientPath { get { return new PropertyPath(SelectedClient); } }
        public static PropertyPath ContactPersonFkPath { get { return new PropertyPath(ContactPersonFk); } }
        public static PropertyPath SelectedClientListPath { get { return new PropertyPath(SelectedClientList); } }
    }
}
