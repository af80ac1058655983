/*
 * Declares seven authorization member names as constants equal to their identifiers, all also
 * present in AuthorizationSystemBaseMetadata, and builds a new WPF PropertyPath on each read for
 * two of them.
 */
using Cyvevia.Base;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.AuthModule.Metadata
{
    public static class IAuthorizationSystemBaseMetadata 
	{
        #region Property names
        /// <summary>
        /// Only IsSystemAdministrator and LoggedInUserId get path getters; the method-like names
        /// are constants only.
        /// </summary>
        public const string RefreshUsersAuthorizationKeys = "RefreshUsersAuthorizationKeys";
        public const string IsSystemAdministrator = "IsSystemAdministrator";
        public const string LoggedInUserId = "LoggedInUserId";
        public const string CheckAuthorization = "CheckAuthorization";
        public const string SaveLoggedInUser = "SaveLoggedInUser";
        public const string RegisterAuthorizationObjects = "RegisterAuthorizationObjects";
        public const string CheckPermission = "CheckPermission";
        #endregion Property names

        #region Static property paths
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
