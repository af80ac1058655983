namespace Cyvevia.Bureau.Data.Constants.Metadata
{
    /// <summary>
    /// Metadata class for Setting keys
    /// </summary>
    public static class SettingKeysMetadata
    {
        /// <summary>
        /// Root folder
        /// </summary>
        public const string RootFolderPath = "RootFolderPath";

        /// <summary>
        /// Language
        /// </summary>
        public const string CultureName = "CultureName";

        /// <summary>
        /// TimeView server IP
        /// </summary>
        public const string TimeViewServerName = "TimeViewServerName";

        /// <summary>
        /// TimeView application path
        /// </summary>
        public const string TimeViewApplicationPath = "TimeViewApplicationPath";

        /// <summary>
        /// TimeView timelimit for synching
        /// </summary>
        public const string TimeViewOperationSynchTimeLimit = "TimeViewOperationSynchTimeLimit";

        /// <summary>
        /// TimeView vacation period
        /// </summary>
        public const string TimeViewVacationPeriod = "TimeViewVacationPeriod";

        /// <summary>
        /// User have maximum number of extra leave days
        /// </summary>
        public const string TimeViewExtraLeavePeriod = "TimeViewExtraLeavePeriod";

        /// <summary>
        /// Is Bureau used
        /// </summary>
        public const string IsBureauUsed = "IsBureauUsed";

        /// <summary>
        /// Is TimeView being used
        /// </summary>
        public const string IsTimeViewBeingUsed = "IsTimeViewBeingUsed";

        /// <summary>
        /// Document path when we do checkout from database (cache folder). Stored as a relative path. 
        /// </summary>
        public const string DocumentCheckoutPath = "DocumentCheckoutPath";

        /// <summary>
        /// Indicates if the new fiscalyear should be based on the old start/end dates of the operation assigments.
        /// </summary>
        public const string IsNewFiscalYearCopyOperationBaseDates = "IsNewFiscalYearCopyOperationBaseDates";

        /// <summary>
        /// Indicates if the new fiscalyear should be based on the old coworker for the operation assignments.
        /// </summary>
        public const string IsNewFiscalYearCopyOperationBaseCoworkers = "IsNewFiscalYearCopyOperationBaseCoworkers";

        /// <summary>
        /// Stores last selected year to work with
        /// </summary>
        public const string SelectedYearToWorkWith = "SelectedYearToWorkWith";

        /// <summary>
        /// Stores last selected month to work with
        /// </summary>
        public const string SelectedMonthToWorkWith = "SelectedMonthToWorkWith";

        /// <summary>
        /// Update URL
        /// </summary>
        public const string UpdateXmlFilePath = "UpdateXmlFilePath";

        /// <summary>
        /// Should the application check for new updates on startup?
        /// </summary>
        public const string IsCheckingForUpdates = "IsCheckingForUpdates";

        /// <summary>
        /// From which version of the Bureau should settings be used
        /// </summary>
        public const string BureauVersion = "BureauVersion";

        /// <summary>
        /// Unlike its neighbours this key has no summary. Its value, like every other in this
        /// class, equals its member name.
        /// </summary>
        public const string LastModifiedBureauVersion = "LastModifiedBureauVersion";

        /// <summary>
        /// The path to the ServerConverter.exe
        /// </summary>
        public const string BureauServerConverterPath = "BureauServerConverterPath";

        /// <summary>
        /// Night when file verison are compared
        /// </summary>
        public const string LastDifferentBureauVersionDate = "LastDifferentBureauVersionDate";

        /// <summary>
        /// Decide if bureausearch should be splittet i two parts
        /// </summary>
        public const string UseSplittedBureauSearch = "UseSplittedBureauSearch";

        /// <summary>
        /// Indicate is the alternating color should be used in bureausearch grid
        /// </summary>
        public const string UseAlternatingRowColorInGrid = "UseAlternatingRowColorInGrid";

        /// <summary>
        /// Flag that indicates whether or not usage analytics are enabled
        /// </summary>
        public const string UseAnalytics = "UseAnalytics";

        /// <summary>
        /// Flag that indicates whether or not the WK programs should start automatically in non-bureausearch databases when opening them
        /// </summary>
        public const string StartWKProgramsInBackground = "StartWKProgramsInBackground";

        /// <summary>
        /// Indicates if the new fiscalyear should copy inactive checkpoints as inactive
        /// </summary>
        public const string IsNewFiscalYearCopyInactiveCheckPointsAsInactive = "IsNewFiscalYearCopyInactiveCheckPointsAsInactive";

        /// <summary>
        /// The system should use the C5 integration
        /// </summary>
        public const string UseC5IntegrationSetting = "UseC5IntegrationSetting";

        /// <summary>
        /// The size of the application (window only)
        /// </summary>
        public const string AppSize = "AppSize";

        /// <summary>
        /// The folder to which the ActionLog xml will be exported to.
        /// </summary>
        public const string C5XmlPath = "C5XmlPath";

        /// <summary>
        /// The date for the last export of the time registrations to accounting. This date will be initialized the first time the application is opened.
        /// </summary>
        public const string TimeRegExportDate = "TimeRegExportDate";

        /// <summary>
        /// The path of the penneo server
        /// </summary>
        public const string PenneoServerPath = "PenneoServerPath";

        /// <summary>
        /// The color that a repeatable activity should have when the enddate is overdue
        /// </summary>
        public const string CriticalColorForOperation = "CriticalColorForOperation";

        /// <summary>
        /// The color that a repeatable activity should have started x days before it is overdue
        /// </summary>
        public const string WarningColorForOperation = "WarningColorForOperation";

        /// <summary>
        /// The days before an activity is overdue that it should display as highlighted
        /// </summary>
        public const string WarningDayLimit = "WarningDayLimit";

        /// <summary>
        /// The days before an activity is overdue that it should display as critical
        /// </summary>
        public const string CriticalDayLimit = "CriticalDayLimit";

        /// <summary>
        /// If set, can give path to a folder, that the system should use to copy files that should be displayed in the material view from a client. It is also from this folder the user can use the drag&drop function to register new material to clients
        /// </summary>
        public const string TransitFolderPath = "TransitFolderPath";

        /// <summary>
        /// Path to the folder containing documenttemplates
        /// </summary>
        public const string DocumentTemplateFolderPath = "DocumentTemplateFolderPath";

        /// <summary>
        /// The last n lists that has been used, should be exchibited in a popup menu. This setting indicates the magnitude of n
        /// </summary>
        public const string NumberOfLastUsedLists = "NumberOfLastUsedLists";

        /// <summary>
        /// Should the mass mail communications be displayed as one communication row or as many communication rows as transmissions of the mass mail in communication lists sent form certain admin.
        /// </summary>
        public const string ShowMassMailAsOneCommunicationRowForAdmin = "ShowMassMailAsOneCommunicationRowForAdmin";

        /// <summary>
        /// Should the Roles tab be displayed in the bureau search
        /// </summary>
        public const string ShowRolesTabInBureauSearch = "ShowRolesTabInBureauSearch";

        /// <summary>
        /// Indicicates if the myoffices command is enabled
        /// </summary>
        public const string IsMyOfficesActive = "IsMyOfficesActive";

        /// <summary>
        /// Indicates the path that the templateresource pictures should be copied to
        /// </summary>
        public const string DynamicResourcePath = "DynamicResourcePath";

        /// <summary>
        /// Should the material tab be displayed in the client view?
        /// </summary>
        public const string ShowClientCardMaterialTab = "ShowClientCardMaterialTab";

        /// <summary>
        /// Should the activities tab be displayed in the client view?
        /// </summary>
        public const string ShowClientCardActivitiesTab = "ShowClientCardActivitiesTab";

        /// <summary>
        /// Should the communication tab be displayed in the client view?
        /// </summary>
        public const string ShowClientCardCommunicationTab = "ShowClientCardCommunicationTab";

        /// <summary>
        /// Should the agreement tab be displayed in the client view?
        /// </summary>
        public const string ShowClientCardAgreementTab = "ShowClientCardAgreementTab";
        
        /// <summary>
        /// Should the digitalsignature tab be displayed in the client view?
        /// </summary>
        public const string ShowClientCardDigitalSignatureTab = "ShowClientCardDigitalSignatureTab";

        /// <summary>
        /// The path for the SRU output files (if applicable)
        /// </summary>
        public const string SruOutputPath = "SruOutputPath";

        /// <summary>
        /// The path for the Respite output files (if applicable)
        /// </summary>
        public const string RespiteOutputPath = "RespiteOutputPath";

        /// <summary>
        /// Should the original emails be saved when archived.
        /// </summary>
        public const string SaveOriginalEmails = "SaveOriginalEmails";

    }
}
