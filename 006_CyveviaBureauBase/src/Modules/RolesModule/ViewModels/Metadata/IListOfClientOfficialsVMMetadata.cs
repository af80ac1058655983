/*
 * Holds names as string constants, each equal to its identifier, and for all but one of them a
 * getter that wraps the name in a new WPF PropertyPath per call. The constants are compiled into
 * callers, so changing the text needs a rebuild of every user. No state is kept between reads.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
    public static class IListOfClientOfficialsVMMetadata
    {
        /// <summary>
        /// LoggedInAdminIdB and LoggedInAdminOfficeIdB share a prefix and differ only by Office, so
        /// a prefix or substring match on the text would find both.
        /// </summary>
        public const String LoggedInAdminIdB = "LoggedInAdminIdB";
        public static PropertyPath LoggedInAdminIdBPath
        {
            get
            {
                return new PropertyPath(LoggedInAdminIdB);
            }
        }
        
        /// <summary>
        /// Same text as LoggedInAdminOfficeIdB in the person multi-select metadata classes; each
        /// class owns its copy.
        /// </summary>
        public const String LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get
            {
                return new PropertyPath(LoggedInAdminOfficeIdB);
            }
        }
        
        public const String SelectedClientOfficialIdB = "SelectedClientOfficialIdB";
        public static PropertyPath SelectedClientOfficialIdBPath
        {
            get
            {
                return new PropertyPath(SelectedClientOfficialIdB);
            }
        }
        
        public const String SelectedPartnerB = "SelectedPartnerB";
        public static PropertyPath SelectedPartnerBPath
        {
            get
            {
                return new PropertyPath(SelectedPartnerB);
            }
        }
        
        public const String ShowNewClientButtonB = "ShowNewClientButtonB";
        public static PropertyPath ShowNewClientButtonBPath
        {
            get
            {
                return new PropertyPath(ShowNewClientButtonB);
            }
        }
        
        public const String ShowEmployeesB = "ShowEmployeesB";
        public static PropertyPath ShowEmployeesBPath
        {
            get
            {
                return new PropertyPath(ShowEmployeesB);
            }
        }
        
        public const String CanAddEmployeeB = "CanAddEmployeeB";
        public static PropertyPath CanAddEmployeeBPath
        {
            get
            {
                return new PropertyPath(CanAddEmployeeB);
            }
        }
        
        /// <summary>
        /// NewOfficial, NewClient, NewPartner and NewEmployee share the New prefix, and each has
        /// its own path getter; adding another kind means adding a constant and getter pair in the
        /// same shape.
        /// </summary>
        public const String NewOfficial = "NewOfficial";
        public static PropertyPath NewOfficialPath
        {
            get
            {
                return new PropertyPath(NewOfficial);
            }
        }
        
        /// <summary>
        /// NewClient and the later Client differ only by the New prefix, so a match by suffix would
        /// find both.
        /// </summary>
        public const String NewClient = "NewClient";
        public static PropertyPath NewClientPath
        {
            get
            {
                return new PropertyPath(NewClient);
            }
        }
        
        public const String NewPartner = "NewPartner";
        public static PropertyPath NewPartnerPath
        {
            get
            {
                return new PropertyPath(NewPartner);
            }
        }
        
        public const String NewEmployee = "NewEmployee";
        public static PropertyPath NewEmployeePath
        {
            get
            {
                return new PropertyPath(NewEmployee);
            }
        }
        
        public const String CloseWithSelect = "CloseWithSelect";
        public static PropertyPath CloseWithSelectPath
        {
            get
            {
                return new PropertyPath(CloseWithSelect);
            }
        }
        
        public const String CreateNewPerson = "CreateNewPerson";
        public static PropertyPath CreateNewPersonPath
        {
            get
            {
                return new PropertyPath(CreateNewPerson);
            }
        }
        
        /// <summary>
        /// This is the only text-only name in this class, with no path getter;
        /// IBaseAddNewPersonVMMetadata defines the same text too.
        /// </summary>
        public const String IsOkAllowed = "IsOkAllowed";
        
        public const String Client = "Client";
        public static PropertyPath ClientPath
        {
            get
            {
                return new PropertyPath(Client);
            }
        }
    }
}
