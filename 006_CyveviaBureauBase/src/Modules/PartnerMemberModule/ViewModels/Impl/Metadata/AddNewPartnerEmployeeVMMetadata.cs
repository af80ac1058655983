/*
 * Lists name strings and builds PropertyPath objects for ten of them, each getter creating a new
 * path from its constant on every read. The path set is mostly B-suffixed names, plus
 * CreateEmployeeCommand, IsNewPartner and the lower-case facade. The other lower-case names, and
 * every name from CreateEmployeeExecute onward except IsNewPartner, stay plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerMemberModule.ViewModels.Impl.Metadata
{
    public static class AddNewPartnerEmployeeVMMetadata
    {
        /// <summary>
        /// The first nine names are lower-case, and only facade among them has a Path getter.
        /// </summary>
        public const string partnerDbFacade                         = "partnerDbFacade";
        public const string employeeDbFacade                        = "employeeDbFacade";
        public const string ssnDuplicateHandlerFacade               = "ssnDuplicateHandlerFacade";
        public const string ssnSingleDialogSubjectMonitorAgent      = "ssnSingleDialogSubjectMonitorAgent";
        public const string configurator                            = "configurator";
        public const string facade                                  = "facade";        
        /// <summary>
        /// context here and Context in MergePersonVMMetadata differ only in case; they are distinct
        /// strings in distinct classes.
        /// </summary>
        public const string context                                 = "context";
        public const string privatePerson                           = "privatePerson";
        /// <summary>
        /// partner differs from PartnerB in both case and suffix, and only PartnerB gets a path.
        /// </summary>
        public const string partner                                 = "partner";        
        /// <summary>
        /// Every B-suffixed name in this class has a Path getter, seven in all.
        /// </summary>
        public const string PartnerB                                = "PartnerB";                     
        public const string PartnerVMB                              = "PartnerVMB";                     
        public const string EmployeeB                               = "EmployeeB";                     
        public const string EmployeeVMB                             = "EmployeeVMB";                     
        public const string PartnerViewVisibilityB                  = "PartnerViewVisibilityB";                     
        public const string EmployeeViewVisibilityB                 = "EmployeeViewVisibilityB";                     
        public const string CreateEmployeeVisibilityB               = "CreateEmployeeVisibilityB";                     
        /// <summary>
        /// CreateEmployeeCommand has a path, while CreateEmployeeExecute and
        /// CreateEmployeeCanExecute below it do not.
        /// </summary>
        public const string CreateEmployeeCommand                   = "CreateEmployeeCommand";                     
        public const string CreateEmployeeExecute                   = "CreateEmployeeExecute";                     
        public const string CreateEmployeeCanExecute                = "CreateEmployeeCanExecute";                     
        /// <summary>
        /// IsOkAllowed has no path, either in this class or in IAddNewPartnerEmployeeVMMetadata.
        /// </summary>
        public const string IsOkAllowed                             = "IsOkAllowed";
        public const string AddNewEmployeeToExistingPartner         = "AddNewEmployeeToExistingPartner";
        public const string AfterSetPartner                         = "AfterSetPartner";                     
        public const string AfterSetEmployee                        = "AfterSetEmployee";                     
        public const string RevertPartnerChangesAndClose            = "RevertPartnerChangesAndClose";
        public const string RevertEmployeeChangesAndClose           = "RevertEmployeeChangesAndClose";
        public const string PartnerPropertyChanged                  = "PartnerPropertyChanged";
        public const string EmployeePropertyChanged                 = "EmployeePropertyChanged";
        public const string SavePartner                             = "SavePartner";
        public const string IsNewPartner                            = "IsNewPartner";
        public const string SaveEmployee                            = "SaveEmployee";

        /// <summary>
        /// facadePath keeps the lower-case spelling of its constant, so its Path string is
        /// 'facade'.
        /// </summary>
        public static PropertyPath facadePath
        {
            get { return new PropertyPath(facade); }
        }

        public static PropertyPath PartnerBPath
        {
            get { return new PropertyPath(PartnerB); }
        }

        public static PropertyPath PartnerVMBPath
        {
            get { return new PropertyPath(PartnerVMB); }
        }

        public static PropertyPath EmployeeBPath
        {
            get { return new PropertyPath(EmployeeB); }
        }

        public static PropertyPath EmployeeVMBPath
        {
            get { return new PropertyPath(EmployeeVMB); }
        }

        /// <summary>
        /// Each of the three visibility names becomes a single-step path with no parameters, for
        /// example 'PartnerViewVisibilityB'.
        /// </summary>
        public static PropertyPath PartnerViewVisibilityBPath
        {
            get { return new PropertyPath(PartnerViewVisibilityB); }
        }

        public static PropertyPath EmployeeViewVisibilityBPath
        {
            get { return new PropertyPath(EmployeeViewVisibilityB); }
        }

        public static PropertyPath CreateEmployeeVisibilityBPath
        {
            get { return new PropertyPath(CreateEmployeeVisibilityB); }
        }

        public static PropertyPath CreateEmployeeCommandPath
        {
            get { return new PropertyPath(CreateEmployeeCommand); }
        }

        /// <summary>
        /// This is the last getter. IsNewPartner sits among string-only names, yet it is the one
        /// name there with a path.
        /// </summary>
        public static PropertyPath IsNewPartnerPath
        {
            get { return new PropertyPath(IsNewPartner); }
        }
    }
}
