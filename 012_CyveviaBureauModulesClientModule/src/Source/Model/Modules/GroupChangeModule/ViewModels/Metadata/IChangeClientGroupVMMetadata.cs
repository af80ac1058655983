/*
 * One constant naming IChangeClientGroupVM's ShowDialog method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Metadata
{
    public static class IChangeClientGroupVMMetadata
    {
        public const string ShowDialog = "ShowDialog";
    }
}
