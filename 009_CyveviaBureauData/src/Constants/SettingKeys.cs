/*
 * Holds the string keys under which settings are stored and looked up, split into two static
 * classes: ListViewSettingKeys for list view, to-do filter and document table state, and
 * SettingKeys for application-wide options such as folder paths, feature switches, integration
 * locations and status list colours. The classes hold no logic; callers pass a field wherever a
 * key string is expected. Each value repeats its field name, except two fields noted below. What a
 * stored setting matches is the value, not the C# name, so renaming a field is harmless but
 * editing a value points the code at a different stored entry.
 */
namespace Cyvevia.Bureau.Data.Constants
{
    /// <summary>
    /// Keys for remembered list and filter choices. Most start with LastUsed or LastSelected, so
    /// the prefix shows which entries record a previous choice.
    /// </summary>
    public static class ListViewSettingKeys
    {
        public static string LastUsedClientListView = "LastUsedClientListView";
        public static string LastUsedStatusListView = "LastUsedStatusListView";
        public static string LastUsedAdministratorListView = "LastUsedAdministratorListView";
        public static string LastUsedSubjectListView = "LastUsedSubjectListView";
        public static string LastUsedPartnerListView = "LastUsedPartnerListView";
        public static string LastUsedSimpleFilterEditorClientListView = "LastUsedSimpleFilterEditorClientListView";
        public static string LastUsedSimpleFilterEditorStatusListView = "LastUsedSimpleFilterEditorStatusListView";
        /// <summary>
        /// Seven keys share the LastSelectedToDo prefix, one per part of the to-do filter. Adding a
        /// new filter option means adding a key here with the same prefix, so the group stays
        /// together.
        /// </summary>
        public static string LastSelectedToDoFilterEnum = "LastSelectedToDoFilterEnum";
        public static string LastSelectedToDoDateFilter = "LastSelectedToDoDateFilter";
        public static string LastSelectedToDoStartOrEnddate = "LastSelectedToDoStartOrEnddate";
        public static string LastSelectedToDoShowOnlyNotCompleted = "LastSelectedToDoShowOnlyNotCompleted";
        public static string LastSelectedToDoShowOnlyCriticalActivities = "LastSelectedToDoShowOnlyCriticalActivities";
        public static string LastSelectedToDoShowCoWorkers = "LastSelectedToDoShowCoWorkers";
        public static string LastSelectedToDoShowOnlyExplicitlySetEndDate = "LastSelectedToDoShowOnlyExplicitlySetEndDate";
        public static string LastSelectedToDoUntilDate = "LastSelectedToDoUntilDate";
        public static string LastSelectedClientRolesView = "LastSelectedClientRolesView";
        public static string LastUsedTagSearchQuery = "LastUsedTagSearchQuery";
        public static string LastUsedDocumentOrder = "LastUsedDocumentOrder";
        public static string LastUsedSmartSignDocumentOrder = "LastUsedSmartSignDocumentOrder";
        /// <summary>
        /// Like every key in this class, this is a single text value; how several widths are packed
        /// into it is up to the code that reads and writes it.
        /// </summary>
        public static string LastUsedDocumentTableColumnsWidth = "LastUsedDocumentTableColumnsWidth";

        /// <summary>
        /// These five keys have no LastUsed or LastSelected prefix, unlike the rest of this class.
        /// Their values are bare words, so a search by prefix will not find them.
        /// </summary>
        public static string ClientNo = "ClientNo";
        public static string Ssn = "Ssn";
        public static string Name = "Name";
        public static string FiscalYearType = "FiscalYearType";
        public static string ResponsibleAdministrator = "ResponsibleAdministrator";
    }

    /// <summary>
    /// Application-wide keys, grouped by blank lines. Unlike ListViewSettingKeys, these mix paths,
    /// flags, integration values and colours in one class.
    /// </summary>
    public static class SettingKeys
    {
        public static string RootFolderPath = "RootFolderPath";
        public static string CultureName = "CultureName";
        /// <summary>
        /// The same literal text is written into SqlQuerys.GetTimeViewServerName, so the value here
        /// and that query must change together.
        /// </summary>
        public static string TimeViewServerName = "TimeViewServerName";
        public static string TimeViewApplicationPath = "TimeViewApplicationPath";
        public static string TimeViewOperationSynchTimeLimit = "TimeViewOperationSynchTimeLimit";
        public static string TimeViewVacationPeriod = "TimeViewVacationPeriod";
        public static string TimeViewExtraLeavePeriod = "TimeViewExtraLeavePeriod";

        public static string IsBureauUsed = "IsBureauUsed";
        /// <summary>
        /// SqlQuerys.GetIsTimeViewBeingUsed repeats this text as a literal key, so the two must be
        /// kept identical.
        /// </summary>
        public static string IsTimeViewBeingUsed = "IsTimeViewBeingUsed";
        public static string DocumentCheckoutPath = "DocumentCheckoutPath";
        public static string IsNewFiscalYearCopyOperationBaseDates = "IsNewFiscalYearCopyOperationBaseDates";
        public static string IsNewFiscalYearCopyOperationBaseCoworkers = "IsNewFiscalYearCopyOperationBaseCoworkers";

        /// <summary>
        /// Three keys for the chosen year, month and week, stored separately rather than as one
        /// date.
        /// </summary>
        public static string SelectedYearToWorkWith = "SelectedYearToWorkWith";
        public static string SelectedMonthToWorkWith = "SelectedMonthToWorkWith";
        public static string SelectedWeekToWorkWith = "SelectedWeekToWorkWith";

