/*
 * Holds seventeen view model member names as string constants and wraps ten of them in
 * PropertyPath getters, so bindings can use the names without literals. Six of these names also
 * appear, with the same values, in IStatuslistStatisticsVMMetadata, and the two classes must be
 * kept in step.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.StatisticsModule.ViewModels.Impl.Metadata
{
    public static class StatuslistStatisticsVMMetadata 
    {
        /// <summary>
        /// Values keep the exact casing of the names they stand for, including the lower-case first
        /// letters of config and maxValueYaxis; a change of case breaks the match.
        /// </summary>
        public const string config = "config";
        public const string StatisticsObjects = "StatisticsObjects";
        public const string Diagram = "Diagram";
        public const string ShowSelectedColumnInStatusList = "ShowSelectedColumnInStatusList";
        public const string GetPositionOfMouseClick = "GetPositionOfMouseClick";
        public const string SelectedColumnId = "SelectedColumnId";
        public const string SelectedColumnIsDone = "SelectedColumnIsDone";
        public const string SelectedColumnIsCheckPoint = "SelectedColumnIsCheckPoint";
        public const string OpenBarStacked = "OpenBarStacked";
        public const string ClosedBarStacked = "ClosedBarStacked";
        public const string NaBarStacked = "NaBarStacked";
        /// <summary>
        /// This constant and the four after it get no PropertyPath getter, and neither does config.
        /// Only the ten names from StatisticsObjects through NaBarStacked are wrapped below.
        /// </summary>
        public const string ShowResultInStatusList = "ShowResultInStatusList";
        public const string maxValueYaxis = "maxValueYaxis";
        public const string SetDataSource = "SetDataSource";
        public const string IsRefreshNeeded = "IsRefreshNeeded";
        public const string SetBarWidth = "SetBarWidth";
        public const string RotateDiagramIfManyColumns = "RotateDiagramIfManyColumns";

        /// <summary>
        /// Each getter builds a new PropertyPath from its constant on every read, so no instance is
        /// cached or shared between bindings.
        /// </summary>
        public static PropertyPath StatisticsObjectsPath
        {
            get { return new PropertyPath(StatisticsObjects); }
        }

        public static PropertyPath DiagramPath
        {
            get { return new PropertyPath(Diagram); }
        }

        public static PropertyPath ShowSelectedColumnInStatusListPath
        {
            get { return new PropertyPath(ShowSelectedColumnInStatusList); }
        }

        public static PropertyPath GetPositionOfMouseClickPath
        {
            get { return new PropertyPath(GetPositionOfMouseClick); }
        }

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

        /// <summary>
        /// The three stacked-bar names follow the same pattern. A further stacked series would need
        /// both a constant above and a getter here.
        /// </summary>
        public static PropertyPath OpenBarStackedPath
        {
            get { return new PropertyPath(OpenBarStacked); }
        }

        public static PropertyPath ClosedBarStackedPath
        {
            get { return new PropertyPath(ClosedBarStacked); }
        }

        public static PropertyPath NaBarStackedPath
        {
            get { return new PropertyPath(NaBarStacked); }
        }
    }
}
