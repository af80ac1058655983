/*
 * Five independent static classes each hold member names as string constants whose values equal
 * their identifiers. Each class wraps a few of those names in WPF PropertyPath objects, in the
 * same way as BureauDbContextMetadata. Every getter builds a new PropertyPath on each read, so the
 * classes share no state and need no call order. Several classes repeat the same text under the
 * same constant names, so a path taken from either class has identical text.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Controls.Metadata
{
    /// <summary>
    /// Its two NjReferenceAdminCombo constants carry the same text as the same-named constants in
    /// NjReferenceAdminComboMetadata, so either class can supply them.
    /// </summary>
    public static class NjActiveAdminComboMetadata
    {
        /// <summary>
        /// AdministratorIdChangedProperty holds the name with the Property suffix, while
        /// AdministratorId holds it without. Only the unsuffixed name gets a path property.
        /// </summary>
        public const string AdministratorIdChangedProperty = "AdministratorIdChangedProperty";
        public const string AdministratorId = "AdministratorId";
        public const string IsDataContextChange = "IsDataContextChange";
        public const string SelectedAdminId = "SelectedAdminId";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string AdministratorIdChanged = "AdministratorIdChanged";
        public const string NjReferenceAdminComboDataContextChanged = "NjReferenceAdminComboDataContextChanged";
        public const string NjReferenceAdminComboSelectionChanged = "NjReferenceAdminComboSelectionChanged";

        /// <summary>
        /// Worked example: this returns a PropertyPath whose Path text is AdministratorId, as a
        /// fresh instance on every read.
        /// </summary>
        public static PropertyPath AdministratorIdPath
        {
            get
            {
                return new PropertyPath(AdministratorId);
            }
        }

        public static PropertyPath IsDataContextChangePath
        {
            get
            {
                return new PropertyPath(IsDataContextChange);
            }
        }

        public static PropertyPath SelectedAdminIdPath
        {
            get
            {
                return new PropertyPath(SelectedAdminId);
            }
        }
    }

    /// <summary>
    /// This class has the same eight constants as the class above, with the same text in a
    /// different order, plus HandleLoaded, RefreshData and HandlePreviewKeyUp. Its three paths
    /// match those above, so they produce identical text.
    /// </summary>
    public static class NjReferenceAdminComboMetadata
    {
        public const string AdministratorIdChangedProperty = "AdministratorIdChangedProperty";
        public const string IsDataContextChange = "IsDataContextChange";
        public const string SelectedAdminId = "SelectedAdminId";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string AdministratorId = "AdministratorId";
        public const string AdministratorIdChanged = "AdministratorIdChanged";
        public const string NjReferenceAdminComboSelectionChanged = "NjReferenceAdminComboSelectionChanged";
        public const string NjReferenceAdminComboDataContextChanged = "NjReferenceAdminComboDataContextChanged";
        public const string HandleLoaded = "HandleLoaded";
        public const string RefreshData = "RefreshData";
        public const string HandlePreviewKeyUp = "HandlePreviewKeyUp";

        public static PropertyPath IsDataContextChangePath
        {
            get
            {
                return new PropertyPath(IsDataContextChange);
            }
        }

        public static PropertyPath SelectedAdminIdPath
        {
            get
            {
                return new PropertyPath(SelectedAdminId);
            }
        }

        public static PropertyPath AdministratorIdPath
        {
            get
            {
                return new PropertyPath(AdministratorId);
            }
        }
    }

    /// <summary>
    /// Only SourceType gets a path property here. SourceTypeProperty and the Get constants are
    /// available as plain strings only.
    /// </summary>
    public static class NjReferenceComboMetadata
    {
        public const string SourceTypeProperty = "SourceTypeProperty";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string SourceType = "SourceType";
        public const string HandleLoaded = "HandleLoaded";
        public const string RefreshData = "RefreshData";
        public const string GetERPSystemsWithIncludeNull = "GetERPSystemsWithIncludeNull";
        public const string GetOfficesWithIncludeALL = "GetOfficesWithIncludeALL";
        public const string GetSourceHasCultureName = "GetSourceHasCultureName";
        public const string GetSource = "GetSource";
        public const string HandlePreviewKeyUp = "HandlePreviewKeyUp";

        public static PropertyPath SourceTypePath
        {
            get
            {
                return new PropertyPath(SourceType);
            }
        }
    }

    /// <summary>
    /// In this class, contactPersonTypeFk starts with a lowercase letter and has no path property.
    /// Five of its constants are wrapped as paths below.
    /// </summary>
    public static class NjReferenceContactPersonComboMetadata
    {
        public const string contactPersonTypeFk = "contactPersonTypeFk";
        public const string AdministratorIdChangedProperty = "AdministratorIdChangedProperty";
        /// <summary>
        /// ParentOfficialProperty and RefreshComboProperty are separate strings from
        /// ParentOfficialId and RefreshCombo, and the paths below use the latter. For example,
        /// RefreshComboPath has the text RefreshCombo, not RefreshComboProperty.
        /// </summary>
        public const string ParentOfficialProperty = "ParentOfficialProperty";
        public const string RefreshComboProperty = "RefreshComboProperty";
        public const string IsDataContextChange = "IsDataContextChange";
        public const string SelectedContactPersonId = "SelectedContactPersonId";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string ParentOfficialId = "ParentOfficialId";
        public const string ContactPersonId = "ContactPersonId";
        public const string RefreshCombo = "RefreshCombo";
        public const string ContactPersonIdChanged = "ContactPersonIdChanged";
        public const string ParentOfficialIdChanged = "ParentOfficialIdChanged";
        public const string PerformRefreshCombo = "PerformRefreshCombo";
        public const string NjReferenceContactPersonComboSelectionChanged = "NjReferenceContactPersonComboSelectionChanged";
        public const string NjReferenceContactPersonComboDataContextChanged = "NjReferenceContactPersonComboDataContextChanged";
        public const string HandleLoaded = "HandleLoaded";
        public const string RefreshData = "RefreshData";
        public const string HandlePreviewKeyUp = "HandlePreviewKeyUp";

        public static PropertyPath IsDataContextChangePath
        {
            get
            {
                return new PropertyPath(IsDataContextChange);
            }
        }

        public static PropertyPath SelectedContactPersonIdPath
        {
            get
            {
                return new PropertyPath(SelectedContactPersonId);
            }
        }

        public static PropertyPath ParentOfficialIdPath
        {
            get
            {
                return new PropertyPath(ParentOfficialId);
            }
        }

        public static PropertyPath ContactPersonIdPath
        {
            get
            {
                return new PropertyPath(ContactPersonId);
            }
        }

        public static PropertyPath RefreshComboPath
        {
            get
            {
                return new PropertyPath(RefreshCombo);
            }
        }
    }

    /// <summary>
    /// Its three constants have the same text as the first three in NjReferenceComboMetadata, so
    /// both classes produce a SourceType path with identical text.
    /// </summary>
    public static class NjStyledComboMetadata
    {
        public const string SourceTypeProperty = "SourceTypeProperty";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string SourceType = "SourceType";

        public static PropertyPath SourceTypePath
        {
            get
            {
                return new PropertyPath(SourceType);
            }
        }
    }
}
