/*
 * One constant whose value equals its identifier, GridViewBase_OnCellValueChanging.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Views.Metadata
{
    public static class ChangeClientGroupViewMetadata
    {
        public const string GridViewBase_OnCellValueChanging = "GridViewBase_OnCellValueChanging";
    }
}
