/*
 * Holds string keys for remembered list-view state. Each value equals its own constant name, so a
 * key written and a key read back under the same member match exactly.
 */
namespace Cyvevia.Bureau.Data.Constants.Metadata
{
    public static class ListViewSettingKeysMetadata
    {
        /// <summary>
        /// Keys for the last list view used on each of five list kinds.
        /// </summary>
        public const string LastUsedClientListView = "LastUsedClientListView";
        public const string LastUsedStatusListView = "LastUsedStatusListView";
        public const string LastUsedAdministratorListView = "LastUsedAdministratorListView";
        public const string LastUsedSubjectListView = "LastUsedSubjectListView";
        public const string LastUsedPartnerListView = "LastUsedPartnerListView";

        /// <summary>
        /// Simple filter editor keys exist only for the client and status lists.
        /// </summary>
        public const string LastUsedSimpleFilterEditorClientListView = "LastUsedSimpleFilterEditorClientListView";
        public const string LastUsedSimpleFilterEditorStatusListView = "LastUsedSimpleFilterEditorStatusListView";

        /// <summary>
        /// To-do filter selections are stored as six separate keys, one per filter option.
        /// </summary>
        public const string LastSelectedToDoFilterEnum = "LastSelectedToDoFilterEnum";
        public const string LastSelectedToDoDateFilter = "LastSelectedToDoDateFilter";
        public const string LastSelectedToDoStartOrEnddate = "LastSelectedToDoStartOrEnddate";
        public const string LastSelectedToDoShowOnlyNotCompleted = "LastSelectedToDoShowOnlyNotCompleted";
        public const string LastSelectedToDoShowOnlyExplicitlySetEndDate = "LastSelectedToDoShowOnlyExplicitlySetEndDate";
        public const string LastSelectedToDoUntilDate = "LastSelectedToDoUntilDate";

        /// <summary>
        /// These five keys carry no LastUsed or LastSelected prefix.
        /// </summary>
        public const string ClientNo = "ClientNo";
        public const string Ssn = "Ssn";
        public const string Name = "Name";
        public const string FiscalYearType = "FiscalYearType";
        public const string ResponsibleAdministrator = "ResponsibleAdministrator";
    }
}
