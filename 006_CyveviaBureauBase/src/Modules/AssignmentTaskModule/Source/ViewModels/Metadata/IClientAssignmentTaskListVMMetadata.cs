/*
 * Declares three view-model member names, each equal to its identifier, with a WPF PropertyPath
 * getter for each that builds a new instance on every read; the same three names and values also
 * appear in ClientAssignmentTaskListVMMetadata.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Metadata
{
    public static class IClientAssignmentTaskListVMMetadata 
	{
        #region Property names
        public const string IsCurrentlyRefreshingB = "IsCurrentlyRefreshingB";
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// For example, IsCurrentlyRefreshingBPath yields a path whose text is
        /// IsCurrentlyRefreshingB.
        /// </summary>
        public static PropertyPath IsCurrentlyRefreshingBPath
        {
            get { return new PropertyPath(IsCurrentlyRefreshingB); }
        }
        public static PropertyPath LoggedInAdminIdBPath
        {
            get { return new PropertyPath(LoggedInAdminIdB); }
        }
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }
        #endregion Static property paths
    }
}
