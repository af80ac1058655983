/*
 * Holds the authorization system's member names as constants equal to their identifiers and builds
 * a WPF PropertyPath on demand for five of the twelve. Getters allocate a new path per read, and
 * the class keeps no state. All seven names in IAuthorizationSystemBaseMetadata appear here with
 * the same values.
 */
using Cyvevia.Base;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.AuthModule.Impl.Metadata
{
    public static class AuthorizationSystemBaseMetadata 
	{
        #region Property names
        /// <summary>
        /// container and systemFilterDataProvider start lower-case and have no path getter; the
        /// method-like names from CheckAuthorization down have none either.
        /// </summary>
        public const string container = "container";
        public const string systemFilterDataProvider = "systemFilterDataProvider";
        public const string LoggedInUser = "LoggedInUser";
        public const string AllAuthorizationObjects = "AllAuthorizationObjects";
        public const string UsersAuthorizationKeys = "UsersAuthorizationKeys";
        public const string IsSystemAdministrator = "IsSystemAdministrator";
        public const string LoggedInUserId = "LoggedInUserId";
        public const string CheckAuthorization = "CheckAuthorization";
        public const string SaveLoggedInUser = "SaveLoggedInUser";
        public const string RegisterAuthorizationObjects = "RegisterAuthorizationObjects";
        public const string RefreshUsersAuthorizationKeys = "RefreshUsersAuthorizationKeys";
        public const string CheckPermission = "CheckPermission";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// Paths exist only for LoggedInUser, AllAuthorizationObjects, UsersAuthorizationKeys,
        /// IsSystemAdministrator and LoggedInUserId.
        /// </summary>
        public static PropertyPath LoggedInUserPath
        {
            get { return new PropertyPath(LoggedInUser); }
        }
        public static PropertyPath AllAuthorizationObjectsPath
        {
            get { return new PropertyPath(AllAuthorizationObjects); }
        }
        public static PropertyPath UsersAuthorizationKeysPath
        {
            get { return new PropertyPath(UsersAuthorizationKeys); }
        }
        public static PropertyPath IsSystemAdministratorPath
        {
            get { return new PropertyPath(IsSystemAdministrator); }
        }
        public static PropertyPath LoggedInUserIdPath
        {
            get { return new PropertyPath(LoggedInUserId); }
        }
        #endregion Static property paths
    }
}
