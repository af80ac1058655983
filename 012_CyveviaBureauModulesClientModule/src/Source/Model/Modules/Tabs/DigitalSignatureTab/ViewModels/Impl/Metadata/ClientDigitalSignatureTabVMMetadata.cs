/*
 * Holds string constants for the client digital signature tab, plus PropertyPath properties for
 * its command, list, selection and facade names. In most constants the value equals the
 * identifier, but in four of them the value differs from the constant's name. The class has no
 * state, and each PropertyPath property builds a new object on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DigitalSignatureTab.ViewModels.Impl.Metadata
{
    public static class ClientDigitalSignatureTabVMMetadata
    {
        /// <summary>
        /// Log, appServices and the other lowercase names sit here as plain strings, with no
        /// PropertyPath counterpart.
        /// </summary>
        public const string Log = "Log";
        public const string appServices = "appServices";
        public const string _createPenneoService = "_createPenneoService";
        public const string configurator = "configurator";
        /// <summary>
        /// For this constant and the next, the string value is not the identifier's own text. Any
        /// consumer matching on the value sees the value shown, not the constant's name.
        /// </summary>
        public const string penneoUserName = "smartSignUserName";
        public const string penneoIntegrationPassword = "smartSignIntegrationPassword";
        public const string digitalSignatureDataFacade = "digitalSignatureDataFacade";
        public const string adminId = "adminId";
        public const string clientFacade = "clientFacade";
        public const string adminDataFacade = "adminDataFacade";

        /// <summary>
        /// These capitalized names are the only ones wrapped in PropertyPath objects below,
        /// together with ClientCaseFileListB, SelectedCaseFileItemB and DataFacade.
        /// </summary>
        public const string CreateNewCaseFileCommand = "CreateNewCaseFileCommand";
        public const string EditCaseFileCommand = "EditCaseFileCommand";
        public const string DeleteCaseFileCommand = "DeleteCaseFileCommand";
        public const string ViewCaseFileCommand = "ViewCaseFileCommand";
        public const string ClientCaseFileListB = "ClientCaseFileListB";
        public const string SelectedCaseFileItemB = "SelectedCaseFileItemB";
        public const string DataFacade = "DataFacade";

        /// <summary>
        /// The method-style names that follow exist only as raw strings.
        /// </summary>
        public const string LoadDigitalSignatureFacade = "LoadDigitalSignatureFacade";
        public const string OnSubjectChanged = "OnSubjectChanged";
        /// <summary>
        /// Here too the value text differs from the identifier, so searching for the constant's
        /// name will not find the string it carries.
        /// </summary>
        public const string IsAuthorizedToAccessPenneo = "IsAuthorizedToAccessSmartSign";
        public const string GetCaseFileStatusName = "GetCaseFileStatusName";
        public const string Refresh = "Refresh";
        public const string CreateNewCaseFile = "CreateNewCaseFile";
        public const string EditCaseFile = "EditCaseFile";
        public const string DeleteCaseFileCanExecute = "DeleteCaseFileCanExecute";
        public const string DeleteCaseFile = "DeleteCaseFile";
        public const string ResolvePenneoMessage = "ResolvePenneoMessage";
        /// <summary>
        /// As with the authorization name above, the string differs from the constant's identifier.
        /// </summary>
        public const string ViewCaseFileInPenneo = "ViewCaseFileInSmartSign";
        public const string GetAdminName = "GetAdminName";
        public const string GetLastUpdatedAdminName = "GetLastUpdatedAdminName";

        /// <summary>
        /// A new PropertyPath is created on every read. Its Path is the constant's value, which in
        /// this group matches the identifier.
        /// </summary>
        public static PropertyPath CreateNewCaseFileCommandPath => new PropertyPath(CreateNewCaseFileCommand);
        public static PropertyPath EditCaseFileCommandPath => new PropertyPath(EditCaseFileCommand);
        public static PropertyPath DeleteCaseFileCommandPath => new PropertyPath(DeleteCaseFileCommand);
        public static PropertyPath ViewCaseFileCommandPath => new PropertyPath(ViewCaseFileCommand);
        public static PropertyPath ClientCaseFileListBPath => new PropertyPath(ClientCaseFileListB);
        public static PropertyPath SelectedCaseFileItemBPath => new PropertyPath(SelectedCaseFileItemB);
        public static PropertyPath DataFacadePath => new PropertyPath(DataFacade);
    }
}
