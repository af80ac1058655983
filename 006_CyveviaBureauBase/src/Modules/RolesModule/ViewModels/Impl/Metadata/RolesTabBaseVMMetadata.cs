/*
 * Holds two static classes of string constants with PropertyPath properties: one for a roles tab
 * base view model and one for period filter items. The constants cover lowercase names, edit-mode
 * members, group view display names, period filter members and further names; only some of them
 * have paths. Each path getter builds a new PropertyPath from its constant on every read. The two
 * classes share no state and need no call order.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class RolesTabBaseVMMetadata
    {
        /// <summary>
        /// These four lowercase names have no paths; configurator and appServices repeat values
        /// found in the official-type display metadata.
        /// </summary>
        public const String workYearDbFacade = "workYearDbFacade";
        public const String officialInstancesBase = "officialInstancesBase";
        public const String configurator = "configurator";
        public const String appServices = "appServices";

        // dependenceProperties
        public const String editButtonText = "editButtonText";
        /// <summary>
        /// editButtonText and EditButtonText differ only in case; they are separate strings, and
        /// only the capitalised one has a path.
        /// </summary>
        public const String EditButtonText = "EditButtonText";
        public const String EditOperationCommand = "EditOperationCommand";
        public const String IsInEditMode = "IsInEditMode";
        public const String EditOperationExecute = "EditOperationExecute";
        public const String EditOperationCanExecute = "EditOperationCanExecute";
        
        /// <summary>
        /// IsAuthorizedToOperationAdministration is declared among the edit names but gets no
        /// PropertyPath.
        /// </summary>
        public const String IsAuthorizedToOperationAdministration = "IsAuthorizedToOperationAdministration";

        public static PropertyPath EditButtonTextPath
        {
            get
            {
                return new PropertyPath(EditButtonText);
            }
        }

        public static PropertyPath EditOperationCommandPath
        {
            get
            {
                // Qualifying with the class name resolves to the same constant as the bare name
                // used in other getters, so the result is identical.
                return new PropertyPath(RolesTabBaseVMMetadata.EditOperationCommand);
            }
        }

        public static PropertyPath IsInEditModePath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.IsInEditMode);
            }
        }
        // end dependenceProperties

        // methods
        public const String ContextWorkSpaceName = "ContextWorkSpaceName";
        /// <summary>
        /// OfficialInstancesBase is the capitalised twin of officialInstancesBase above, and only
        /// this one has a path.
        /// </summary>
        public const String OfficialInstancesBase = "OfficialInstancesBase";
        public const String SetFacade = "SetFacade";
        public const String AfterSave = "AfterSave";
        public const String OpenOrCloseEditMode = "OpenOrCloseEditMode";
        public const String OnSubjectChanged = "OnSubjectChanged";

        public static PropertyPath ContextWorkSpaceNamePath
        {
            get
            {
                return new PropertyPath(ContextWorkSpaceName);
            }
        }

        public static PropertyPath OfficialInstancesBasePath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.OfficialInstancesBase);
            }
        }
        // end methods

        // metoder
        public const String displayBoardOfDirectorsView = "displayBoardOfDirectorsView";
        /// <summary>
        /// Each of the seven group view names appears twice, lowercase and capitalised; the pairs
        /// are distinct strings, and only the capitalised seven get paths below.
        /// </summary>
        public const String DisplayBoardOfDirectorsView = "DisplayBoardOfDirectorsView";
        public const String displayOtherGroupView = "displayOtherGroupView";
        public const String DisplayOtherGroupView = "DisplayOtherGroupView";
        public const String displayManagementGroupView = "displayManagementGroupView";
        public const String DisplayManagementGroupView = "DisplayManagementGroupView";
        public const String displayOwnershipGroupView = "displayOwnershipGroupView";
        public const String DisplayOwnershipGroupView = "DisplayOwnershipGroupView";
        public const String displayAuditorGroupView = "displayAuditorGroupView";
        public const String DisplayAuditorGroupView = "DisplayAuditorGroupView";
        public const String displayFamilyGroupView = "displayFamilyGroupView";
        public const String DisplayFamilyGroupView = "DisplayFamilyGroupView";
        public const String displayPartnersGroupView = "displayPartnersGroupView";
        public const String DisplayPartnersGroupView = "DisplayPartnersGroupView";
        // end metoder

        public static PropertyPath DisplayBoardOfDirectorsViewPath
        {
            // Like the six getters after it, this wraps the capitalised constant in a new
            // PropertyPath each time it runs.
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayBoardOfDirectorsView);
            }
        }

        public static PropertyPath DisplayOtherGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayOtherGroupView);
            }
        }

        public static PropertyPath DisplayManagementGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayManagementGroupView);
            }
        }

        public static PropertyPath DisplayOwnershipGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayOwnershipGroupView);
            }
        }

        public static PropertyPath DisplayAuditorGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayAuditorGroupView);
            }
        }

        public static PropertyPath DisplayFamilyGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayFamilyGroupView);
            }
        }

        public static PropertyPath DisplayPartnersGroupViewPath
        {
            get
            {
                return new PropertyPath(RolesTabBaseVMMetadata.DisplayPartnersGroupView);
            }
        }

        // bindable properties
        public const String PeriodFiltersB = "PeriodFiltersB";
        public const String CurrentPeriodFilterB = "CurrentPeriodFilterB";
        public const String IsInitializedB = "IsInitializedB";
        public const String IsFiscalYearComboBoxVisibleB = "IsFiscalYearComboBoxVisibleB";

        /// <summary>
        /// The four B paths below are built the same way, one new object per read with a
        /// single-name path.
        /// </summary>
        public static PropertyPath PeriodFiltersBPath
        {
            get
            {
                return new PropertyPath(PeriodFiltersB);
            }
        }

        public static PropertyPath CurrentPeriodFilterBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodFilterB);
            }
        }

        public static PropertyPath IsInitializedBPath
        {
            get
            {
                return new PropertyPath(IsInitializedB);
            }
        }

        public static PropertyPath IsFiscalYearComboBoxVisibleBPath
        {
            get
            {
                return new PropertyPath(IsFiscalYearComboBoxVisibleB);
            }
        }

        // methods
        public const String GetPeriodFilters = "GetPeriodFilters";
        /// <summary>
        /// These five names stay plain strings; fiscalYearList is lowercase among them and, like
        /// the rest, has no path.
        /// </summary>
        public const String SetCurrentPeriodFilter = "SetCurrentPeriodFilter";
        public const String GetCurrentPeriodHolder = "GetCurrentPeriodHolder";
        public const String fiscalYearList = "fiscalYearList";
        public const String AfterSetCurrentFiscalYear = "AfterSetCurrentFiscalYear";
    }

    /// <summary>
    /// A second static class with its own Name, StartDate and EndDate constants; the StartDateB and
    /// EndDateB names in the edit metadata carry a B suffix and so are different strings.
    /// </summary>
    public static class PeriodFilterItemMetadata
    {
        public const String Name = "Name";
        public const String StartDate = "StartDate";
        public const String EndDate = "EndDate";

        /// <summary>
        /// All three properties wrap their constant in a new PropertyPath on each read.
        /// </summary>
        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Name);
            }
        }

        public static PropertyPath StartDatePath
        {
            get
            {
                return new PropertyPath(StartDate);
            }
        }

        public static PropertyPath EndDatePath
        {
            get
            {
                return new PropertyPath(EndDate);
            }
        }
    }
}