        public static string UpdateXmlFilePath = "UpdateXmlFilePath";
        public static string IsCheckingForUpdates = "IsCheckingForUpdates";
        public static string BureauVersion = "BureauVersion";
        /// <summary>
        /// The value ends in "Date" while the field name does not, so data written under this field
        /// is stored as LastModifiedBureauVersionDate.
        /// </summary>
        public static string LastModifiedBureauVersion = "LastModifiedBureauVersionDate";

        public static string BureauServerConverterPath = "BureauServerConverterPath";

        /// <summary>
        /// Unlike LastModifiedBureauVersion above, this value is spelled the same as its field
        /// name.
        /// </summary>
        public static string LastDifferentBureauVersionDate = "LastDifferentBureauVersionDate";

        public static string UseSplittedBureauSearch = "UseSplittedBureauSearch";
        public static string UseAlternatingRowColorInGrid = "UseAlternatingRowColorInGrid";
        public static string UseAnalytics = "UseAnalytics";
        public static string StartWKProgramsInBackground = "StartWKProgramsInBackground";
        public static string IsTagsBeingUsed = "IsTagsBeingUsed";
        public static string IsTokensBeingUsed = "IsTokensBeingUsed";
        public static string MassMailSelectedEmailType = "MassMailSelectedEmailType";
        public static string IsNewFiscalYearCopyInactiveCheckPointsAsInactive = "IsNewFiscalYearCopyInactiveCheckPointsAsInactive";

        /// <summary>
        /// This field's name ends in "Setting" and its value keeps that ending, so the stored key
        /// is UseC5IntegrationSetting, not UseC5Integration.
        /// </summary>
        public static string UseC5IntegrationSetting = "UseC5IntegrationSetting";
        public static string AppSize = "AppSize";
        public static string C5XmlPath = "C5XmlPath";
        public static string TimeRegExportDate = "TimeRegExportDate";

        public static string PenneoServerPath = "PenneoServerPath";

        // Activities expiration settings
        public static string WarningDayLimit = "WarningDayLimit";
        public static string CriticalDayLimit = "CriticalDayLimit";
        /// <summary>
        /// This and the two keys above form one group of three day-count keys, each stored under
        /// its own key.
        /// </summary>
        public static string ActivityExpirationWarningDays = "ActivityExpirationWarningDays";
        public static string CheckForActivitiesUpdates = "CheckForActivitiesUpdates";

        public static string TransitFolderPath = "TransitFolderPath";

        public static string DocumentTemplateFolderPath = "DocumentTemplateFolderPath";

        public static string OutlookTemplateFolderPath = "OutlookTemplateFolderPath";

        public static string NumberOfLastUsedLists = "NumberOfLastUsedLists";

        public static string ShowMassMailAsOneCommunicationRowForAdmin = "ShowMassMailAsOneCommunicationRowForAdmin";

        public static string ShowRolesTabInBureauSearch = "ShowRolesTabInBureauSearch";

        public static string IsMyOfficesActive = "IsMyOfficesActive";

        public static string DynamicResourcePath = "DynamicResourcePath";

        /// <summary>
        /// Five separate flags, one per client card tab, so each tab is switched on its own key.
        /// </summary>
        public static string ShowClientCardMaterialTab = "ShowClientCardMaterialTab";
        public static string ShowClientCardActivitiesTab = "ShowClientCardActivitiesTab";
        public static string ShowClientCardCommunicationTab = "ShowClientCardCommunicationTab";
        public static string ShowClientCardAgreementTab = "ShowClientCardAgreementTab";
        public static string ShowClientCardDigitalSignatureTab = "ShowClientCardDigitalSignatureTab";

        /// <summary>
        /// The stored key is spelled with an upper-case SRU, unlike the field name. Anything that
        /// writes this key by hand must use the value's spelling.
        /// </summary>
        public static string SruOutputPath = "SRUOutputPath";
        public static string RespiteOutputPath = "RespiteOutputPath";

        public static string SaveOriginalEmails = "SaveOriginalEmails";
        public static string IsMailHandlerActive = "IsMailHandlerActive";
        public static string AllowRememberPassword = "AllowRememberPassword";

        public static string IsDbAnonymized = "IsDbAnonymized";

        public static string OtherStocksCustomLabel = "OtherStocksCustomLabel";
        public static string CompanyInfoWebService = "CompanyInfoWebService";
        /// <summary>
        /// Colour keys come in background and foreground pairs for the Critical, Warning and Closed
        /// states.
        /// </summary>
        public static string StatusListCriticalBackgroundColor = "StatusListCriticalBackgroundColor";
        public static string StatusListCriticalForegroundColor = "StatusListCriticalForegroundColor";
        public static string StatusListWarningBackgroundColor = "StatusListWarningBackgroundColor";
        public static string StatusListWarningForegroundColor = "StatusListWarningForegroundColor";
        public static string StatusListClosedBackgroundColor = "StatusListClosedBackgroundColor";
        public static string StatusListClosedForegroundColor = "StatusListClosedForegroundColor";
        /// <summary>
        /// The default state has only a foreground key, with no matching background entry.
        /// </summary>
        public static string StatusListDefaultForegroundColor = "StatusListDefaultForegroundColor";
    }
}
