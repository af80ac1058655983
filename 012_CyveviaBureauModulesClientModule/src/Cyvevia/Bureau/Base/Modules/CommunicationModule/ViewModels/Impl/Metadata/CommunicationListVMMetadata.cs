/*
 * Holds string constants whose values equal their own identifiers, in lowercase and capitalized
 * forms, plus static properties that wrap some of the capitalized ones in WPF PropertyPath
 * objects. The constants come in four groups: lowercase field-style names, capitalized property
 * and command names, method-style names, and a few extra names at the end. Only some constants get
 * a PropertyPath property; the method-style names and AfterSave have none. The class holds no
 * state, so members can be read in any order.
 */
using System.Linq.Expressions;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl.Metadata
{
    public static class CommunicationListVMMetadata
    {
        /// <summary>
        /// Lowercase names such as communicationList and the capitalized CommunicationList further
        /// down are separate constants with separate values, because C# identifiers and string
        /// comparisons by default are case-sensitive. Pick the one whose casing matches what the
        /// consumer expects.
        /// </summary>
        public const string appServices = "appServices";
        public const string container = "container";
        public const string communicationDialogViewModel = "communicationDialogViewModel";
        public const string communicationList = "communicationList";
        public const string communicationModelList = "communicationModelList";
        public const string communicationObject = "communicationObject";
        public const string _clientDataFacade = "_clientDataFacade";
        public const string communicationHelperService = "communicationHelperService";
        public const string adminFacade = "adminFacade";
        public const string saveCommunicationGridStateTask = "saveCommunicationGridStateTask";
        public const string selectedCommunicationItem = "selectedCommunicationItem";

        /// <summary>
        /// Each value here is spelled exactly like its identifier. If a constant is renamed without
        /// changing its string, the two drift apart, and any code that matches on the text will see
        /// the old spelling.
        /// </summary>
        public const string DbContext = "DbContext";
        public const string SelectedCommunicationItem = "SelectedCommunicationItem";
        public const string CommunicationList = "CommunicationList";
        public const string CommunicationModelList = "CommunicationModelList";
        public const string CommunicationObject = "CommunicationObject";
        public const string DeleteCommunicationCommand = "DeleteCommunicationCommand";
        public const string EditCommunicationCommand = "EditCommunicationCommand";
        public const string CopyCommunicationCommand = "CopyCommunicationCommand";
        public const string MoveCommunicationCommand = "MoveCommunicationCommand";
        public const string ShowOriginalEmailCommand = "ShowOriginalEmailCommand";

        /// <summary>
        /// These method-style names have no PropertyPath counterpart below, so they can only be
        /// used as raw strings.
        /// </summary>
        public const string LoadCommunicationList = "LoadCommunicationList";
        public const string UpdateCommunicationList = "UpdateCommunicationList";
        public const string communicationModel_DeleteCommunicationEvent = "communicationModel_DeleteCommunicationEvent";
        public const string DeleteCommunication = "DeleteCommunication";
        public const string DeleteCommunicationObject = "DeleteCommunicationObject";
        public const string RefreshCommunicationList = "RefreshCommunicationList";
        public const string EditCommunicationCommandExecute = "EditCommunicationCommandExecute";
        public const string CommandsInit = "CommandsInit";
        public const string ShowOriginalEmailCommunicationCanExecute = "ShowOriginalEmailCommunicationCanExecute";
        public const string ShowOriginalEmailCommunication = "ShowOriginalEmailCommunication";
        public const string CopyCommunication = "CopyCommunication";
        public const string MoveCommunication = "MoveCommunication";
        public const string DeleteCommunicationCommandExecute = "DeleteCommunicationCommandExecute";

        /// <summary>
        /// Two more lowercase and capitalized pairs appear here: subject and Subject, and
        /// communicationHelper next to communicationHelperService above. Each one is its own
        /// constant.
        /// </summary>
        public const string subject = "subject";
        public const string communicationHelper = "communicationHelper";
        public const string Subject = "Subject";
        public const string ClientDataFacade = "ClientDataFacade";
        public const string CommunicationGridStateTask = "CommunicationGridStateTask";
        public const string AfterSave = "AfterSave";

        //PropertyPath
        public static PropertyPath DbContextPath => new PropertyPath(DbContext);
        /// <summary>
        /// Every PropertyPath property is expression-bodied and calls new on each read. Two reads
        /// therefore return different instances that hold the same path string, so compare them by
        /// their Path text, not by reference.
        /// </summary>
        public static PropertyPath SelectedCommunicationItemPath => new PropertyPath(SelectedCommunicationItem);
        public static PropertyPath CommunicationListPath => new PropertyPath(CommunicationList);
        public static PropertyPath CommunicationModelListPath => new PropertyPath(CommunicationModelList);
        public static PropertyPath CommunicationObjectPath => new PropertyPath(CommunicationObject);
        public static PropertyPath DeleteCommunicationCommandPath => new PropertyPath(DeleteCommunicationCommand);
        public static PropertyPath EditCommunicationCommandPath => new PropertyPath(EditCommunicationCommand);
        public static PropertyPath CopyCommunicationCommandPath => new PropertyPath(CopyCommunicationCommand);
        public static PropertyPath MoveCommunicationCommandPath => new PropertyPath(MoveCommunicationCommand);
        public static PropertyPath ShowOriginalEmailCommandPath => new PropertyPath(ShowOriginalEmailCommand);
        public static PropertyPath SubjectPath => new PropertyPath(Subject);
        public static PropertyPath ClientDataFacadePath => new PropertyPath(ClientDataFacade);
        public static PropertyPath CommunicationGridStateTaskPath => new PropertyPath(CommunicationGridStateTask);

    }
}
