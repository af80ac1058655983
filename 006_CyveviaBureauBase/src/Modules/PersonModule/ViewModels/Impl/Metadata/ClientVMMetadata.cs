/*
 * Names the members of a client view model as string constants equal to their identifiers, with
 * PropertyPath getters for the five capitalised names. The lower-case adminFacade is the only
 * entry without one. Each getter constructs a new PropertyPath from its constant on every read.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl.Metadata
{
    public static class ClientVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// Every read parses the constant again. The text is a single property name, so the result
        /// is a one-step path.
        /// </summary>
        public static System.Windows.PropertyPath OfficeVisibleBPath { get { return new System.Windows.PropertyPath(OfficeVisibleB); } }
        public static System.Windows.PropertyPath OfficesPath { get { return new System.Windows.PropertyPath(Offices); } }
        public static System.Windows.PropertyPath IsAuthorizedChangeAdministratorOnClientBPath { get { return new System.Windows.PropertyPath(IsAuthorizedChangeAdministratorOnClientB); } }
        public static System.Windows.PropertyPath LoggedInAdminOfficeIdBPath { get { return new System.Windows.PropertyPath(LoggedInAdminOfficeIdB); } }
        public static System.Windows.PropertyPath AdministratorFullNamePath { get { return new System.Windows.PropertyPath(AdministratorFullName); } }
        #endregion

        #region Field Declarations
        /// <summary>
        /// adminFacade has no PropertyPath getter. The remaining five constants each back one
        /// getter above, so editing their text changes the paths too.
        /// </summary>
        public const string adminFacade = "adminFacade";
        public const string OfficeVisibleB = "OfficeVisibleB";
        public const string Offices = "Offices";
        public const string IsAuthorizedChangeAdministratorOnClientB = "IsAuthorizedChangeAdministratorOnClientB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string AdministratorFullName = "AdministratorFullName";
        #endregion
    }
}
