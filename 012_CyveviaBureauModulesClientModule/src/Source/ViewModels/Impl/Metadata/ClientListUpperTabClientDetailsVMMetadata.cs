/*
 * Declares string constants whose values match their identifiers letter for letter, and
 * PropertyPath properties that wrap a subset of them. The lower-case constants and most names of
 * methods or steps stay as plain strings, while the capitalised properties, the commands and the
 * B-suffixed names are also offered as paths. Every Path getter builds a new PropertyPath from its
 * constant on each read, so nothing is cached or shared between calls. The class is static and
 * holds no fields beyond compile-time constants, so its members may be used in any order.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using Cyvevia;
using Cyvevia.Bureau.Integration;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.TimeViewIntegration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// A constant whose value is edited without a matching edit to its target member no longer
    /// names that member, because the compiler does not link these literals to any member.
    /// </summary>
    public static class ClientListUpperTabClientDetailsVMMetadata
    {
        #region Property and path names

		/// <summary>
		/// None of the lower-case constants in this class, from sharedKey through listVM, has a
		/// Path property.
		/// </summary>
		public const string sharedKey = "sharedKey";
		
		public const string appServices = "appServices";
		
        public const string clientFacade = "clientFacade";
		
        public const string configurator = "configurator";
		
        public const string getContactPersonTask = "getContactPersonTask";
        
		public const string openIKryssDialogTask = "openIKryssDialogTask";
		
        public const string ssnDuplicateHandlerFacade = "ssnDuplicateHandlerFacade";
		
        public const string getPersonDataFromSsnTask = "getPersonDataFromSsnTask";
		
        public const string privatePersonEnum = "privatePersonEnum";

        public const string defaultClientMonitorAgent = "defaultClientMonitorAgent";
		
        /// <summary>
        /// isFavorite and the later IsFavorite are distinct strings that differ only in case; only
        /// IsFavorite gets a path.
        /// </summary>
        public const string isFavorite = "isFavorite";
		
        /// <summary>
        /// isActiveClient, isActiveClientOrginalDbValue and IsActiveClient are three separate
        /// values; only IsActiveClient is wrapped in IsActiveClientPath.
        /// </summary>
        public const string isActiveClient = "isActiveClient";
		
        public const string isActiveClientOrginalDbValue = "isActiveClientOrginalDbValue";
		
        public const string integrationDataFacade = "integrationDataFacade";
		
        public const string loadEntityService = "loadEntityService";
		
        public const string entityGuidService = "entityGuidService";

        public const string externalGuidService = "externalGuidService";

        public const string applyFolderTemplateOnClientService = "applyFolderTemplateOnClientService";

        /// <summary>
        /// sendMailCommand is not the lower-case form of SendEmailCommand: the two differ in
        /// spelling as well as case ("Mail" and "Email").
        /// </summary>
        public const string sendMailCommand = "sendMailCommand";
		
        /// <summary>
        /// CanExecuteSendEmail, SendEmail and SendEmailCommand are three distinct strings; only
        /// SendEmailCommand gets a Path property.
        /// </summary>
        public const string CanExecuteSendEmail = "CanExecuteSendEmail";
		
        public const string SendEmail = "SendEmail";
		
        public const string OpenTimeViewCommandCanExecute = "OpenTimeViewCommandCanExecute";
		
        /// <summary>
        /// OpenTimeViewCmdExecute has no path, whereas OpenTimeViewCmd further down does.
        /// </summary>
        public const string OpenTimeViewCmdExecute = "OpenTimeViewCmdExecute";
		
        /// <summary>
        /// The value keeps the spelling "Contol" exactly as the identifier does;
        /// KeyTContolPressedCmd and KeyGContolPressedCmd below follow the same spelling.
        /// </summary>
        public const string KeyTContolPressedCmdExecute = "KeyTContolPressedCmdExecute";
		
        /// <summary>
        /// IsAuthorizedToChangePersonType has no Path property, whereas IsAuthorizedToEditClient
        /// does.
        /// </summary>
        public const string IsAuthorizedToChangePersonType = "IsAuthorizedToChangePersonType";
		
        public const string ChangePersonType = "ChangePersonType";
		
        /// <summary>
        /// AdminFacade starts the run of capitalised names that have a Path property, and it is the
        /// only facade name with one.
        /// </summary>
        public const string AdminFacade = "AdminFacade";
		
        /// <summary>
        /// Each B-suffixed constant from here through CreateDocumentFromTemplateVisibilityB has a
        /// Path property named by appending Path, for example ContactPersonListB and
        /// ContactPersonListBPath.
        /// </summary>
        public const string ContactPersonListB = "ContactPersonListB";
		
        public const string IsAuthorizedToDeleteClientB = "IsAuthorizedToDeleteClientB";
		
        public const string IsNonActiveClientB = "IsNonActiveClientB";
		
        public const string IsAuthorizedUseOfFiscalYearAdministrationB = "IsAuthorizedUseOfFiscalYearAdministrationB";
		
        public const string IsAuthorizedToActivateOrDeactivateClientsB = "IsAuthorizedToActivateOrDeactivateClientsB";
		
        public const string IsAuthorizedToActivateOrDeactivateTimeTrackedB = "IsAuthorizedToActivateOrDeactivateTimeTrackedB";
		
        public const string RefreshOfficialsCommand = "RefreshOfficialsCommand";
		
        public const string UseTimeViewSetting = "UseTimeViewSetting";
		
        public const string SaveTemplateVisibilityB = "SaveTemplateVisibilityB";
		
        public const string ShowIKryssVisibilityB = "ShowIKryssVisibilityB";
		
        public const string CanDeleteClientVisibilityB = "CanDeleteClientVisibilityB";
		
        public const string TimeTrackedVisibilityB = "TimeTrackedVisibilityB";
		
        public const string LiquidationVisibilityB = "LiquidationVisibilityB";
		
        public const string CanGetPersonDataFromServiceVisibilityB = "CanGetPersonDataFromServiceVisibilityB";
		
        public const string ChangePersonTypeVisibilityB = "ChangePersonTypeVisibilityB";
		
        public const string CreateDocumentFromTemplateVisibilityB = "CreateDocumentFromTemplateVisibilityB";
		
        /// <summary>
        /// AdminEmailId, like UseTimeViewSetting and RefreshOfficialsCommand, is capitalised
        /// without a B suffix and still has a path.
        /// </summary>
        public const string AdminEmailId = "AdminEmailId";
		
        /// <summary>
        /// The names ending in Command or Cmd from here to OpenTimeViewCmd each have a matching
        /// Path property.
        /// </summary>
        public const string FavoriteCommand = "FavoriteCommand";
		
        public const string OpenIKryssDialogCmd = "OpenIKryssDialogCmd";
		
        public const string IsTimeTrackedChangedCommand = "IsTimeTrackedChangedCommand";
		
        public const string GetPersonDataFromServiceCommand = "GetPersonDataFromServiceCommand";
		
        public const string ChangePersonTypeCommand = "ChangePersonTypeCommand";
		
        public const string SendEmailCommand = "SendEmailCommand";
		
        public const string PrintClientCardCommand = "PrintClientCardCommand";
		
        public const string NewDocumentFromTemplateCommand = "NewDocumentFromTemplateCommand";
		
        public const string IsFavorite = "IsFavorite";
		
        public const string IsPrivatePerson = "IsPrivatePerson";
		
        public const string IsSubjectValid = "IsSubjectValid";
		
        public const string JumpToPersonCommand = "JumpToPersonCommand";
		
        public const string SaveAsTemplateCommand = "SaveAsTemplateCommand";

        public const string ChangeClientStatusCommand = "ChangeClientStatusCommand";

        public const string ChangeIsLiquidatedCommand = "ChangeIsLiquidatedCommand";

        /// <summary>
        /// IsAuthorizedToEditClient is a path target, while SetVisibilityForSsnQuery on the next
        /// constant is not.
        /// </summary>
        public const string IsAuthorizedToEditClient = "IsAuthorizedToEditClient";

        public const string SetVisibilityForSsnQuery = "SetVisibilityForSsnQuery";

        public const string AdminFiscalYearsCommand = "AdminFiscalYearsCommand";
		
        /// <summary>
        /// Dispose, CanClose and Close, like the Show and Delete names that follow, exist only as
        /// strings.
        /// </summary>
        public const string Dispose = "Dispose";
		
        public const string CanClose = "CanClose";
		
        public const string Close = "Close";
		
        /// <summary>
        /// applyClientTemplateVM is a lower-case string with no path.
        /// </summary>
        public const string applyClientTemplateVM = "applyClientTemplateVM";
		
        public const string ShowNewAsync = "ShowNewAsync";
		
        public const string ShowNewClientFromPersonTypeId = "ShowNewClientFromPersonTypeId";
		
        public const string ShowNewFromSubjectId = "ShowNewFromSubjectId";
		
        public const string DeleteCurrent = "DeleteCurrent";
		
        public const string OpenAsTab = "OpenAsTab";
		
        public const string listVM = "listVM";
		
        public const string KeyTContolPressedCmd = "KeyTContolPressedCmd";
		
        /// <summary>
        /// KeyGContolPressedCmd has a path but no Execute-suffixed companion constant, unlike
        /// KeyTContolPressedCmd.
        /// </summary>
        public const string KeyGContolPressedCmd = "KeyGContolPressedCmd";
		
        public const string OpenTimeViewCmd = "OpenTimeViewCmd";
		
        /// <summary>
        /// ListVM and listVM differ only in case; ListVMPath is built from the capitalised form.
        /// </summary>
        public const string ListVM = "ListVM";
		
        public const string ShowAdminById = "ShowAdminById";
		
        /// <summary>
        /// The constants from Save through NewDocumentFromTemplate are plain strings only, except
        /// IsLiquidatedB and IsActiveClient, which also have paths.
        /// </summary>
        public const string Save = "Save";
		
        public const string CheckForCreatingPrivatePersonBySsn = "CheckForCreatingPrivatePersonBySsn";
		
        public const string IsNotValidValuesForSaving = "IsNotValidValuesForSaving";
		
        public const string GetTimeTrackedStatus = "GetTimeTrackedStatus";

        public const string HasIntegrationExtensionsReturnBlock = "HasIntegrationExtensionsReturnBlock";

        public const string AssureFolderTemplateIsAssigned = "AssureFolderTemplateIsAssigned";

        public const string SaveClientRelatedInfo = "SaveClientRelatedInfo";

        /// <summary>
        /// IsLiquidatedB has a path, while ChangeIsLiquidated and ChangeIsLiquidatedCommand are
        /// separate strings, and only the Command one has a path.
        /// </summary>
        public const string IsLiquidatedB = "IsLiquidatedB";

        public const string IsActiveClient = "IsActiveClient";

        public const string GetDeletedCommandTypes = "GetDeletedCommandTypes";
		
        public const string SetCanDeleteClient = "SetCanDeleteClient";
		
        public const string ChangeClientStatus = "ChangeClientStatus";

        public const string IsTimeTrackedChanged = "IsTimeTrackedChanged";
		
        public const string JumpToPersonExecute = "JumpToPersonExecute";

        public const string AdminFiscalYearsExecute = "AdminFiscalYearsExecute";

        /// <summary>
        /// IsAuthorizedToFiscalYearAdministration is a different string from
        /// IsAuthorizedUseOfFiscalYearAdministrationB, and only the B form has a path.
        /// </summary>
        public const string IsAuthorizedToFiscalYearAdministration = "IsAuthorizedToFiscalYearAdministration";
		
        public const string IsAuthorizedToActivateOrDeactivateClients = "IsAuthorizedToActivateOrDeactivateClients";
		
        public const string IsAuthorizedToActivateOrDeactivateTimeTracked = "IsAuthorizedToActivateOrDeactivateTimeTracked";
		
        public const string SetSelectedTabKey = "SetSelectedTabKey";
		
        public const string SubjectPropertyChanged = "SubjectPropertyChanged";
		
        public const string OnSubjectChanging = "OnSubjectChanging";
		
        public const string OnSubjectChanged = "OnSubjectChanged";

        public const string CreateContactPersonList = "CreateContactPersonList";
		
        public const string AddToFavorite = "AddToFavorite";
		
        public const string RemoveAsFavorite = "RemoveAsFavorite";
		
        public const string SaveAsTemplateExecute = "SaveAsTemplateExecute";
		
        public const string SaveAsTemplateCanExecute = "SaveAsTemplateCanExecute";

        public const string AdminFiscalYearsCanExecute = "AdminFiscalYearsCanExecute";

		/// <summary>
		/// GetPersonDataFromServiceExecute and GetPersonDataFromServiceCanExecute have no paths;
		/// only GetPersonDataFromServiceCommand does.
		/// </summary>
		public const string GetPersonDataFromServiceExecute = "GetPersonDataFromServiceExecute";
		
        public const string GetPersonDataFromServiceCanExecute = "GetPersonDataFromServiceCanExecute";
		
        public const string ChangeIsLiquidated = "ChangeIsLiquidated";
		
        public const string CanExecutePrintClientCard = "CanExecutePrintClientCard";
		
        public const string PrintClientCard = "PrintClientCard";
		
        public const string NewDocumentFromTemplateCanExecute = "NewDocumentFromTemplateCanExecute";
		
        public const string NewDocumentFromTemplate = "NewDocumentFromTemplate";
		
		
				
		/// <summary>
		/// Each read returns a new PropertyPath, so cached comparisons by reference never match.
		/// AdminFacadePath.Path returns "AdminFacade".
		/// </summary>
		public static PropertyPath AdminFacadePath { get { return new PropertyPath(AdminFacade); } }
		
		public static PropertyPath ContactPersonListBPath { get { return new PropertyPath(ContactPersonListB); } }
		
		public static PropertyPath IsAuthorizedToDeleteClientBPath { get { return new PropertyPath(IsAuthorizedToDeleteClientB); } }
		
		public static PropertyPath IsNonActiveClientBPath { get { return new PropertyPath(IsNonActiveClientB); } }
		
		public static PropertyPath IsAuthorizedUseOfFiscalYearAdministrationBPath { get { return new PropertyPath(IsAuthorizedUseOfFiscalYearAdministrationB); } }
		
		public static PropertyPath IsAuthorizedToActivateOrDeactivateClientsBPath { get { return new PropertyPath(IsAuthorizedToActivateOrDeactivateClientsB); } }
		
		public static PropertyPath IsAuthorizedToActivateOrDeactivateTimeTrackedBPath { get { return new PropertyPath(IsAuthorizedToActivateOrDeactivateTimeTrackedB); } }
		
		public static PropertyPath RefreshOfficialsCommandPath { get { return new PropertyPath(RefreshOfficialsCommand); } }
		
		public static PropertyPath UseTimeViewSettingPath { get { return new PropertyPath(UseTimeViewSetting); } }
		
		public static PropertyPath SaveTemplateVisibilityBPath { get { return new PropertyPath(SaveTemplateVisibilityB); } }
		
		public static PropertyPath ShowIKryssVisibilityBPath { get { return new PropertyPath(ShowIKryssVisibilityB); } }
		
		public static PropertyPath CanDeleteClientVisibilityBPath { get { return new PropertyPath(CanDeleteClientVisibilityB); } }
		
		public static PropertyPath TimeTrackedVisibilityBPath { get { return new PropertyPath(TimeTrackedVisibilityB); } }
		
		public static PropertyPath LiquidationVisibilityBPath { get { return new PropertyPath(LiquidationVisibilityB); } }
		
		/// <summary>
		/// CanGetPersonDataFromServiceVisibilityBPath wraps the longest B-suffixed name, still a
		/// one-step path because the value contains no dots.
		/// </summary>
		public static PropertyPath CanGetPersonDataFromServiceVisibilityBPath { get { return new PropertyPath(CanGetPersonDataFromServiceVisibilityB); } }
		
		public static PropertyPath ChangePersonTypeVisibilityBPath { get { return new PropertyPath(ChangePersonTypeVisibilityB); } }
		
		public static PropertyPath CreateDocumentFromTemplateVisibilityBPath { get { return new PropertyPath(CreateDocumentFromTemplateVisibilityB); } }
		
		public static PropertyPath AdminEmailIdPath { get { return new PropertyPath(AdminEmailId); } }
		
		public static PropertyPath FavoriteCommandPath { get { return new PropertyPath(FavoriteCommand); } }
		
		public static PropertyPath OpenIKryssDialogCmdPath { get { return new PropertyPath(OpenIKryssDialogCmd); } }
		
		public static PropertyPath IsTimeTrackedChangedCommandPath { get { return new PropertyPath(IsTimeTrackedChangedCommand); } }
		
		public static PropertyPath GetPersonDataFromServiceCommandPath { get { return new PropertyPath(GetPersonDataFromServiceCommand); } }
		
		public static PropertyPath ChangePersonTypeCommandPath { get { return new PropertyPath(ChangePersonTypeCommand); } }

		public static PropertyPath SendEmailCommandPath { get { return new PropertyPath(SendEmailCommand); } }
		
		public static PropertyPath PrintClientCardCommandPath { get { return new PropertyPath(PrintClientCardCommand); } }

		public static PropertyPath NewDocumentFromTemplateCommandPath { get { return new PropertyPath(NewDocumentFromTemplateCommand); } }

		/// <summary>
		/// IsFavoritePath uses the capitalised IsFavorite, never isFavorite.
		/// </summary>
		public static PropertyPath IsFavoritePath { get { return new PropertyPath(IsFavorite); } }
		
		public static PropertyPath IsPrivatePersonPath { get { return new PropertyPath(IsPrivatePerson); } }
		
		public static PropertyPath IsSubjectValidPath { get { return new PropertyPath(IsSubjectValid); } }
		
		public static PropertyPath JumpToPersonCommandPath { get { return new PropertyPath(JumpToPersonCommand); } }
		
		public static PropertyPath SaveAsTemplateCommandPath { get { return new PropertyPath(SaveAsTemplateCommand); } }

        /// <summary>
        /// These two paths wrap ChangeClientStatusCommand and ChangeIsLiquidatedCommand, not the
        /// ChangeClientStatus and ChangeIsLiquidated method-name strings.
        /// </summary>
        public static PropertyPath ChangeClientStatusCommandPath { get { return new PropertyPath(ChangeClientStatusCommand); } }

        public static PropertyPath ChangeIsLiquidatedCommandPath { get { return new PropertyPath(ChangeIsLiquidatedCommand); } }

        public static PropertyPath IsAuthorizedToEditClientPath { get { return new PropertyPath(IsAuthorizedToEditClient); } }
		
		public static PropertyPath AdminFiscalYearsCommandPath { get { return new PropertyPath(AdminFiscalYearsCommand); } }
		
		/// <summary>
		/// Both key paths carry the "Contol" spelling, so they resolve only against members spelled
		/// the same way.
		/// </summary>
		public static PropertyPath KeyTContolPressedCmdPath { get { return new PropertyPath(KeyTContolPressedCmd); } }
		
		public static PropertyPath KeyGContolPressedCmdPath { get { return new PropertyPath(KeyGContolPressedCmd); } }
		
		public static PropertyPath OpenTimeViewCmdPath { get { return new PropertyPath(OpenTimeViewCmd); } }
		
		public static PropertyPath ListVMPath { get { return new PropertyPath(ListVM); } }

        /// <summary>
        /// IsLiquidatedBPath.Path returns "IsLiquidatedB".
        /// </summary>
        public static PropertyPath IsLiquidatedBPath { get { return new PropertyPath(IsLiquidatedB); } }

        /// <summary>
        /// IsActiveClientPath is the last path and wraps the capitalised IsActiveClient; its Path
        /// returns "IsActiveClient".
        /// </summary>
        public static PropertyPath IsActiveClientPath { get { return new PropertyPath(IsActiveClient); } }
		#endregion
    }	
}
