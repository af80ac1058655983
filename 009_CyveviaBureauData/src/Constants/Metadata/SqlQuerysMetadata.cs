/*
 * Holds string names for a set of SQL query operations as compile-time constants. Seven of the
 * nine names also have a WPF PropertyPath built from the same constant, so the path and the raw
 * string always agree. Code that needs a binding path reads a Path member, and other code uses the
 * constant itself.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Constants.Metadata
{
    public static class SqlQuerysMetadata
    {
        #region GetDatabaseConnections

        public const string GetDatabaseConnections = "GetDatabaseConnections";

        /// <summary>
        /// The property is expression-bodied, so every read creates a new PropertyPath over the raw
        /// constant. Callers get a fresh instance each time, not a shared one.
        /// </summary>
        public static PropertyPath GetDatabaseConnectionsPath => new PropertyPath(GetDatabaseConnections);

        #endregion

        #region GetCurrentBureauDbVersion

        public const string GetCurrentBureauDbVersion = "GetCurrentBureauDbVersion";

        public static PropertyPath GetCurrentBureauDbVersionPath => new PropertyPath(GetCurrentBureauDbVersion);

        #endregion

        #region SetNewBureauDbVersionNr

        public const string SetNewBureauDbVersionNr = "SetNewBureauDbVersionNr";

        public static PropertyPath SetNewBureauDbVersionNrPath => new PropertyPath(SetNewBureauDbVersionNr);

        #endregion

        #region SetSingleUserMode

        public const string SetSingleUserMode = "SetSingleUserMode";

        public static PropertyPath SetSingleUserModePath => new PropertyPath(SetSingleUserMode);

        #endregion

        #region SetMultiUserMode

        public const string SetMultiUserMode = "SetMultiUserMode";

        public static PropertyPath SetMultiUserModePath => new PropertyPath(SetMultiUserMode);

        #endregion

        #region GetIsTimeViewBeingUsed

        public const string GetIsTimeViewBeingUsed = "GetIsTimeViewBeingUsed";

        public static PropertyPath GetIsTimeViewBeingUsedPath => new PropertyPath(GetIsTimeViewBeingUsed);

        #endregion

        #region GetTimeViewServerName

        public const string GetTimeViewServerName = "GetTimeViewServerName";

        public static PropertyPath GetTimeViewServerNamePath => new PropertyPath(GetTimeViewServerName);

        #endregion

        #region CheckDataBaseAccessRights

        /// <summary>
        /// This name and the next have no PropertyPath counterpart, so only the raw string is
        /// available for them.
        /// </summary>
        public const string CheckDataBaseAccessRights = "CheckDataBaseAccessRights";

        #endregion

        #region GetDataBaseAccessRights

        public const string GetDataBaseAccessRights = "GetDataBaseAccessRights";

        #endregion
    } //SqlQuerysMetadata
} //Cyvevia.Bureau.Data.Constants.Metadata
