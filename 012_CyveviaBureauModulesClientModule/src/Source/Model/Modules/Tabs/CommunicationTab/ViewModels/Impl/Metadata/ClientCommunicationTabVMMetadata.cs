/*
 * Holds string constants for the client communication tab whose values equal their identifiers,
 * plus PropertyPath properties for the capitalized property and command names. The lowercase
 * names, the method-style names and wrapperList have no PropertyPath wrapper. The class has no
 * state, and each PropertyPath property builds a new instance on every read.
 */
using System.Linq.Expressions;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels.Impl.Metadata
{
    public static class ClientCommunicationTabVMMetadata
    {
        /// <summary>
        /// appServices, container and selectedCommunicationItem repeat values that also appear in
        /// CommunicationListVMMetadata. These are separate constants in separate classes, so
        /// changing one leaves the other untouched.
        /// </summary>
        public const string appServices = "appServices";
        public const string container = "container";
        public const string communicationListVM = "communicationListVM";
        public const string createNewCommunicationTask = "createNewCommunicationTask";
        public const string selectedCommunicationItem = "selectedCommunicationItem";
        /// <summary>
        /// Capitalized names such as SelectedCommunicationItem and NewSmsVisibility are distinct
        /// from their lowercase partners, since string comparisons by default are case-sensitive.
        /// </summary>
        public const string SelectedCommunicationItem = "SelectedCommunicationItem";
        public const string NoteCommunicationCommand = "NoteCommunicationCommand";
        public const string TelephoneCommunicationCommand = "TelephoneCommunicationCommand";
        public const string EmailCommunicationCommand = "EmailCommunicationCommand";
        public const string SMSCommunicationCommand = "SMSCommunicationCommand";
        public const string VisitCommunicationCommand = "VisitCommunicationCommand";
        public const string CommunicationListVM = "CommunicationListVM";
        /// <summary>
        /// The visibility pair is declared apart from the other pairs, but it follows the same
        /// lowercase and capitalized pattern.
        /// </summary>
        public const string newSmsVisibility = "newSmsVisibility";
        public const string NewSmsVisibility = "NewSmsVisibility";

        /// <summary>
        /// The method-style names from here on exist only as raw strings; none of them is wrapped
        /// in a PropertyPath below.
        /// </summary>
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string wrapperList = "wrapperList";
        public const string OpenNewOutlookWindow = "OpenNewOutlookWindow";
        public const string RemoveWrapperFromListAndStopSubscribing = "RemoveWrapperFromListAndStopSubscribing";
        public const string GetCommunicationTypeNameById = "GetCommunicationTypeNameById";
        public const string CommandsInit = "CommandsInit";
        public const string NoteCommunicationCommandExecute = "NoteCommunicationCommandExecute";
        public const string TelephoneCommunicationCommandExecute = "TelephoneCommunicationCommandExecute";
        public const string SendEmailCanExecute = "SendEmailCanExecute";
        public const string EmailCommunicationCommandExecute = "EmailCommunicationCommandExecute";
        public const string SMSCommunicationCommandExecute = "SMSCommunicationCommandExecute";
        public const string VisitCommunicationCommandExecute = "VisitCommunicationCommandExecute";

        /// <summary>
        /// Each getter calls new PropertyPath on every read. Reading SelectedCommunicationItemPath
        /// twice gives two objects that hold the same "SelectedCommunicationItem" path.
        /// </summary>
        public static PropertyPath SelectedCommunicationItemPath => new PropertyPath(SelectedCommunicationItem);
        public static PropertyPath NoteCommunicationCommandPath => new PropertyPath(NoteCommunicationCommand);
        public static PropertyPath TelephoneCommunicationCommandPath => new PropertyPath(TelephoneCommunicationCommand);
        public static PropertyPath EmailCommunicationCommandPath => new PropertyPath(EmailCommunicationCommand);
        public static PropertyPath SMSCommunicationCommandPath => new PropertyPath(SMSCommunicationCommand);
        public static PropertyPath VisitCommunicationCommandPath => new PropertyPath(VisitCommunicationCommand);
        /// <summary>
        /// CommunicationListVMPath is built from the capitalized CommunicationListVM, not from the
        /// lowercase communicationListVM field name.
        /// </summary>
        public static PropertyPath CommunicationListVMPath => new PropertyPath(CommunicationListVM);
        public static PropertyPath NewSmsVisibilityPath => new PropertyPath(NewSmsVisibility);
    }
}
