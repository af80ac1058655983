/*
 * Collects member names as string constants, each equal to its own identifier, so they can stand
 * in for literal text when naming those members. For names that work as binding targets a matching
 * Path property parses the constant into a new single-step PropertyPath on every read. The
 * remaining constants are plain strings with no path form. Nothing here holds state or depends on
 * call order.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.GalreVel.ComboBoxs.Metadata
{
    public static class BureauPersonSelectionControlMetadata
    {
        /// <summary>
        /// Kept as a plain string with its lower-case spelling exactly as written, since the value
        /// must match the name text character for character.
        /// </summary>
        public const string searchableItems = "searchableItems";

        public const string SearchCmd = "SearchCmd";
        public static PropertyPath SearchCmdPath => new PropertyPath(SearchCmd);

        /// <summary>
        /// Names ending in Property get no PropertyPath companion; only the bare names further
        /// down, such as PersonTypeId, have one.
        /// </summary>
        public const string PersonTypeIdChangedProperty = "PersonTypeIdChangedProperty";

        public const string ItemsSourceProvider = "ItemsSourceProvider";
        public static PropertyPath ItemsSourceProviderPath => new PropertyPath(ItemsSourceProvider);

        /// <summary>
        /// ItemsSourceProviderProperty differs from ItemsSourceProvider only by the suffix, and
        /// only the latter is parsed into a path.
        /// </summary>
        public const string ItemsSourceProviderProperty = "ItemsSourceProviderProperty";
        public const string PersonIdChangedProperty = "PersonIdChangedProperty";
        public const string ExcludePersonIdChangedProperty = "ExcludePersonIdChangedProperty";
        public const string AdministratorOfficeIdProperty = "AdministratorOfficeIdProperty";
        public const string AdministratorIdProperty = "AdministratorIdProperty";
        public const string SelectedPersonFullNameProperty = "SelectedPersonFullNameProperty";
        public const string OrgPersonIdChangedProperty = "OrgPersonIdChangedProperty";

        public const string PersonTypeId = "PersonTypeId";
        public static PropertyPath PersonTypeIdPath => new PropertyPath(PersonTypeId);

        public const string PersonFullName = "PersonFullName";
        public static PropertyPath PersonFullNamePath => new PropertyPath(PersonFullName);

        public const string PersonId = "PersonId";
        public static PropertyPath PersonIdPath => new PropertyPath(PersonId);

        public const string ExcludePersonId = "ExcludePersonId";
        public static PropertyPath ExcludePersonIdPath => new PropertyPath(ExcludePersonId);

        public const string AdministratorOfficeId = "AdministratorOfficeId";
        public static PropertyPath AdministratorOfficeIdPath => new PropertyPath(AdministratorOfficeId);

        public const string AdministratorId = "AdministratorId";
        public static PropertyPath AdministratorIdPath => new PropertyPath(AdministratorId);

        public const string OrgPersonId = "OrgPersonId";
        public static PropertyPath OrgPersonIdPath => new PropertyPath(OrgPersonId);

        /// <summary>
        /// From here on, constants are text only with no path form, and spellings such as
        /// PerosonFullNameChanged and SetEnablepropertiesOnLinkButtons must stay as written to keep
        /// matching their names.
        /// </summary>
        public const string PerosonFullNameChanged = "PerosonFullNameChanged";
        public const string PersonIdChanged = "PersonIdChanged";
        public const string OnApplyTemplate = "OnApplyTemplate";
        public const string lnkBtnSearchAll_Click = "lnkBtnSearchAll_Click";
        public const string lnkBtnSearchMine_Click = "lnkBtnSearchMine_Click";
        public const string lnkBtnSearchOffice_Click = "lnkBtnSearchOffice_Click";
        public const string SetEnablepropertiesOnLinkButtons = "SetEnablepropertiesOnLinkButtons";
        public const string CanSearch = "CanSearch";
        public const string OnKeyUp = "OnKeyUp";
        public const string SearchCommandExecute = "SearchCommandExecute";
        public const string GetOfficeSearchableItems = "GetOfficeSearchableItems";
        public const string GetAllSearchableItems = "GetAllSearchableItems";
        public const string GetMineSearchableItems = "GetMineSearchableItems";
        public const string GetAllPersons = "GetAllPersons";
        public const string searchAll_Click = "searchAll_Click";
    }
}
