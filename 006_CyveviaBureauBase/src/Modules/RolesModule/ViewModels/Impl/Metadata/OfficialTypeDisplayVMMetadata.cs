/*
 * Collects the member names of an official-type display view model as string constants, grouped by
 * the section comments, and gives a WPF PropertyPath for a subset of them. Each path property
 * reads its constant and wraps it in a new PropertyPath on every get, so the constants are the
 * only data and nothing is held between calls. The class has no state and no required call order.
 * Several names come in pairs that differ only in case or in a suffix, and only one member of such
 * a pair gets a path.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class OfficialTypeDisplayVMMetadata
    {
        /// <summary>
        /// These three get no PropertyPath; their values start lowercase, and as case-sensitive
        /// strings they never equal a capitalised spelling.
        /// </summary>
        public const String configurator = "configurator";
        public const String appServices = "appServices";
        public const String clientDataFacade = "clientDataFacade";

        // commands
        public const String AddOfficial = "AddOfficial";
        public const String ShowOfficialInfo = "ShowOfficialInfo";
        public const String NavigateToUpwardRelationPerson = "NavigateToUpwardRelationPerson";

        /// <summary>
        /// Each command name here gets its own path, built fresh on every read; AddOfficial and
        /// AddOfficialCommand are separate strings, and each has its own path.
        /// </summary>
        public static PropertyPath AddOfficialPath
        {
            get
            {
                return new PropertyPath(AddOfficial);
            }
        }

        public static PropertyPath ShowOfficialInfoPath
        {
            get
            {
                return new PropertyPath(ShowOfficialInfo);
            }
        }

        public static PropertyPath NavigateToUpwardRelationPersonPath
        {
            get
            {
                return new PropertyPath(NavigateToUpwardRelationPerson);
            }
        }

        // dependenceProperties
        public const String AddOfficialCommand = "AddOfficialCommand";
        public const String NewClientOfficialsB = "NewClientOfficialsB";
        public const String ClientOfficialsB = "ClientOfficialsB";
        public const String UpwardRelationPersonsB = "UpwardRelationPersonsB";

        public static PropertyPath AddOfficialCommandPath
        {
            get
            {
                return new PropertyPath(AddOfficialCommand);
            }
        }

        public static PropertyPath NewClientOfficialsBPath
        {
            get
            {
                return new PropertyPath(NewClientOfficialsB);
            }
        }

        public static PropertyPath ClientOfficialsBPath
        {
            get
            {
                return new PropertyPath(ClientOfficialsB);
            }
        }

        public static PropertyPath UpwardRelationPersonsBPath
        {
            get
            {
                return new PropertyPath(UpwardRelationPersonsB);
            }
        }

        // BV
        public const String OfficialTypeObjectB = "OfficialTypeObjectB";
        public const String ClientOfficialObjectB = "ClientOfficialObjectB";
        public const String CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
        public const String CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
        public const String ParentOfficialB = "ParentOfficialB";
        public const String IsUsedByPersonTypeB = "IsUsedByPersonTypeB";
        public const String IllegalRoleB = "IllegalRoleB";
        public const String IsUpwardRelationB = "IsUpwardRelationB";
        public const String IsPanelVisible = "IsPanelVisible";
        /// <summary>
        /// Of the two edit mode names, only the capitalised one gets a path; the
        /// underscore-prefixed value is a separate string that differs in more than case.
        /// </summary>
        public const String _isEditMode = "_isEditMode";
        public const String IsEditMode = "IsEditMode";
        public const String Facade = "Facade";
        public const String PartnerDataFacade = "PartnerDataFacade";
        /// <summary>
        /// RefreshPanelVisible, unlike IsPanelVisible, gets no path below.
        /// </summary>
        public const String RefreshPanelVisible = "RefreshPanelVisible";


        /// <summary>
        /// Each path below wraps the constant of the same name; a read costs one small allocation
        /// and returns an instance not shared with earlier reads.
        /// </summary>
        public static PropertyPath OfficialTypeObjectBPath
        {
            get
            {
                return new PropertyPath(OfficialTypeObjectB);
            }
        }

        public static PropertyPath ClientOfficialObjectBPath
        {
            get
            {
                return new PropertyPath(ClientOfficialObjectB);
            }
        }

        public static PropertyPath CurrentPeriodStartDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodStartDateB);
            }
        }

        public static PropertyPath CurrentPeriodEndDateBPath
        {
            get
            {
                return new PropertyPath(CurrentPeriodEndDateB);
            }
        }

        public static PropertyPath ParentOfficialBPath
        {
            get
            {
                return new PropertyPath(ParentOfficialB);
            }
        }

        public static PropertyPath IsUsedByPersonTypeBPath
        {
            get
            {
                return new PropertyPath(IsUsedByPersonTypeB);
            }
        }

        public static PropertyPath IllegalRoleBPath
        {
            get
            {
                return new PropertyPath(IllegalRoleB);
            }
        }

        public static PropertyPath IsUpwardRelationBPath
        {
            get
            {
                return new PropertyPath(IsUpwardRelationB);
            }
        }

        public static PropertyPath IsPanelVisiblePath
        {
            get
            {
                return new PropertyPath(IsPanelVisible);
            }
        }

        public static PropertyPath IsEditModePath
        {
            get
            {
                return new PropertyPath(IsEditMode);
            }
        }

        /// <summary>
        /// Facade and PartnerDataFacade get paths even though they lack the B suffix, as do
        /// IsPanelVisible and IsEditMode above.
        /// </summary>
        public static PropertyPath FacadePath
        {
            get
            {
                return new PropertyPath(Facade);
            }
        }

        public static PropertyPath PartnerDataFacadePath
        {
            get
            {
                return new PropertyPath(PartnerDataFacade);
            }
        }

        // methods
        public const String ExecuteShowOfficialInfo = "ExecuteShowOfficialInfo";
        /// <summary>
        /// From here to the end of the class every name is a bare string with no PropertyPath, so
        /// the compiler does not tie any of them to a real method; a renamed method still compiles
        /// against the old text.
        /// </summary>
        public const String ExecuteNavigateToUpwardRelationPerson = "ExecuteNavigateToUpwardRelationPerson";
        public const String ShowNewClientOfficialEditView = "ShowNewClientOfficialEditView";
        public const String DisplayOfficialInfoDialog = "DisplayOfficialInfoDialog";
        public const String PerformChangesForClientOfficials = "PerformChangesForClientOfficials";
        public const String CreateInfoDialog = "CreateInfoDialog";
        public const String AddOfficialCanExecute = "AddOfficialCanExecute";
        public const String ExecuteAddOfficial = "ExecuteAddOfficial";
        public const String CreateNewEmployee = "CreateNewEmployee";
        public const String CreateNewPerson = "CreateNewPerson";
        public const String AddPartnerMember = "AddPartnerMember";
        public const String RefreshView = "RefreshView";
        public const String SetControlVisibility = "SetControlVisibility";
        /// <summary>
        /// The three AfterSet names resemble OfficialTypeObjectB, ClientOfficialObjectB and
        /// ParentOfficialB only by their text; nothing in this class links them.
        /// </summary>
        public const String AfterSetOfficialType = "AfterSetOfficialType";
        public const String AfterSetClientOfficialObject = "AfterSetClientOfficialObject";
        public const String AfterSetParentOfficial = "AfterSetParentOfficial";
    }
}
