/*
 * Holds six member names as string constants and PropertyPath getters for five of them;
 * SetDataSource has only its string. All six have the same values as the matching constants in
 * StatuslistStatisticsVMMetadata, so a rename must be made in both classes.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels.Metadata
{
    public static class IStatuslistStatisticsVMMetadata 
    {
        public const string SetDataSource = "SetDataSource";
        public const string SelectedColumnId = "SelectedColumnId";
        public const string SelectedColumnIsDone = "SelectedColumnIsDone";
        public const string SelectedColumnIsCheckPoint = "SelectedColumnIsCheckPoint";
        public const string ShowSelectedColumnInStatusList = "ShowSelectedColumnInStatusList";
        public const string GetPositionOfMouseClick = "GetPositionOfMouseClick";

        /// <summary>
        /// Each getter returns a new PropertyPath built from the constant above on every read;
        /// nothing is cached.
        /// </summary>
        public static PropertyPath SelectedColumnIdPath
        {
            get { return new PropertyPath(SelectedColumnId); }
        }
        
        public static PropertyPath SelectedColumnIsDonePath
        {
            get { return new PropertyPath(SelectedColumnIsDone); }
        }
        
        public static PropertyPath SelectedColumnIsCheckPointPath
        {
            get { return new PropertyPath(SelectedColumnIsCheckPoint); }
        }
        
        public static PropertyPath ShowSelectedColumnInStatusListPath
        {
            get { return new PropertyPath(ShowSelectedColumnInStatusList); }
        }
        
        public static PropertyPath GetPositionOfMouseClickPath
        {
            get { return new PropertyPath(GetPositionOfMouseClick); }
        }
    }
}
